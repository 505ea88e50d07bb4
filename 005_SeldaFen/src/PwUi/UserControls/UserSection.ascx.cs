/*
 * Binds every section from GetAllSections to chkSections on the first request, showing TITLE with
 * SEC_NO as each item's value. Postbacks skip the binding so checked items are kept.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;

namespace SeldaFen.UserControls
{
    public partial class UserSection : System.Web.UI.UserControl
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {

            if (!IsPostBack)
            {
                chkSections.DataSource = _stProvider.GetAllSections();
                chkSections.DataTextField = "TITLE";
                chkSections.DataValueField = "SEC_NO";
                chkSections.DataBind();
            }



        }
    }
}
