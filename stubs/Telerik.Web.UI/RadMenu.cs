// Stand-in for Telerik.Web.UI (class Telerik.Web.UI.RadMenu).
// Renders its visible items as nested <ul><li><a href=NavigateUrl>Text</a>; hidden items and their subitems are left out.
// Markup: <telerik:RadMenu ID=".." runat="server"><Items><telerik:RadMenuItem .. /></Items></telerik:RadMenu>
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    /// <summary>
    /// Renders plain nested lists and nothing else: unlike Telerik's RadMenu, it writes no skin CSS
    /// classes, no client script and no expand or hover behavior, and it offers no events such as
    /// item clicks.
    /// </summary>
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class RadMenu : WebControl
    {
        private RadMenuItemCollection items;

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RadMenuItemCollection Items
        {
            get { if (items == null) items = new RadMenuItemCollection(this); return items; }
        }

        public RadMenuItem FindItemByValue(string value)
        {
            return Items.FindItemByValue(value);
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            RenderItems(writer, Items);
        }

        private void RenderItems(HtmlTextWriter writer, RadMenuItemCollection list)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (RadMenuItem item in list)
            {
                if (!item.Visible)
                    continue;
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                if (item.NavigateUrl.Length > 0)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Href, ResolveUrl(item.NavigateUrl));
                    writer.RenderBeginTag(HtmlTextWriterTag.A);
                }
                else
                    writer.RenderBeginTag(HtmlTextWriterTag.Span);
                writer.WriteEncodedText(item.Text);
                writer.RenderEndTag();
                foreach (RadMenuItem child in item.Items)
                {
                    if (child.Visible)
                    {
                        RenderItems(writer, item.Items);
                        break;
                    }
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
