/*
 * Master page code-behind whose Page_Load is empty and adds no behavior.
 */
using System;

namespace SeldaFen
{
    public partial class MainMasterLogin : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {

  
        }
    }
}
