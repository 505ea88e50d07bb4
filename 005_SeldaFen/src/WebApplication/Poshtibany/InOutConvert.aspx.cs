/*
 * Lists attendance records between two picked dates, either as delimited text lines in a text box
 * or bound to a grid that can be exported to Excel. Both list buttons convert the picker dates to
 * OLE Automation numbers and call the same provider method. Each button then shows only its own
 * output control and writes the record count to a label. The Excel export writes whatever rows the
 * grid currently holds.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using System.Data.Linq;
using SeldaFen.Class;

namespace SeldaFen.Poshtibany
{
    public partial class InOutConvert : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                GridView1.Visible = false;
            }
        }

        protected void btnOk_Click(object sender, EventArgs e)
        {
            GridView1.Visible = false;
            txtResult.Visible = true;

            // Value throws if a picker has no selected date. ToOADate turns the date into a double
            // counting days from 30 Dec 1899, which is what the provider method takes.
            var startDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
            var endDate = DatePickerEnd.SelectedDateTime.Value.ToOADate();

            var dataFile = _stProvider.GetDataFileDataByStartDateEndDate(startDate, endDate);
            lblCount.Text = dataFile.Count.ToString();
            var str = "";
            foreach (var result in dataFile)
            {
                // MODIFY is written as a three-digit flag: 001 when set and 000 otherwise.
                var mod="000";
                if (result.MODIFY)
                {
                    mod= "001";
                }
                // Each record becomes one line. The fields are the six-digit zero-padded employee
                // number (42 becomes 000042), Persian date, time, modify flag, two-digit clock
                // number and status. They are joined with the user's separator and end with \n\r.
                str += result.EMP_NO.ToString("000000") + txtSeperator.Text +
                       Common.csFunctions.GetPersianDatedouble(result.DATE_, false) + txtSeperator.Text +
                       result.TIME_.ShortToTimeString() + txtSeperator.Text + mod + txtSeperator.Text +
                       result.Clock_No.ToString("00") + txtSeperator.Text + result.STATUS.ToString() + "\n\r";
            }
            txtResult.Text = str;
        }

        protected void btnExportToExcel_Click(object sender, EventArgs e)
        {
            GridView1.Visible = true;
            txtResult.Visible = false;
            
            var startDate = DatePickerStart.SelectedDateTime.Value.ToOADate();
            var endDate = DatePickerEnd.SelectedDateTime.Value.ToOADate();

            var dataFile = _stProvider.GetDataFileDataByStartDateEndDate(startDate, endDate);
            lblCount.Text = dataFile.Count.ToString();
            GridView1.DataSource = dataFile;
            GridView1.DataBind();
        }

        /// <summary>
        /// Passes true to the date helper, whereas the text export passes false.
        /// </summary>
        protected string GetPersianDate(double datetime)
        {
            return Common.csFunctions.GetPersianDatedouble(datetime, true);
        }

        protected string ConvertToTime(short time)
        {
            return time.ShortToTimeString();
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            // Writes the current contents of GridView1 to InOut.xls.
            GridViewExportUtil.Export("InOut.xls",this.GridView1, ExportType.ExportToExcel);
        }
    }
}
