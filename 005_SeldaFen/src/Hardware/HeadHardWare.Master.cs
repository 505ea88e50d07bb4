/*
 * Master page for hardware pages; its load handler is empty.
 */
using System;
namespace SeldaFen.Hardware
{
    public partial class HeadHardWare : System.Web.UI.MasterPage
    {
       
        protected void Page_Load(object sender, EventArgs e)
        {
            
        }


    }
}
