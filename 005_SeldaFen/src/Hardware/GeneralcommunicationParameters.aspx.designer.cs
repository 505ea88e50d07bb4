namespace SeldaFen.Hardware
{
    public partial class GeneralcommunicationParameters
    {
        protected global::SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected global::System.Web.UI.WebControls.CheckBox chboxNotDeleteMem;
        protected global::System.Web.UI.WebControls.CheckBox chboxPersNotSave;
        protected global::System.Web.UI.WebControls.Label labMaxRetry;
        protected global::System.Web.UI.WebControls.TextBox txtMaxRetry;
        protected global::System.Web.UI.WebControls.Label labBlklen;
        protected global::System.Web.UI.WebControls.TextBox txtBlklen;
        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected global::System.Web.UI.WebControls.Button btnSave;
    }
}
