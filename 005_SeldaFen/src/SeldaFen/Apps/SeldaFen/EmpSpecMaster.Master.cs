/*
 * Master page code-behind whose load handler is empty, so it adds no server-side behavior to pages
 * using it.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Common;
using SeldaFen.Class;
using Core;

namespace SeldaFen
{
    public partial class EmpSpecMaster : System.Web.UI.MasterPage
    {
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
