namespace SeldaFen.Hardware {
    
    
    public partial class setAccessUserDeviceGate {
        
        /// <summary>
        /// CheckUserAccess1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        
        /// <summary>
        /// drplistUsers control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.DropDownList drplistUsers;
        
        /// <summary>
        /// pnlgrvChannel control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.Panel pnlgrvChannel;
        
        /// <summary>
        /// gdvDevice_Users control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.WebControls.GridView gdvDevice_Users;
        
        /// <summary>
        /// UcMessageBox1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
    }
}
