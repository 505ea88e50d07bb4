/*
 * Builds a user activity report. The first request fills a checkbox grid of users scoped by the
 * logged-in name, and the three select buttons tick, clear or flip those boxes. btnView collects
 * the ticked user keys, fetches action logs for the chosen dates and decodes each entry into a
 * Log_ComReport row. It then keeps rows by user and by the chkInOut and chkAll boxes, and binds
 * them to GridView1. Action codes become text through the ACTNOPR list, and an unknown code gets a
 * fixed label that the filter treats as its own kind.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Core;
using System.Collections.Generic;
using Common;

namespace SeldaFen.ReportsForm
{
    public class RepActivity : System.Web.UI.Page
    {
        protected SeldaFen.UserControls.CheckStatus CheckStatus1;
        protected ScriptManager myScriptManager;
        protected SeldaFen.UserControls.CheckUserAccess CheckUserAccess1;
        protected ImageButton btnBack;
        protected HiddenField hdFiterShowType;
        protected Button btnAll;
        protected Button btnNotAll;
        protected Button btnReverse;
        protected Panel pnlUsers;
        protected GridView GridViewUserList;
        protected ZalroRio.Web.UI.Controls.DatePicker DatePickerStart;
        protected ZalroRio.Web.UI.Controls.DatePicker DatePickerEnd;
        protected CheckBox chkInOut;
        protected CheckBox chkAll;
        protected Button btnView;
        protected SeldaFen.UserControls.UcMessageBox UcMessageBox1;
        protected Panel Panel1;
        protected GridView GridView1;

        CoreProvider _stProvider = new CoreProvider();
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Both pickers start at today, so an untouched form reports a single day.
                DatePickerStart.SelectedDateTime = DateTime.Now;
                DatePickerEnd.SelectedDateTime = DateTime.Now;
                string fatherName = "";
                // The user "admin" passes an empty father name, and any other user passes their
                // own lowercased name to GetUsersByFather.
                if (Session["UserName"].ToString().ToLower() != "admin")
                {
                    fatherName = Session["UserName"].ToString().ToLower();
                }
                List<User> usrs = _stProvider.GetUsersByFather(fatherName);
                
                GridViewUserList.DataSource = usrs;
                GridViewUserList.DataBind();

            }

           
        }
        protected void btnView_Click(object sender, EventArgs e)
        {
            List<string> selectedUsers = new List<string>();
            
           
            // Only rows with chkSelect ticked add their USERS_ID key. With none ticked, every log
            // entry fails the user match below and the report is empty.
            foreach (GridViewRow row in GridViewUserList.Rows)
            {
                CheckBox cbSelect = (CheckBox)row.FindControl("chkSelect");

                if (cbSelect.Checked)
                {
                    selectedUsers.Add(GridViewUserList.DataKeys[row.RowIndex]["USERS_ID"].ToString());
                }
            }
            List<ACTNOPR> acts = _stProvider.GetAllACTNOPR();
            List<Log_ComReport> log_list = new List<Log_ComReport>();
            // One day is added to the end date, so the upper bound handed to
            // GetUserActionLogByDate lies past the chosen end day itself.
            List<UserActionLog> usrLogs= _stProvider.GetUserActionLogByDate(DatePickerStart.SelectedDateTime.Value,DatePickerEnd.SelectedDateTime.Value.AddDays(1));
                // row1 is copied into Column1 for every entry but advances only when an entry is
                // kept, so kept rows are numbered 1, 2, 3 without gaps.
                int row1 = 1;

                bool InOutAct = chkInOut.Checked;
                bool allIsChecked = chkAll.Checked;
           
                foreach (UserActionLog item in usrLogs)
	            {
	                Log_ComReport log_com = new Log_ComReport();
	                
               
                    log_com.Column1 = row1.ToString();
                    log_com.Column2 = csFunctions.GetPersianDate(item.ActionDatetime);
                    log_com.Column3 = item.ActionDatetime.ToShortTimeString();
                    // Each stored field is passed through StringCoding.ConvertXorToString. Column4
                    // must be converted because the user filter compares it with the grid keys.
                    log_com.Column4 = StringCoding.ConvertXorToString(item.UserID);
                    log_com.Column5 = StringCoding.ConvertXorToString(item.Emp_No);
                    log_com.Column6 = StringCoding.ConvertXorToString(item.ComputerIP);
                    var currentAct = StringCoding.ConvertXorToString(item.ActionID);
                    // When no ACTNOPR_CODE matches, Column7 gets the fixed fallback label, and the
                    // filter below tests for exactly that text.
                    if (acts.Where(c => c.ACTNOPR_CODE == currentAct).FirstOrDefault() != null)
                        log_com.Column7 = acts.Where(c => c.ACTNOPR_CODE == currentAct).FirstOrDefault().ACTNOPR_DESCR;
                    else
                        log_com.Column7 = "ورود به برنامه";
                    // The match ignores case because both the selected key and Column4 are
                    // lowercased.
                    var a=selectedUsers.Where(c=>c.ToLower()==log_com.Column4.ToLower()).FirstOrDefault();
                    if (a != null)
                                {
                                   
                                    // With both boxes ticked, every entry is kept. With only
                                    // chkInOut ticked, only fallback-label entries are kept. With
                                    // only chkAll ticked, only entries with a described action are
                                    // kept. With both cleared, every entry is kept again, because
                                    // the second branch takes the described ones and the third
                                    // takes the fallback ones.
                                    if (InOutAct==true && allIsChecked==true)
                                    {
                                        row1++;
                                        log_list.Add(log_com);
                                    }
                                    else if (InOutAct == false && log_com.Column7!= "ورود به برنامه")
                                    {
                                        log_list.Add(log_com);
                                        row1++;
                                    }
                                     
                                    else if (allIsChecked == false && log_com.Column7== "ورود به برنامه")
                                    {
                                        log_list.Add(log_com);
                                        row1++;
                                    }
                                    
                                }
	            }
                GridView1.DataSource = log_list;
                GridView1.DataBind();
                // The message shows the dates as chosen, without the extra day added for the
                // query.
                UcMessageBox1.Text=string.Format("نمایش وقایع کاربران از تاریخ{0} تا {1}",csFunctions.GetPersianDate(DatePickerStart.SelectedDateTime.Value),csFunctions.GetPersianDate(DatePickerEnd.SelectedDateTime.Value));
            
        }

        protected void btnBack_Click(object sender, ImageClickEventArgs e)
        {
            Response.Redirect("~/default.aspx");
        }
        protected void btnAll_Click(object sender, EventArgs e)
        {
            // Ticks every row's chkSelect. The ticks survive the postback, so a later btnView sees
            // them.
            foreach (GridViewRow row in GridViewUserList.Rows)
            {
                CheckBox cbSelect = (CheckBox)row.FindControl("chkSelect");
                cbSelect.Checked = true;
            }
        }
        protected void btnNotAll_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in GridViewUserList.Rows)
            {
                CheckBox cbSelect = (CheckBox)row.FindControl("chkSelect");
                cbSelect.Checked = false;
            }
        }
        protected void btnReverse_Click(object sender, EventArgs e)
        {
            // Flips each row's box independently, so ticked rows become cleared and cleared rows
            // become ticked.
            foreach (GridViewRow row in GridViewUserList.Rows)
            {
                CheckBox cbSelect = (CheckBox)row.FindControl("chkSelect");
                if (cbSelect.Checked == true)
                    cbSelect.Checked = false;
                else
                   cbSelect.Checked = true;
            }
        }

    }
}
