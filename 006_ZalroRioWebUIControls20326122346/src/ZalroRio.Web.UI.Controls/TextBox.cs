/*
 * Extends the standard ASP.NET text box so that it emits extra HTML attributes and small inline
 * scripts, which a client-side script include acts on for number and currency formatting, key
 * restriction, length limits and moving focus between controls. At Init the script include is
 * registered once per page as an embedded web resource. Settings live in ViewState, except that in
 * design mode four private fields back Text, ConfirmText, CurrencyUnit and MoneyLabel. Render
 * either draws the normal input or, with ShowAsConfirm, writes ConfirmText as plain output.
 * RenderBeginTag adds the attributes before the base tag opens, and RenderEndTag closes it and
 * appends the script.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Web.UI.Design;
using System.Drawing.Design;
using System.Drawing;
using System.Web;
using System.ComponentModel.Design;
using System.Security.Permissions;
using Microsoft.VisualBasic.CompilerServices;

namespace ZalroRio.Web.UI.Controls
{
    public enum Locale
    {
        Persian,
        Arabic,
        English,
        Others
    }

    /// <summary>  
    /// TextBox Control
    /// </summary>  
    [ToolboxData("<{0}:TextBox runat=\"server\"></{0}:TextBox>")]
    [ToolboxBitmap(typeof(TextBox), "ZalroRio.Web.UI.Controls.Resources.TextBox.bmp")]
    [DefaultProperty("Text")]
    [AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.LinkDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public class TextBox : System.Web.UI.WebControls.TextBox, IAutoFocus, INextControl
    {
        #region Enums
        /// <summary>   
        /// سیستم جهت رسم متن      
        /// </summary>   
        public enum TextDirection
        {
            /// <summary>
            /// بدون تنظیمات      
            /// </summary>
            None = 0,
            /// <summary>
            /// چپ به راست      
            /// </summary>
            LeftToRight = 1,
            /// <summary>
            /// راست به چپ     
            /// </summary>
            RightToLeft = 2
        }
        /// <summary>   
        /// نوع فرمت متن وارد شده      
        /// </summary>   
        public enum TextFormat
        {   
            /// <summary>
            /// بدون تنظیمات     
            /// </summary>
            None = 0,  
            /// <summary>
            /// واحد پولی     
            /// </summary>
            Currency = 1,
            /// <summary>
            /// اعدادد     
            /// </summary>
            Number = 2,
            /// <summary>
            /// متن فارسی     
            /// </summary>
            Persian = 3,
            /// <summary>
            /// تاریخ ...
            /// </summary>
            DateTime = 4     
        }  
        #endregion 
        #region Fields
        /// <summary>
        /// These four fields hold values only while the control is hosted in a designer; at run
        /// time the matching properties read and write ViewState or the base Text instead.
        /// </summary>
        private string _text;
        private string _confirmText;
        private string _currencyUnit;
        private string _moneyLabel;
        #endregion
        #region Constructor
        /// <summary>
        /// Construct Class      
        /// </summary>
        public TextBox()
        {
            // Script registration needs the Page, which is not yet assigned while the constructor
            // runs, so it is deferred to the Init event.
            this.Init += TextBox_Init;
            _text = "";
            _confirmText = "";
            _currencyUnit = "";
            _moneyLabel = "";
        }
        #endregion
        #region Properties
        /// <summary>
        /// Show Text as Input (in the HTML Code), Or Get it.
        /// </summary> 
        public override string Text
        {
            get
            {
                // In design mode the getter returns the stored field and makes no HttpContext or
                // Server calls.
                if (DesignMode) { return _text; }
                // For Currency the commas added on the client are stripped and the value is not
                // HTML-encoded, so "1,250,000" comes back as "1250000". Otherwise Arabic-form yeh
                // and kaf become their Persian forms and the result is HTML-encoded, so "<b>"
                // comes back as "&lt;b&gt;".
                if (Format == TextFormat.Currency)  { return base.Text.Replace(",", ""); } return HttpContext.Current.Server.HtmlEncode(base.Text.Replace("ي", "ی").Replace("ك", "ک")); }
            set
            {
                // A null value at run time is ignored and leaves the base Text unchanged.
                if (DesignMode) { _text = value; } else {
                    if (value != null)
                    {
                        // Decoding here mirrors the encoding in the getter, so a value read and
                        // then written back is not encoded twice. Letter normalization runs before
                        // decoding.
                        value = HttpContext.Current.Server.HtmlDecode(value.Replace("ي", "ی").Replace("ك", "ک"));
                        // Text is cut to MaxLength only when MaxLength is positive, so MaxLength 5
                        // turns "abcdefg" into "abcde", and MaxLength 0 means no limit.
                        if (value.Length > MaxLength & MaxLength > 0) { base.Text = value.Substring(0, MaxLength); } else { base.Text = value; }
                    }
                }
            }
        }
        /// <summary>     
        /// Show Text When this Control Install as ConfirmTextbox.     
        /// </summary>    
        [Category("ZalroRio")]
        [Description("ConfirmText of TextBox")]
        [DefaultValue("")]
        public string ConfirmText {  
            // With no stored value the confirm text falls back to Text. For Currency that fallback
            // is the comma-stripped Text, HTML-encoded once more before it is returned.
            get { if (DesignMode) return _confirmText; string value = (string)ViewState["ConfirmText"]; if (value == null) { if (Format == TextFormat.Currency) { return HttpContext.Current.Server.HtmlEncode(this.Text); } return this.Text; } return value; }  
            // Storing null in ViewState brings back the fallback to Text on the next read.
            set { if (DesignMode) _confirmText = value; if (!DesignMode) ViewState["ConfirmText"] = value; } }

        /// <summary>     
        /// Currency unit of the entered amount.     
        /// </summary>    
        [Category("ZalroRio")]  
        [Description("ConfirmText of TextBox")] 
        [DefaultValue("")]
        public string CurrencyUnit
        {
            // An unset unit reads as an empty string, which is then written as an empty
            // CurrencyUnit attribute.
            get { if (DesignMode) return _currencyUnit; string value = (string)ViewState["CurrencyUnit"]; if (value == null) { return string.Empty; } return value; }
            set { if (DesignMode) _currencyUnit = value; if (!DesignMode) ViewState["CurrencyUnit"] = value; }
        }
        /// <summary>   
        /// کنترل مورد نظر بعنوان کنترل تایید استفاده می گردد      
        /// </summary>   
        [Description("ShowAsConfirm of TextBox")]
        [Category("ZalroRio")]
        [Bindable(true)]
        [DefaultValue(false)]  
        public bool ShowAsConfirm { get { return Convert.ToBoolean(ViewState["ShowAsConfirm"]); } set { ViewState["ShowAsConfirm"] = value; } }

        /// <summary>     
        /// TextDirection to rander!     
        /// </summary>    
        [Category("ZalroRio")]  
        [Bindable(true)]
        [Description("Direction of TextBox")]
        [DefaultValue(TextDirection.None)]
        public TextDirection Direction {
            // Convert.ToInt32 of a missing ViewState entry gives 0, so an unset Direction reads as
            // None.
            get { return (TextDirection)Convert.ToInt32(ViewState["Direction"]); }
            set { ViewState["Direction"] = value; }
        }

        /// <summary>     
        /// Label That show Currency to String!     
        /// </summary>    
        [Category("ZalroRio")]
        [Bindable(true)]
        [TypeConverter(typeof(ControlIDConverter))]
        [Description("Label That show Currency to String!")]
        [DefaultValue("")]
        public string MoneyLabel
        {
            // Holds a control ID, not text. RenderBeginTag resolves it through the naming
            // container to that control's ClientID.
            get { if (DesignMode) return _moneyLabel; string value = (string)ViewState["MoneyLabel"]; if (value == null) { return string.Empty; } return value; }
            set { if (DesignMode) _moneyLabel = value; else ViewState["MoneyLabel"] = value; }
        }
        /// <summary>     
        /// فقط می توان حروف خاصی را تایپ نمود     
        /// </summary>    
        [Category("ZalroRio")]
        [Description("If you set Some character on this Property, control only show it!")]
        [Bindable(true)] 
        [DefaultValue("")]
        public string Restrictedkey
        {
            // The characters are placed inside single quotes in the onkeypress script that
            // RenderBeginTag writes.
            get { string value = (string)ViewState["Restrictedkey"]; if (value == null) { return string.Empty; } return value; }
            set { ViewState["Restrictedkey"] = value; }
        } 
        /// <summary>   
        /// نوع متن ورودی ومحدودیت ها     
        /// </summary>   
        [Description("Like Persian, Currency, Number ,...")]
        [Category("ZalroRio")]
        [Bindable(true)]
        [DefaultValue(TextFormat.None)]
        public TextFormat Format {
            // An unset Format likewise reads as 0, which is None.
            get { return (TextFormat)Convert.ToInt32(ViewState["Format"]); }
            set { ViewState["Format"] = value; }
        }
        /// <summary>
        /// می توان توسط کاربر زبان متن وارد شده را تغییر داد
        /// </summary>
        [Bindable(true)]
        [Category("ZalroRio")]
        [Description("User can Change language of keyborad with F8")]
        [DefaultValue(false)]
        public bool IsLanguageChangable
        {
            // Convert.ToBoolean of a missing entry is false, so every ViewState-backed flag
            // defaults to off.
            get { return Convert.ToBoolean(ViewState["IsLanguageChangable"]); }
            set { ViewState["IsLanguageChangable"] = value; }
        } 
        #endregion
        #region SmartInputControlers
        /// <summary>
        /// از فوکوس اتوماتیک استفاده می شود
        /// </summary>
        [DefaultValue(false)] 
        [Category("ZalroRio")]
        public bool AutoFocus {
            // Read in RenderEndTag, where a focus call is emitted only while the control is also
            // Enabled.
            get { return Convert.ToBoolean(ViewState["AutoFocus"]); }
            set { ViewState["AutoFocus"] = value; }
        }
        /// <summary>
        /// کنترل بعدی که فوکوس به ان تغییر می کند
        /// </summary>
        [DefaultValue("")]
        [Bindable(true)]
        [Category("ZalroRio")]
        [IDReferenceProperty(typeof(INextControl))]
        [Description("Set Next Control")]
        [TypeConverter(typeof(ControlIDConverter))]
        public string NextControl
        {
            // Resolved at render time, either as a control ID in the same naming container or as a
            // raw value containing '$'.
            get { string value = (string)ViewState["NextControl"]; if (value == null) { return ""; } return value; }
            set{ViewState["NextControl"] = value;}
        } 
        /// <summary>
        /// کنترل وابسته به کنترل پایین رفتن 
        /// </summary>
        [DefaultValue("")]
        [Bindable(true)]  
        [Category("ZalroRio")]
        [IDReferenceProperty(typeof(INextControl))]
        [Description("Set Bottom Control")]
        [TypeConverter(typeof(ControlIDConverter))]
        public string BottomControl
        {
            // Resolved in the same way as NextControl and written as the bottomControl attribute.
            get { string value = (string)ViewState["BottomControl"]; if (value == null) { return ""; } return value; }
            set{ViewState["BottomControl"] = value;}
        } 
        /// <summary>
        /// کنترل وابسته در سمت چپ
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]  
        [Category("ZalroRio")]
        [IDReferenceProperty(typeof(INextControl))]
        [Description("Set Left Control")]
        [TypeConverter(typeof(ControlIDConverter))]
        public string LeftControl
        {
            // Stored and exposed through INextControl, but RenderBeginTag writes no attribute for
            // it.
            get { string value = (string)ViewState["LeftControl"]; if (value == null) { return ""; } return value; }
            set{ViewState["LeftControl"] = value;}
        } 
        /// <summary>
        /// کنترل وابسته به کنترل راست
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]  
        [Category("ZalroRio")]
        [Description("Set Right Control")]
        [IDReferenceProperty(typeof(INextControl))]
        [TypeConverter(typeof(ControlIDConverter))]
        public string RightControl
        {
            // Like LeftControl, it is kept in ViewState but produces no rendered attribute here.
            get { string value = (string)ViewState["RightControl"]; if (value == null) { return ""; } return value; }
            set{ViewState["RightControl"] = value;}
        } 
        /// <summary>
        /// کنترل وابسته به بالا رفتن 
        /// </summary>
        [DefaultValue("")]
        [Bindable(true)]  
        [Category("ZalroRio")]
        [Description("Set Top Control")]
        [IDReferenceProperty(typeof(INextControl))]
        [TypeConverter(typeof(ControlIDConverter))]
        public string TopControl
        {
            // Resolved in the same way as NextControl and written as the topControl attribute.
            get { string value = (string)ViewState["TopControl"]; if (value == null) { return ""; } return value; }
            set{ViewState["TopControl"] = value;}
        }
        #endregion
        /// <summary>
        /// رسم متن
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            // The designer always sees the normal input, whatever ShowAsConfirm is set to.
            if (DesignMode || ShowAsConfirm == false) { base.Render(writer); }
            else { 
                // In confirm mode no input element is produced, only the confirm text inside the
                // optional direction span, so the value is shown read-only.
                RenderDirectionBegin(writer); writer.Write(ConfirmText); RenderDirectionEnd(writer);
            }
        }  
        /// <summary>
        /// رسم کنترل تا قبل از تگ پایان
        /// </summary>
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // The span has to open first, because rendering the span consumes the pending dir
            // attribute. Every attribute added after that lands on the input element that
            // base.RenderBeginTag opens.
            RenderDirectionBegin(writer);
            // Both Currency and Number get checkDigit, and Currency also gets its unit and the
            // label's ClientID. FindControl's result is used directly, so MoneyLabel must name a
            // control in the same naming container.
            if (Format == TextFormat.Currency | Format == TextFormat.Number) { writer.AddAttribute("checkDigit", "true"); if (Format == TextFormat.Currency) { writer.AddAttribute("Currency", "true"); writer.AddAttribute("CurrencyUnit", CurrencyUnit); if (MoneyLabel != null && MoneyLabel.Length > 0) writer.AddAttribute("MoneyLabel", this.NamingContainer.FindControl(MoneyLabel).ClientID); } }
            if (Format == TextFormat.Persian) { writer.AddAttribute("persianInput", "true"); }
            if (IsLanguageChangable) { writer.AddAttribute("langChange", "true"); }
            // The keyup and keypress handlers are always attached, and keypress gets an empty
            // restriction list when Restrictedkey is empty.
            writer.AddAttribute("onkeyup", "return controlKeyUp(event);");
            if (Restrictedkey != string.Empty) { writer.AddAttribute("keyRestrict", "true"); writer.AddAttribute("onkeypress", "return controlKeyPress(event,'" + Restrictedkey + "');"); } else { writer.AddAttribute("onkeypress", "return controlKeyPress(event,'');"); }
            // When the control is disabled, no length-limit or navigation attributes are written.
            if (Enabled)
            {
                // A multiline box with a positive MaxLength gets key, input and paste limit
                // handlers. These take the place of the navigation attributes, so next, top and
                // bottom are not written for it.
                if (TextMode == System.Web.UI.WebControls.TextBoxMode.MultiLine & MaxLength > 0) { 
                    writer.AddAttribute("onkeydown", "return LimitInput(this, event," + MaxLength + ");"); writer.AddAttribute("oninput", "return LimitInput(this, event," + MaxLength + ");"); writer.AddAttribute("onpaste", "return LimitPaste(this, event," + MaxLength + ");"); }
                else
                {
                    // Resolution order: a found control implementing INextControlDefaults supplies
                    // ToNextControl. Any other found control supplies its ClientID. If nothing is
                    // found, a value containing '$' is written with every '$' removed, so
                    // "$txtCity" becomes "txtCity". Otherwise no attribute is written.
                    if (NextControl != null && NextControl.Length > 0) { if (this.NamingContainer.FindControl(NextControl) != null) { INextControlDefaults ctrl = this.NamingContainer.FindControl(NextControl) as INextControlDefaults; if (ctrl == null) writer.AddAttribute("nextControl", this.NamingContainer.FindControl(NextControl).ClientID); else writer.AddAttribute("nextControl", ctrl.ToNextControl); } else { if (NextControl.IndexOf("$") > -1) writer.AddAttribute("nextControl", NextControl.Replace("$", "")); } }
                    // Same resolution as nextControl, using ToTopControl for controls that
                    // implement INextControlDefaults.
                    if (TopControl != null && TopControl.Length > 0) { if (this.NamingContainer.FindControl(TopControl) != null) { INextControlDefaults ctrl = this.NamingContainer.FindControl(TopControl) as INextControlDefaults; if (ctrl == null) writer.AddAttribute("topControl", this.NamingContainer.FindControl(TopControl).ClientID); else writer.AddAttribute("topControl", ctrl.ToTopControl); } else { if (TopControl.IndexOf("$") > -1) writer.AddAttribute("topControl", TopControl.Replace("$", "")); } }
                    // Same resolution again, using ToBottomControl.
                    if (BottomControl != null && BottomControl.Length > 0) { if (this.NamingContainer.FindControl(BottomControl) != null) { INextControlDefaults ctrl = (this.NamingContainer.FindControl(BottomControl) as INextControlDefaults); if (ctrl == null) writer.AddAttribute("bottomControl", this.NamingContainer.FindControl(BottomControl).ClientID); else writer.AddAttribute("bottomControl", ctrl.ToBottomControl); } else { if (BottomControl.IndexOf("$") > -1) writer.AddAttribute("bottomControl", BottomControl.Replace("$", "")); } }
                }
            }
            // The base class adds its standard attributes and opens the input or textarea, which
            // carries everything queued above.
            base.RenderBeginTag(writer);
        }
        /// <summary>
        ///  رسم اسکریپت ها
        /// </summary>
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            // Tags close in reverse order of opening: the input or textarea first, then the
            // direction span.
            base.RenderEndTag(writer);
            RenderDirectionEnd(writer);
            // Render Script
            if (this.AutoFocus | Format == TextFormat.Currency) { writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript"); writer.RenderBeginTag(HtmlTextWriterTag.Script); if (Format == TextFormat.Currency) { writer.Write("addComma(document.getElementById('" + this.ClientID + "'));"); }
                // With AutoFocus on and the control disabled, the script element is still written,
                // but without the focus call.
                if (AutoFocus & Enabled) writer.Write("autoFucosControl('" + this.ClientID + "',true);");
                writer.RenderEndTag();
            }
        }
        /// <summary>
        /// رسم مسیر متن
        /// </summary>
        private void RenderDirectionBegin(HtmlTextWriter writer)
        {
            // Nothing is written for None, so RenderDirectionEnd must test the same condition to
            // keep the tags balanced.
            if (Direction != TextDirection.None)
            {
                // The value defaults to "ltr" and only RightToLeft switches it to "rtl".
                string direction = "ltr"; if (Direction == TextDirection.RightToLeft) direction = "rtl";
                writer.AddAttribute(HtmlTextWriterAttribute.Dir, direction); writer.RenderBeginTag(HtmlTextWriterTag.Span);
            } 
        }
        /// <summary>
        /// نمایش 
        /// </summary>
        private void RenderDirectionEnd(HtmlTextWriter writer)
        {
            // This closes the span opened by RenderDirectionBegin, under the identical test on
            // Direction.
            if (Direction != TextDirection.None) writer.RenderEndTag(); 
        }

        /// <summary>
        /// Registering under the fixed key "Scripts.js" means every text box on a page shares one
        /// script include tag. The script file is embedded in the assembly and served through its
        /// web resource URL.
        /// </summary>
        void TextBox_Init(object sender, EventArgs e)
        {
            if (!this.Page.ClientScript.IsClientScriptIncludeRegistered("Scripts.js"))
            {
                this.Page.ClientScript.RegisterClientScriptInclude("Scripts.js", this.Page.ClientScript.GetWebResourceUrl(typeof(TextBox), "ZalroRio.Web.UI.Controls.Scripts.js"));
            }
        }
    }
}
