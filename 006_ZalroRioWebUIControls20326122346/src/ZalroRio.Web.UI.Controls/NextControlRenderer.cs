/*
 * Holds the helpers that non-TextBox controls share for focus navigation. One is a page-wide
 * script include taken from the assembly's web resources. The other writes attributes on a
 * control's tag naming where the key-up script should move focus.
 */
using System;
using System.Web.UI;

namespace ZalroRio.Web.UI.Controls
{
    /// <summary>
    /// رسم کنترل بعدی و اسکریپت ها برای کنترلهای غیر از TextBox
    /// </summary>
    internal static class NextControlRenderer
    {
        /// <summary>
        /// ثبت اسکریپت ها
        /// </summary>
        public static void RegisterScripts(Page page)
        {
            if (!page.ClientScript.IsClientScriptIncludeRegistered("Scripts.js"))
            {
                page.ClientScript.RegisterClientScriptInclude("Scripts.js", page.ClientScript.GetWebResourceUrl(typeof(TextBox), "ZalroRio.Web.UI.Controls.Scripts.js"));
            }
        }

        /// <summary>
        /// رسم کنترلهای وابسته بعنوان صفت
        /// </summary>
        public static void AddAttributes(Control owner, INextControl next, HtmlTextWriter writer)
        {
            writer.AddAttribute("onkeyup", "return controlKeyUp(event);");
            AddAttribute(owner, writer, "nextControl", next.NextControl, c => c.ToNextControl);
            AddAttribute(owner, writer, "topControl", next.TopControl, c => c.ToTopControl);
            AddAttribute(owner, writer, "bottomControl", next.BottomControl, c => c.ToBottomControl);
        }

        /// <summary>
        /// Resolves an ID within the owner's naming container. A found control contributes its
        /// ClientID, or, if it implements INextControlDefaults, the value the given selector picks
        /// from it. An ID that is not found is written only when it contains "$", with each "$"
        /// removed, so "a$b" becomes "ab". A null or empty ID writes nothing.
        /// </summary>
        private static void AddAttribute(Control owner, HtmlTextWriter writer, string name, string id, Func<INextControlDefaults, string> defaults)
        {
            if (id == null || id.Length == 0) return;
            Control ctrl = owner.NamingContainer.FindControl(id);
            if (ctrl != null)
            {
                INextControlDefaults def = ctrl as INextControlDefaults;
                writer.AddAttribute(name, def == null ? ctrl.ClientID : defaults(def));
            }
            else if (id.IndexOf("$") > -1) writer.AddAttribute(name, id.Replace("$", ""));
        }
    }
}
