namespace SeldaFen
{
    public partial class UploadImages
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.Label lblHeader;

        protected global::System.Web.UI.WebControls.FileUpload FileUpload1;

        protected global::SeldaFen.UserControls.UcMessageBox UcMessageBox1;

        protected global::System.Web.UI.WebControls.HiddenField hdUpload;

        protected global::System.Web.UI.WebControls.Button btnOK;
    }
}
