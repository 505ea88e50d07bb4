/*
 * Lists every shift from CoreProvider.GetShiftAllData in GridView1, binding only on the first
 * request so postbacks keep the grid from view state. The markup's GetStartTime and GetEndTime
 * turn the stored short clock values into display text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using Common;

namespace SeldaFen.ShiftForms
{
    public class frmShiftShow : System.Web.UI.Page
    {
        protected Panel Panel1;
        protected GridView GridView1;

        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                GridView1.DataSource = _stProvider.GetShiftAllData();
                GridView1.DataBind(); 
            }

            
        }
        protected string GetStartTime(short _StartTime)
        {
            return Class.MyExtentions.ShortToTimeString(_StartTime);
        }

        protected string GetEndTime(short _EndTime)
        {
            string val = "";
            // Values past 2400 spill into the next day. For example, 2630 % 2400 gives 230, which
            // is formatted and then given a fixed next-day suffix. Exactly 2400 is not wrapped.
            if (_EndTime > 2400)
            {
                short rem = (short)(_EndTime % 2400);
                val = Class.MyExtentions.ShortToTimeString(rem) + " یک روز بعد ";
            }
            else 
            {
                val = Class.MyExtentions.ShortToTimeString(_EndTime);
            }
            return val;
        }
    }
}
