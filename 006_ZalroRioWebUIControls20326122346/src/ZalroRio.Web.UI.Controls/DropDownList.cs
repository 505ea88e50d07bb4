/*
 * Extends the standard drop-down so the navigation script can move keyboard focus to named
 * neighbour controls. The five neighbour IDs live in view state and read as empty text when unset.
 * On Init the shared script include is registered with the page. When the list is enabled and not
 * in the designer, its opening tag gets the key-up handler plus the resolved next, top and bottom
 * targets from NextControlRenderer.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ZalroRio.Web.UI.Controls
{
    /// <summary>
    /// DropDownList Control
    /// </summary>
    [ToolboxData("<{0}:DropDownList runat=\"server\"></{0}:DropDownList>")]
    public class DropDownList : System.Web.UI.WebControls.DropDownList, INextControl
    {
        /// <summary>
        /// Construct Class
        /// </summary>
        public DropDownList()
        {
            // Subscribing in the constructor means registration runs in every page lifecycle that
            // includes the control, without the page having to call it.
            this.Init += DropDownList_Init;
        }
        #region SmartInputControlers
        /// <summary>
        /// کنترل بعدی که فوکوس به ان تغییر می کند
        /// </summary>
        [DefaultValue("")]
        [Category("ZalroRio")]
        [IDReferenceProperty(typeof(INextControl))]
        [TypeConverter(typeof(ControlIDConverter))]
        public string NextControl
        {
            // An unset key gives "" rather than null, so NextControlRenderer's empty check skips
            // the attribute.
            get { string value = (string)ViewState["NextControl"]; if (value == null) { return ""; } return value; }
            set { ViewState["NextControl"] = value; }
        }
        /// <summary>
        /// کنترل وابسته به کنترل پایین رفتن
        /// </summary>
        [DefaultValue("")]
        [Category("ZalroRio")]
        [IDReferenceProperty(typeof(INextControl))]
        [TypeConverter(typeof(ControlIDConverter))]
        public string BottomControl
        {
            get { string value = (string)ViewState["BottomControl"]; if (value == null) { return ""; } return value; }
            set { ViewState["BottomControl"] = value; }
        }
        /// <summary>
        /// کنترل وابسته در سمت چپ
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]
        [Category("ZalroRio")]
        [IDReferenceProperty(typeof(INextControl))]
        [TypeConverter(typeof(ControlIDConverter))]
        public string LeftControl
        {
            // Left and Right are stored like the other IDs but are hidden from the property grid.
            // NextControlRenderer.AddAttributes never passes them on, since it writes only next,
            // top and bottom.
            get { string value = (string)ViewState["LeftControl"]; if (value == null) { return ""; } return value; }
            set { ViewState["LeftControl"] = value; }
        }
        /// <summary>
        /// کنترل وابسته به کنترل راست
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]
        [Category("ZalroRio")]
        [IDReferenceProperty(typeof(INextControl))]
        [TypeConverter(typeof(ControlIDConverter))]
        public string RightControl
        {
            get { string value = (string)ViewState["RightControl"]; if (value == null) { return ""; } return value; }
            set { ViewState["RightControl"] = value; }
        }
        /// <summary>
        /// کنترل وابسته به بالا رفتن
        /// </summary>
        [DefaultValue("")]
        [Category("ZalroRio")]
        [IDReferenceProperty(typeof(INextControl))]
        [TypeConverter(typeof(ControlIDConverter))]
        public string TopControl
        {
            get { string value = (string)ViewState["TopControl"]; if (value == null) { return ""; } return value; }
            set { ViewState["TopControl"] = value; }
        }
        #endregion
        /// <summary>
        /// رسم کنترل تا قبل از تگ پایان
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // The attributes must be added before base.RenderBeginTag, which writes them onto the
            // opening tag. A disabled list or the design-time view gets no navigation attributes.
            if (Enabled && !DesignMode) NextControlRenderer.AddAttributes(this, this, writer);
            base.RenderBeginTag(writer);
        }

        void DropDownList_Init(object sender, EventArgs e)
        {
            // NextControlRenderer skips a second registration, so several drop-downs on one page
            // share one include.
            NextControlRenderer.RegisterScripts(this.Page);
        }
    }
}
