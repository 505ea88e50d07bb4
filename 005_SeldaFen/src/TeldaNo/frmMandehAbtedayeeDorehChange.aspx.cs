/*
 * Edits the opening balance of one employee whose id comes from the EmpID query string. On first
 * load it shows the period date from the latest parameter record and loads the employee. Depending
 * on IS_MOR_DAY, it fills either the time box txtMandeh or the plain box txtMandehPure from
 * ESTEH_SAVE, and it sets the sign list by whether that value is negative. On click it re-reads
 * the parameter record, checks the minutes and saves the signed value through
 * EMPLOYEE_SetEsteSave.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;
using SeldaFen.Class;
namespace SeldaFen
{
public class frmMandehAbtedayeeDorehChange : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.Label lblDate;
    protected ZalroRio.Web.UI.Controls.TextBox txtMandeh;
    protected ZalroRio.Web.UI.Controls.TextBox txtMandehPure;
    protected System.Web.UI.WebControls.DropDownList drpSign;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected System.Web.UI.WebControls.Button btnOk;

    private CoreProvider _stProvider = new CoreProvider();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            try
            {
                PARMFILE setting = _stProvider.PARMFILE_GetLast();
                lblDate.Text = csFunctions.GetPersianDatedouble(setting.M_M_DATE.Value, true);

                // Without EmpID, only the date is shown and the inputs stay empty.
                if (Request.QueryString["EmpID"] != null)
                {
                    // The id is parsed as a double and passed in that form to both the lookup and
                    // the save.
                    var EstehSaveDate = double.Parse(Request.QueryString["EmpID"].ToString());
                    var Emp = _stProvider.EMPLOYEE_GetByID(EstehSaveDate);


                    if (!setting.IS_MOR_DAY.Value)
                    {
                        txtMandehPure.Visible = false;
                        // A null ESTEH_SAVE counts as 0 here and in the sign check below.
                        txtMandeh.Text = (Emp.ESTEH_SAVE ?? 0).DoubleToTimeString_Six();
                    }
                    else
                    {
                        txtMandeh.Visible = false;
                        txtMandehPure.Text = (Emp.ESTEH_SAVE ?? 0).ToString();
                    }
                    // Negative values select "-", while zero and positive values select "+".
                    if ((Emp.ESTEH_SAVE ?? 0) < 0)
                    {
                        drpSign.SelectedValue = "-";
                    }
                    else
                    {
                        drpSign.SelectedValue = "+";
                    }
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
            PARMFILE setting = _stProvider.PARMFILE_GetLast();
            string strminT = txtMandeh.Text.Substring(txtMandeh.Text.IndexOf(":") + 1);
            // In IS_MOR_DAY mode the time box is hidden, so the minute check is skipped by forcing
            // 0 instead of parsing.
            int intM = setting.IS_MOR_DAY.Value ? 0 : int.Parse(strminT);
            if (intM > 59)
            {
                lblMsg.Text = "لطفا زمان را بافرمت صحیح وارد کنید";
                return;
            }
            // A missing EmpID makes ToString throw here, and the catch shows the save-error
            // message.
            double EstehSaveDate = double.Parse(Request.QueryString["EmpID"].ToString());
            if (!setting.IS_MOR_DAY.Value)
            {
                // As on the bulk page, "+" with "08:15" becomes "+0815" and is stored as 815.
                var temp = drpSign.SelectedValue + txtMandeh.Text.Replace(":","").ToString();
                double val = double.Parse(temp);
                _stProvider.EMPLOYEE_SetEsteSave(val, EstehSaveDate);
            }
            else
            {
                var temp = drpSign.SelectedValue +  txtMandehPure.Text.ToString();
                double val = double.Parse(temp);
                _stProvider.EMPLOYEE_SetEsteSave(val, EstehSaveDate);
            }

            lblMsg.Text = "عملیات ثبت با موفقیت انجام شد";

        }
        catch
        {
            lblMsg.Text = "بروز خطا در ثبت اطلاعات";
            
        }

        
    }
}
}
