namespace SeldaFen
{
    public partial class UserAccessTree
    {
        protected global::Telerik.Web.UI.RadMenu RadMenuMain;

        protected global::System.Web.UI.WebControls.Label lblCurrentUsre;

        protected global::System.Web.UI.WebControls.Panel pnlMain;

        protected global::Telerik.Web.UI.RadTreeView RadTreeView1;

        protected global::Telerik.Web.UI.RadTreeViewContextMenu RadTreeViewContextMenu1;

        protected global::System.Web.UI.WebControls.Label lblx;

        protected global::System.Web.UI.WebControls.Label lblNode;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.Label lblMsg;
    }
}
