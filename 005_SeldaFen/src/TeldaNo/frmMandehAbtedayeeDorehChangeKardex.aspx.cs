/*
 * Lets a user change the kardex period start date. On first load it shows the main period date and
 * the kardex period date from the latest PARMFILE record. On confirm it checks the picked date,
 * saves it, then rewrites a saved value for every employee. If the stored kardex date equals the
 * main date, each employee's Esteh_Save_Main is copied back. Otherwise each employee's value is
 * recomputed through KardexRemTime. Any failure shows as text in lblMsg.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;
using SeldaFen.Class;
namespace SeldaFen
{
public class frmMandehAbtedayeeDorehChangeKardex : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.Label lblDorehDate;
    protected System.Web.UI.WebControls.Label lblKardexDorehDate;
    protected ZalroRio.Web.UI.Controls.DatePicker date;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Button btnOk;

    /// <summary>
    /// One provider instance serves both the load and the click handlers.
    /// </summary>
    private CoreProvider _stProvider = new CoreProvider();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            try
            {
                PARMFILE setting = _stProvider.PARMFILE_GetLast();
                // Each label is filled only when its stored date has a value, so a null leaves the
                // label unchanged.
                if(setting.M_M_Date_Main!=null)
                {
                lblDorehDate.Text = csFunctions.GetPersianDatedouble(setting.M_M_Date_Main.Value, true);
                }
                if(setting.M_M_DATE!=null)
                {
                lblKardexDorehDate.Text = csFunctions.GetPersianDatedouble(setting.M_M_DATE.Value, true);
                }
            }
            catch
            {
                lblMsg.Text = "بروز خطا در نرم افزار";
            }

        }

    }

    protected void btnOk_Click(object sender, EventArgs e)
    {
        try 
        {

            // Both dates are shifted back two months, so in effect a picked date later than now is
            // rejected. An empty picker makes Value throw, which goes to the catch.
            DateTime dtmax = date.SelectedDateTime.Value.AddMonths(-2);
            DateTime dtmin = DateTime.Now.AddMonths(-2);
            lblMsg.Text = "";
            if(dtmax>dtmin)
            {
                lblMsg.Text = "تاریخ انتخاب شده نمیتواند از دو ماه قبل کوچکتر باشد";
                return;
            }

            // Stored as an OLE Automation day number at midnight, a whole number such as 45000.0.
            double val= date.SelectedDateTime.Value.Date.ToOADate();
            _stProvider.PARMFILE_UpdateKardexDate(val);
            // Re-read so the branch below works on the saved date. A null M_M_DATE throws here.
            PARMFILE setting = _stProvider.PARMFILE_GetLast();
                double dateStart = setting.M_M_DATE.Value;
                List<EMPLOYEE> emList = _stProvider.EMPLOYEE_GetAll();
               
                if (setting.M_M_DATE == setting.M_M_Date_Main)
                {
                   
                    int j = 0;
                    foreach (EMPLOYEE item in emList)
                    {
                        // A null main value is written as 0.
                        var EsteSave_main = item.Esteh_Save_Main ?? 0;
                        _stProvider.EMPLOYEE_SetEstehSave(EsteSave_main, item.EMP_NO);
                        j++;
                    }  
                    lblMsg.Text = string.Format("تعداد {0}رکورد ثبت شد", j.ToString());
                }
                else
                {
                    int j = 0;
                    foreach (EMPLOYEE item in emList)
                    {
                        int EmpOut = 0;
                        int EmpIn = 0;

                        double TotalMandeh = 0;
                        double OverMandeh = 0;
                        List<MyTempKardex> listAbsences_Finished = new List<MyTempKardex>(); 
                        // The date passed is one OA day before the new start, e.g. 45000 becomes
                        // 44999.
                        var EstehSave_main = _stProvider.KardexRemTime(item.EMP_NO, DateTime.FromOADate(dateStart - 1), out EmpOut, out EmpIn
                                                                       , true, false, DateTime.Now.Date, false, out listAbsences_Finished
                                                                       , ref TotalMandeh, ref OverMandeh);
                        _stProvider.EMPLOYEE_SetEstehSave(EstehSave_main, item.EMP_NO);
                        j++;
                    }
                    lblMsg.Text = string.Format("تعداد {0}رکورد ثبت شد", j.ToString());
                }
        }

            
      
        catch
        {
            // Employees updated before a failure keep their new values.
            lblMsg.Text = "بروز خطا در ثبت اطلاعات";

        }


    }
}
}
