/*
 * Applies one value in a single call: the OK click maps the drop-down choice to 0, 1 or 2 and
 * passes it to Employee_UpdateRaveshFixKardAll, which takes no employee id.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;

namespace SeldaFen
{
    public partial class RaveshMohasebehKarkardAll : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {

        }

       

        protected void btnOk_Click(object sender, EventArgs e)
        {
            // The default is 0, so a selection other than 0, 1 or 2 still saves 0.
            int RaveshKardVal = 0;
            if (drpRaveshMohasebeKarkard.SelectedValue == "0")
            {
                RaveshKardVal = 0;
            }
            else if (drpRaveshMohasebeKarkard.SelectedValue == "1")
            {
                RaveshKardVal = 1;
            }
            else if (drpRaveshMohasebeKarkard.SelectedValue == "2")
            {
                RaveshKardVal = 2;
            }
            _stProvider.Employee_UpdateRaveshFixKardAll(RaveshKardVal);
            lblMessage.Text = "اطلاعات ذخیره شد";
        }
    }
}
