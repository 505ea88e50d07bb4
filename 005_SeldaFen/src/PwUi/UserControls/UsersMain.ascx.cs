/*
 * Looks up the employee whose number is in hdEmp_No and either reports not found or inactive, or
 * shows the name in lblEmpName. hdSearch gates InitForm: it runs while that hidden field is empty,
 * after which the field is set to "0" so postbacks that keep it skip the lookup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using ZalroRio.Web.UI.Controls;

namespace SeldaFen.UserControls
{
    public partial class UsersMain : System.Web.UI.UserControl
    {
        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (hdSearch.Value == "")
            {
                InitForm();
                hdSearch.Value = "0";
            }
            if (!IsPostBack)
            {
                #region Ajax For Search
                // The client click returns whatever ShowForm returns after opening
                // SearchEmployeeUser.aspx at 550 by 450. A false return stops the browser from
                // posting back.
                btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('SearchEmployeeUser.aspx',550,450);"));
                #endregion

                // Only a present, non-empty SelectedUser session value leads to a Get_UserByID
                // lookup.
                if (Session["SelectedUser"] != null)
                {
                    string str = Session["SelectedUser"].ToString();
                    if (str != "")
                    {
                        string _selectedUID = Session["SelectedUser"].ToString();
                        User _user = _stProvider.Get_UserByID(_selectedUID);
                    }
                }

            }
        }

        private void InitForm()
        {
            btnOk.Enabled = true; ;
            if (hdEmp_No.Value != "")
            {
                // double.Parse throws FormatException on non-numeric text; an empty hdEmp_No is
                // already screened out above.
                EMPLOYEE emp = _stProvider.EMPLOYEE_GetByID(double.Parse(hdEmp_No.Value));
                if (emp == null)
                {
                    lblMessage.Text = "شماره پیدا نشد";
                    lblEmpName.Text = "";
                    lblEmpName.Text = "";
                    btnOk.Enabled = false;
                }
                else
                {
                    // For an inactive employee only the message is set; lblEmpName keeps its
                    // previous text and btnOk stays enabled.
                    if (!emp.SYS_ACTIVE)
                    {
                        lblMessage.Text = "این کاربر غیر فعال است";
                    }
                    else
                    {
                        lblMessage.Text = "";
                        // Text is built as NAME, a space, FAMILY, then EMP_NO in brackets, so
                        // EMP_NO 1024 ends the label with [1024].
                        lblEmpName.Text = emp.NAME + " " + emp.FAMILY + " " + "[" + emp.EMP_NO.ToString() + "]";
                    }
                }
            }
        }
    }
}
