/*
 * Exposes two events, search and refresh, for the hosting page to subscribe to. The OK button
 * raises search and the Cancel button raises refresh, passing the click's EventArgs through.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace SeldaFen.UserControls
{
    public partial class UCSearch : System.Web.UI.UserControl
    {
        public event EventHandler search;
        public event EventHandler refresh;
        protected virtual void onRefresh(EventArgs e)
        {
            // The null check skips raising when no handler is attached; invoking an event with no
            // subscribers would throw NullReferenceException.
            if (refresh != null)
            {
                refresh(this, e);
            }
        }
        protected virtual void onSerach(EventArgs e)
        {
            if (search != null)
            {
                search(this, e);
            }
        }
        protected void Page_Load(object sender, EventArgs e)
        {

        }
        protected void btnOk_Click(object sender, EventArgs e)
        {

            onSerach(e);

        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {

            onRefresh(e);
        }
    }
}
