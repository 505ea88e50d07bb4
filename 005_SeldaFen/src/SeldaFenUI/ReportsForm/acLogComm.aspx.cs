/*
 * Code-behind for a report page whose load handler is empty and adds no server behavior.
 */
using System;
using SeldaFen.Class;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using NewHardWare;

namespace SeldaFen.ReportsForm
{
    public class acLogComm : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        { 
        }
    }
}
