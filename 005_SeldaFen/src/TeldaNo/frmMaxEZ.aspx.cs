/*
 * Declares a page with a grid and an object data source; its code-behind adds no behaviour, since
 * Page_Load is empty.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;

namespace SeldaFen
{
public class frmMaxEZ : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.GridView gridView;
    protected System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;

    private CoreProvider _stProvider = new CoreProvider();

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
}
