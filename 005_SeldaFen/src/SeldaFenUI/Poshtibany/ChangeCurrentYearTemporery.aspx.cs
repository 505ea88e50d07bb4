/*
 * Lets a user set a current year and start day that are held only in the session, not saved to
 * stored data. On first load the two text boxes are filled from the session or, when no year is in
 * session, from the data provider's last parameter record with day 1. The OK handler parses each
 * non-empty box as a short and writes it back to the session.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using NewHardWare;
using SeldaFen.Class;

namespace SeldaFen.Poshtibany
{
    public class ChangeCurrentYearTemporery : System.Web.UI.Page
    {
        protected TextBox txtCurrentYear;
        protected TextBox txtCurrentDay;
        protected Button btnOk;
        protected Button btnCancel;
        protected Label msg;

        private CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            // Filling only on the first request keeps the user's edits across postbacks.
            if (!IsPostBack)
            {
                if (Session["CurrentYear"] == null)
                {
                    // Takes the year of the last record returned by PARMFILE_GetAll.
                    txtCurrentYear.Text = _stProvider.PARMFILE_GetAll().LastOrDefault().CUR_YEAR.ToString() ;
                    txtCurrentDay.Text = "1";
                }
                else
                {
                    txtCurrentYear.Text = Session["CurrentYear"].ToString();
                    // If StartDay was never stored, Convert.ToString of null gives an empty box.
                    txtCurrentDay.Text = Convert.ToString(Session["StartDay"]);
                }
            }
        }
 

    

        protected void btnCancel_Click(object sender, EventArgs e)
        {

        }
        protected void btnOk_Click(object sender, EventArgs e)
        {
            // Non-numeric text or a value outside -32768..32767 throws into the catch, but a year
            // already stored stays in the session.
            try
            {
                msg.Text = "";
                // An empty box leaves that session value as it was.
                if (txtCurrentYear.Text != string.Empty)
                {
                    short year = short.Parse(txtCurrentYear.Text);
                    Session["CurrentYear"] = year;
                }
                if (txtCurrentDay.Text != string.Empty)
                {
                    short day = short.Parse(txtCurrentDay.Text);
                    Session["StartDay"] = day;
                }
                
                    msg.Text = "تغیرات ثبت شد";
                

            }
            catch (Exception)
            {
                msg.Text = "خطا در ثبت اطلاعات";
            }
        }
    }
}
