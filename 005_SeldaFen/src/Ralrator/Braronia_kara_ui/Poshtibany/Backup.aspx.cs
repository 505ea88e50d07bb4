/*
 * Calls BackupDataBase with the name and path typed into the two text boxes when OK is clicked;
 * the page shows no result of its own afterward.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Core;
namespace SeldaFen.Poshtibany
{
    public partial class Backup : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnOk_Click(object sender, EventArgs e)
        {
            _stProvider.BackupDataBase(txtName.Text, txtPath.Text);

           
        }
    }
}
