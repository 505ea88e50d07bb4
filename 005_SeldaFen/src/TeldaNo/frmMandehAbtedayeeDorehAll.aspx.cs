/*
 * Applies one opening balance value to every employee with ISCut=0 in the checked work groups and
 * in the sections held in session. On first load it lists all groups from the provider and checks
 * each one. It also shows the period date from the latest parameter record and, depending on
 * IS_MOR_DAY, either the time box txtMandeh or the plain box txtMandehPure. On click it validates
 * the entry, builds a filter from the checked groups and Session["SectionsNo"], fetches the
 * matching employees and calls EMPLOYEE_SetEsteSave for each with the signed value.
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
public class frmMandehAbtedayeeDorehAll : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.HiddenField hdchkWorkGroup;
    protected System.Web.UI.WebControls.Label lblDorehDate;
    protected ZalroRio.Web.UI.Controls.TextBox txtMandeh;
    protected ZalroRio.Web.UI.Controls.TextBox txtMandehPure;
    protected System.Web.UI.WebControls.DropDownList drpSign;
    protected System.Web.UI.WebControls.Panel pnlGroup;
    protected System.Web.UI.WebControls.CheckBoxList chkWorkGroup;
    protected System.Web.UI.WebControls.Label lblMsg;
    protected System.Web.UI.UpdatePanel updateMain;
    protected System.Web.UI.WebControls.Button btnOk;

    private CoreProvider _stProvider = new CoreProvider();
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            try
            {
                // Groups are bound only when section numbers exist in session, and the click
                // handler reads the same key for its section filter.
                if (Session["SectionsNo"] != null)
                {
                    chkWorkGroup.DataSource = _stProvider.GROUP_GetAll();

                    chkWorkGroup.DataValueField = "GRP_NO";
                    chkWorkGroup.DataTextField = "TITLE";
                    chkWorkGroup.DataBind();
                    // Keeps the number of listed groups in a hidden field that posts back with the
                    // form.
                    hdchkWorkGroup.Value = chkWorkGroup.Items.Count.ToString();
                    for (int i = 0; i <= chkWorkGroup.Items.Count - 1; i++)
                    {
                        chkWorkGroup.Items[i].Selected = true;
                    }
                }
                PARMFILE setting = _stProvider.PARMFILE_GetLast();

                lblDorehDate.Text = csFunctions.GetPersianDatedouble(setting.M_M_DATE.Value, true);
                // When IS_MOR_DAY is false the time box txtMandeh stays visible; when it is true
                // the plain box txtMandehPure does. The click handler uses the same flag to choose
                // which box to read.
                if (!setting.IS_MOR_DAY.Value)
                {
                    txtMandehPure.Visible = false;
                }
                else
                {
                    txtMandeh.Visible = false;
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
        if (txtMandeh.Text == "" && txtMandehPure.Text == "")
        {
            lblMsg.Text = "لطفا مقدار مانده را وارد نمائید";
            return;
        }
        // Takes the text after the first colon as minutes, so "12:30" gives "30". With no colon,
        // IndexOf returns -1 and the whole text is taken.
        string strminT = txtMandeh.Text.Substring(txtMandeh.Text.IndexOf(":") + 1);
        int intM = txtMandeh.Text == "" ? 0 : int.Parse(strminT);
        // Minutes above 59, as in "12:75", are rejected before any employee is changed.
        if (intM > 59)
        {
            lblMsg.Text = "لطفا زمان را بافرمت صحیح وارد کنید";
            return;
        }
        int i = 0;
        // Starting the list with -1 keeps the IN clause valid when no group is checked. With
        // groups 3 and 5 checked it ends as " GRP_NO in( -1 ,3,5)".
        string expressionGroup = " GRP_NO in( -1 ";
        // The index i tracks each item's position, because items are read through the indexer.
        foreach (var item in chkWorkGroup.Items)
        {
            if (chkWorkGroup.Items[i].Selected == true)
            {
                expressionGroup = expressionGroup + "," + chkWorkGroup.Items[i].Value;
            }
            i++;
        }
        expressionGroup = expressionGroup + ")";
        string expressionSection = "SEC_No in(" + Session["SectionsNo"].ToString() + ")";
        string strExp = " ISCut=0 AND " + expressionGroup + " AND " + expressionSection;
        List<EMPLOYEE> listEmployee = _stProvider.EMPLOYEE_GetAllFilter(strExp);
        try
        {
            PARMFILE setting = _stProvider.PARMFILE_GetLast();
            int j = 0;
            foreach (var item in listEmployee)
            {
                if (!setting.IS_MOR_DAY.Value)
                {
                    // The colon is dropped and the sign is prefixed, so "-" with "12:30" becomes
                    // "-1230" and is stored as -1230.
                    var temp = drpSign.SelectedValue + txtMandeh.Text.Replace(":", "").ToString();
                    double val = double.Parse(temp);
                    _stProvider.EMPLOYEE_SetEsteSave(val, item.EMP_NO);
                }
                else
                {
                    var temp = drpSign.SelectedValue + txtMandehPure.Text.ToString();
                    double val = double.Parse(temp);
                    _stProvider.EMPLOYEE_SetEsteSave(val, item.EMP_NO);
                }
                // The count j of saved employees goes into the success message.
                j++;
            }
            lblMsg.Text =
                string.Format("عملیات ثبت {0}رکورد با موفقیت انجام شد", j.ToString());
        }
        catch
        {
            lblMsg.Text = "بروز خطا در سیستم";
        }
    }
}
}
