/*
 * Fills chkEmployeeType with the employee types returned by CoreProvider, showing each title and
 * using its Emptype_no as the item value.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Core;

namespace SeldaFen.UserControls
{
    public partial class UcReportAmarTahsili : System.Web.UI.UserControl
    {
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps postbacks from rebuilding the list and
            // clearing the user's checked items.
            if (!IsPostBack)
            {
                chkEmployeeType.DataSource = _stProvider.EmpType_GetAll();
                chkEmployeeType.DataValueField = "Emptype_no";
                chkEmployeeType.DataTextField = "title";
                chkEmployeeType.DataBind();
            }
        }
    }
}
