/*
 * Fills the master page's user-name and full-name labels on first load from the session user and
 * that user's employee record. Any failure, such as no USERINFO in session or no employee row, is
 * swallowed, and the labels keep whatever the markup sets.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen
{
    public partial class IsSelfMaster : System.Web.UI.MasterPage
    {

        protected void Page_Load(object sender, EventArgs e)
        {
         
            if (!IsPostBack)
            {
                try
                {
                    Core.CoreProvider stProvider = new Core.CoreProvider();
                    SeldaFen.Class.UserSessionEntity c = (SeldaFen.Class.UserSessionEntity)(Session["USERINFO"]);

                    lblUserName.Text = c.UserName;
                    Core.EMPLOYEE emp = stProvider.EMPLOYEE_GetByID(c.EmpNo);
                    lblName.Text = emp.NAME + " " + emp.FAMILY;
                   


                }


                catch
                {
                }
            }
        }
    }
}
