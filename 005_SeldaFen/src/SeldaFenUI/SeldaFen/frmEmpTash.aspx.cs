/*
 * Shows and edits, for one year, each employee's monthly TASH values and DesEzafe texts. Data is
 * read as Web_EMP_Spec_Tash objects and written back as Emp_Spec. On first load the page adds
 * missing Emp_Spec rows for the current year, picks the month from today's GetPersianDate string,
 * stores a section filter in Session and binds GridView1. One employee is loaded into the edit
 * rows by btnEdit_Click, by the hdSearch/hdEmp_No hidden fields, or by a month change.
 * btnSave_Click writes that one record back, while btnSaveAll_Click updates every employee in
 * Session["SectionsNo"] with one SQL UPDATE. hdSelectedEmpNo carries the chosen employee across
 * postbacks, and "0" means none is chosen.
 */
using System;using System.Collections;using System.Configuration;
using System.Data;using System.Linq;using System.Web;using System.Web.Security;
using System.Web.UI;using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;using System.Web.UI.WebControls.WebParts;
using Core;using Common;using SeldaFen.Class;

namespace SeldaFen {

    public partial class frmEmpTash : System.Web.UI.Page {
        /// <summary>
        /// A new page instance is created for each request, so this provider lives for one request
        /// only and is shared by every handler below.
        /// </summary>
        private CoreProvider _stProvider = new CoreProvider();
		/// <summary>
		/// Uses the Session value when one is set. Otherwise it falls back to CUR_YEAR from the
		/// last PARMFILE record, which costs a provider call on each read while Session is empty.
		/// </summary>
		public short CurrentYear { 
			get { 
				if(Session["CurrentYear"] == null) 
					return _stProvider.PARMFILE_GetLast().CUR_YEAR.Value; 
				else 
					return (short) Session["CurrentYear"]; 
			}
		}

		/// <summary>
		/// Same fallback pattern as CurrentYear, using Session["StartDay"] or START_DAY from the
		/// last PARMFILE record.
		/// </summary>
		public short StartDay { 
			get { 
				if(Session["StartDay"] == null) 
					return _stProvider.PARMFILE_GetLast().START_DAY.Value; 
				else 
					return (short) Session["StartDay"]; 
			}
		}
		protected void Page_Load(object sender, EventArgs e) {
			// This runs on every load, including postbacks, and before control event handlers. A
			// hdSearch value of "1" triggers a one-time load of the employee in hdEmp_No, and
			// hdSearch is reset to "0" below so the load does not repeat.
			if (hdSearch.Value == "1") {
				int _Emp_No = int.Parse(hdEmp_No.Value);
				trUpdate.Visible = true; trUpdate2.Visible = true;

				int _Year = int.Parse(drpYear.SelectedValue);
				int _EmpNo = _Emp_No;
				// Throws if hdEmp_No or drpYear holds a non-numeric value, because this block has
				// no try/catch.
				Web_EMP_Spec_Tash vEArz = _stProvider.GetEmp_Spec_Tash_EmpNo_Year(_Year, _EmpNo);

				lblEmpNo.Text = vEArz.EMP_NO.ToString();
				hdSelectedEmpNo.Value = vEArz.EMP_NO.ToString();
				lblNameFamily.Text = vEArz.NAME + " " + vEArz.FAMILY;

				int _Count = 0 ;
				// Each branch copies the TASH and DesEzafe pair whose number equals drpMount's
				// value. A value outside "1".."12" leaves the text boxes untouched and _Count at
				// 0.
				if (drpMount.SelectedValue == "1") {
				    txtTimeInput.Text = vEArz.TASH1.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe1;
				    _Count = vEArz.TASH1;
				} else if (drpMount.SelectedValue == "2") {
				    txtTimeInput.Text = vEArz.TASH2.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe2;
				    _Count = vEArz.TASH2;
				} else if (drpMount.SelectedValue == "3") {
				    txtTimeInput.Text = vEArz.TASH3.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe3;
				    _Count = vEArz.TASH3;
				} else if (drpMount.SelectedValue == "4") {
				    txtTimeInput.Text = vEArz.TASH4.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe4;
				    _Count = vEArz.TASH4;
				} else if (drpMount.SelectedValue == "5") {
				    txtTimeInput.Text = vEArz.TASH5.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe5;
				    _Count = vEArz.TASH5;
				} else if (drpMount.SelectedValue == "6") {
				    txtTimeInput.Text = vEArz.TASH6.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe6;
				    _Count = vEArz.TASH6;
				} else if (drpMount.SelectedValue == "7") {
				    txtTimeInput.Text = vEArz.TASH7.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe7;
				    _Count = vEArz.TASH7;
				} else if (drpMount.SelectedValue == "8") {
				    txtTimeInput.Text = vEArz.TASH8.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe8;
				    _Count = vEArz.TASH8;
				} else if (drpMount.SelectedValue == "9") {
				    txtTimeInput.Text = vEArz.TASH9.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe9;
				    _Count = vEArz.TASH9;
				} else if (drpMount.SelectedValue == "10") {
				    txtTimeInput.Text = vEArz.TASH10.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe10;
				    _Count = vEArz.TASH10;
				} else if (drpMount.SelectedValue == "11") {
				    txtTimeInput.Text = vEArz.TASH11.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe11;
				    _Count = vEArz.TASH11;
				} else if (drpMount.SelectedValue == "12") {
				    txtTimeInput.Text = vEArz.TASH12.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe12;
				    _Count = vEArz.TASH12;
                }
				// A positive stored value selects sign "0" (plus) and anything else selects "1"
				// (minus). For example, TASH = 0 shows the minus sign, and btnSave_Click maps "1"
				// back to a factor of -1.
				if(_Count > 0)
					drpSign.SelectedValue ="0";
				else
					drpSign.SelectedValue= "1" ;
				
				// Unlike btnEdit_Click, this path does not recompute lblSum.
				lblMount.Text = drpMount.SelectedItem.Text ;
				lblMsg.Text = "";
				hdSearch.Value = "0";
			}

			if (!IsPostBack) {
				short _CurrentYear = CurrentYear ;
				// Inserts a row for the current year for each employee whose emp_no is not among
				// this year's Emp_Spec rows. For example, with year 1402, employees already
				// holding a 1402 row are skipped. This insert runs only on the first GET, before
				// the grid binds.
				string SQuery = "insert into Emp_Spec (emp_no,year_) " ;
				SQuery += "select emp_no,"+ _CurrentYear.ToString() +" from employee where emp_no not in ( " ;
				SQuery += "select Spec.Emp_no " ;
				SQuery += " from Emp_Spec As Spec right join Employee AS Emp on Spec.Emp_no = Emp.Emp_no " ;
				SQuery += " where Spec.year_="+ _CurrentYear +" )" ;
				_stProvider.EmpEspcUpdateAll(SQuery);

				// The click runs client-side ShowForm with width 550 and height 450. Its return
				// value decides whether the server postback happens.
				btnSearch.Attributes.Add("Onclick", string.Format("return ShowForm('SearchEmployee.aspx',{0},{1});", 550, 450));
				trUpdate.Visible = false; trUpdate2.Visible = false;
				
				// DateToString returns null when GetPersianDate throws, and Substring on null
				// would then fail. This line relies on a string of at least 7 characters.
				string _Today = (DateToString(DateTime.Now)) ;
				// Takes two characters starting at index 5. For example, "1402/07/15" yields "07",
				// which parses to 7. The value is set as "7" so that it matches drpMount's items,
				// which are written without a leading zero.
				int _Mount = int.Parse(_Today.Substring(5,2));
				drpMount.SelectedValue = _Mount.ToString() ;
				drpYear.SelectedValue =  _CurrentYear.ToString();
				// Builds the filter text from Session["SectionsNo"], the year, iscut=0 and
				// sys_active=1. drpYear_SelectedIndexChanged rebuilds the same text for another
				// year, and both store it before calling DataBind.
				string _f = "SEC_No in(" + Session["SectionsNo"].ToString() + ") and Year_="+ _CurrentYear + " and iscut=0 and sys_active=1" ;
				Session.Add("SectionFilter",_f);
				GridView1.DataBind();
			}
		}

		/// <summary>
		/// Wraps GetPersianDate(dat, true). On any exception it shows the exception message in
		/// lblMsg and returns null instead of throwing.
		/// </summary>
		protected string DateToString(DateTime dat) 
		{
			try
			{
				string _Year = Common.csFunctions.GetPersianDate(dat, true);
				return _Year;
			}
			catch (Exception e) 
			{
				lblMsg.Text  = e.Message;
                return null;
			}
        }


		/// <summary>
		/// Formats an int with the same IntToTimeString_Three conversion that the text boxes and
		/// lblSum use.
		/// </summary>
		public String GetِDateFormat(int _Date) 
		{
			 return _Date.IntToTimeString_Three();
        }

		protected void btnEdit_Click(object sender, EventArgs e)
		{
			try
			{
				trUpdate.Visible = true; trUpdate2.Visible = true;

				int _Year = int.Parse(drpYear.SelectedValue);
				// The employee number comes from the clicked LinkButton's CommandArgument. Any
				// parse or lookup failure falls into the catch below.
				int _EmpNo = int.Parse(((LinkButton)sender).CommandArgument.ToString());
				Web_EMP_Spec_Tash vEArz = _stProvider.GetEmp_Spec_Tash_EmpNo_Year(_Year ,_EmpNo);

				lblEmpNo.Text = vEArz.EMP_NO.ToString();
				hdSelectedEmpNo.Value = vEArz.EMP_NO.ToString();
				lblNameFamily.Text = vEArz.NAME + " " + vEArz.FAMILY;

				// clm names the Web_EMP_Spec_Tash column matching the month and is used in the sum
				// query. It defaults to "Tash1" when no branch matches.
				string clm="Tash1";
				int _Count = 0 ;
				if (drpMount.SelectedValue == "1") {
				    txtTimeInput.Text = vEArz.TASH1.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe1;
				    clm = "Tash1" ;
				    _Count = vEArz.TASH1;
				} else if (drpMount.SelectedValue == "2") {
				    txtTimeInput.Text = vEArz.TASH2.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe2;
				    clm = "Tash2" ;
				    _Count = vEArz.TASH2;
				} else if (drpMount.SelectedValue == "3") {
				    txtTimeInput.Text = vEArz.TASH3.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe3;
				    clm = "Tash3" ;
				    _Count = vEArz.TASH3;
				} else if (drpMount.SelectedValue == "4") {
				    txtTimeInput.Text = vEArz.TASH4.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe4;
				    clm = "Tash4" ;
				    _Count = vEArz.TASH4;
				} else if (drpMount.SelectedValue == "5") {
				    txtTimeInput.Text = vEArz.TASH5.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe5;
				    _Count = vEArz.TASH5;
				    clm = "Tash5" ;
				} else if (drpMount.SelectedValue == "6") {
				    txtTimeInput.Text = vEArz.TASH6.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe6;
				    _Count = vEArz.TASH6;
				    clm = "Tash6" ;
				} else if (drpMount.SelectedValue == "7") {
				    txtTimeInput.Text = vEArz.TASH7.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe7;
				    _Count = vEArz.TASH7;
				    clm = "Tash7" ;
				} else if (drpMount.SelectedValue == "8") {
				    txtTimeInput.Text = vEArz.TASH8.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe8;
				    _Count = vEArz.TASH8;
				    clm = "Tash8" ;
				} else if (drpMount.SelectedValue == "9") {
				    txtTimeInput.Text = vEArz.TASH9.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe9;
				    _Count = vEArz.TASH9;
				    clm = "Tash9" ;
				} else if (drpMount.SelectedValue == "10") {
				    txtTimeInput.Text = vEArz.TASH10.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe10;
				    _Count = vEArz.TASH10;
				    clm = "Tash10" ;
				} else if (drpMount.SelectedValue == "11") {
				    txtTimeInput.Text = vEArz.TASH11.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe11;
				    _Count = vEArz.TASH11;
				    clm = "Tash11" ;
				} else if (drpMount.SelectedValue == "12") {
				    txtTimeInput.Text = vEArz.TASH12.IntToTimeString_Three();
				    txtDescription.Text = vEArz.DesEzafe12;
				    _Count = vEArz.TASH12;
				    clm = "Tash12" ;
                    }

                    if (_Count > 0) { drpSign.SelectedValue = "0"; } else {drpSign.SelectedValue ="1" ;}
				
				lblMount.Text = drpMount.SelectedItem.Text ;
				lblMsg.Text = "";
				
					// Sums the chosen month's column over all rows of the year, then narrows them
					// to Session["SectionsNo"] with iscut=0 and sys_Active=1. The provider result
					// is converted with IntToTimeString_Three into lblSum.
					string _SSum = string.Format( "SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_EMP_Spec_Tash es WHERE es.YEAR_={1}",clm,drpYear.SelectedValue);
					string _SecQ = " and  SEC_No in(" + Session["SectionsNo"].ToString() + ") and iscut=0 and sys_Active=1";
					_SSum = _SSum + _SecQ;
					int _CountSum =  _stProvider.SumEmp_Spec_Count(_SSum);
					lblSum.Text = _CountSum.IntToTimeString_Three();
				GridView1.DataBind();
			}
			catch (Exception)
			{
				// Every failure in this handler shows the same fixed lblMsg text, so the exception
				// detail is lost.
				lblMsg.Text = "خطا";
			}
        }

		protected void drpYear_SelectedIndexChanged(object sender, EventArgs e)
		{
			// short.Parse throws for a year outside the short range. The filter is rebuilt with
			// the chosen year instead of CurrentYear.
			short _CurrentYear = short.Parse(drpYear.SelectedValue);
			string _f = "SEC_No in(" + Session["SectionsNo"].ToString() + ") and Year_="+ _CurrentYear + " and iscut=0 and sys_active=1" ;
			Session["SectionFilter"] = _f;
			GridView1.DataBind();
		}

		protected void drpMount_SelectedIndexChanged(object sender, EventArgs e)
		{
				// Reloads the edit fields and the column sum only while an employee is selected.
				// The grid is rebound either way, so the highlighted column follows the new month.
				if (hdSelectedEmpNo.Value != "0")
				{
					int _Year = int.Parse(drpYear.SelectedValue);
					int _EmpNo = int.Parse(hdSelectedEmpNo.Value);
					Web_EMP_Spec_Tash vEArz = _stProvider.GetEmp_Spec_Tash_EmpNo_Year(_Year ,_EmpNo);

					lblEmpNo.Text = vEArz.EMP_NO.ToString();
					hdSelectedEmpNo.Value = vEArz.EMP_NO.ToString();
					lblNameFamily.Text = vEArz.NAME + " " + vEArz.FAMILY;

					int _Count = 0;
					string clm = "Tash1";
					if (drpMount.SelectedValue == "1") {
					    txtTimeInput.Text = vEArz.TASH1.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe1;
					    _Count = vEArz.TASH1;
					    clm = "Tash1";
					} else if (drpMount.SelectedValue == "2") {
					    txtTimeInput.Text = vEArz.TASH2.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe2;
					    _Count = vEArz.TASH2;
					    clm = "Tash2";
					} else if (drpMount.SelectedValue == "3") {
					    txtTimeInput.Text = vEArz.TASH3.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe3;
					    _Count = vEArz.TASH3;
					    clm = "Tash3";
					} else if (drpMount.SelectedValue == "4") {
					    txtTimeInput.Text = vEArz.TASH4.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe4;
					    _Count = vEArz.TASH4;
					    clm = "Tash4";
					} else if (drpMount.SelectedValue == "5") {
					    txtTimeInput.Text = vEArz.TASH5.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe5;
					    _Count = vEArz.TASH5;
					    clm = "Tash5";
					} else if (drpMount.SelectedValue == "6") {
					    txtTimeInput.Text = vEArz.TASH6.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe6;
					    _Count = vEArz.TASH6;
					    clm = "Tash6";
					} else if (drpMount.SelectedValue == "7") {
					    txtTimeInput.Text = vEArz.TASH7.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe7;
					    _Count = vEArz.TASH7;
					    clm = "Tash7";
					} else if (drpMount.SelectedValue == "8") {
					    txtTimeInput.Text = vEArz.TASH8.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe8;
					    _Count = vEArz.TASH8;
					    clm = "Tash8";
					} else if (drpMount.SelectedValue == "9") {
					    txtTimeInput.Text = vEArz.TASH9.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe9;
					    _Count = vEArz.TASH9;
					    clm = "Tash9";
					} else if (drpMount.SelectedValue == "10") {
					    txtTimeInput.Text = vEArz.TASH10.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe10;
					    _Count = vEArz.TASH10;
					    clm = "Tash10";
					} else if (drpMount.SelectedValue == "11") {
					    txtTimeInput.Text = vEArz.TASH11.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe11;
					    _Count = vEArz.TASH11;
					    clm = "Tash11";
					} else if (drpMount.SelectedValue == "12") {
					    txtTimeInput.Text = vEArz.TASH12.IntToTimeString_Three();
					    txtDescription.Text = vEArz.DesEzafe12;
					    _Count = vEArz.TASH12;
					    clm = "Tash12";
                    }
					
					if(_Count>0)
						drpSign.SelectedValue ="0";
					else
						drpSign.SelectedValue ="1";

					string _SSum = string.Format("SELECT dbo.Min2Time(SUM(dbo.Time2Min(es.{0}))) FROM Web_EMP_Spec_Tash es WHERE es.YEAR_={1}", clm, drpYear.SelectedValue);
					string _SecQ = " and  SEC_No in(" + Session["SectionsNo"].ToString() + ") and IsCut=0 and sys_Active=1" ;
					_SSum = _SSum + _SecQ;
					
					int _CountSum = _stProvider.SumEmp_Spec_Count(_SSum);
					lblSum.Text = _CountSum.IntToTimeString_Three();
				}
			GridView1.DataBind();
		}


		protected void btnSave_Click(object sender, EventArgs e)
		{
			if(hdSelectedEmpNo.Value != "0") {
				// drpSign "0" gives a factor of +1 and any other value gives -1. The factor
				// multiplies TimeToint's result below.
				int _sign = 1 ;
				if (drpSign.SelectedValue == "0") {
					_sign = 1;
				} else {
					_sign = -1;
				}

				// The text must be at least 6 characters long, and its characters at indices 4 and
				// 5 must parse as an integer no greater than 59. For example, "012:75" yields
				// "75", which is rejected and nothing is saved.
				string _TimeInput = txtTimeInput.Text.Length >= 6 ? txtTimeInput.Text.Substring(4,2) : "";
				int _TimeInputNum;
				if (!int.TryParse(_TimeInput, out _TimeInputNum) || _TimeInputNum > 59 ) {
					lblMsg.Text = "لطفا زمان را درست وارد کنید";
					return;
				}


				int _Year = int.Parse(drpYear.SelectedValue);
				int _EmpNo = int.Parse(hdSelectedEmpNo.Value);
				// Counts this employee's rows for the year within Session["SectionsNo"]. A count
				// of zero stops the save, so only employees in those sections are written.
				string checkQuery = String.Format("SELECT COUNT(*) FROM Web_EMP_Spec_Tash es WHERE es.YEAR_={0} and es.EMP_NO={1} and SEC_No in({2})", _Year, _EmpNo, Session["SectionsNo"]);
				if (_stProvider.SumEmp_Spec_Count(checkQuery) == 0) {
					lblMsg.Text = "خطا";
					return;
				}

				// Loads the Emp_Spec record to change. Only the selected month's TASH and DesEzafe
				// fields are overwritten before Max_EzEmp_Spec_Update sends the record back.
				Emp_Spec vEArz = _stProvider.GetMainEmp_Spec_Max_EmpNO_Year(_Year ,_EmpNo);

				if (drpMount.SelectedValue == "1") {
				    vEArz.TASH1 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe1 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "2") {
				    vEArz.TASH2 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe2 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "3") {
				    vEArz.TASH3 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe3 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "4") {
				    vEArz.TASH4 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe4 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "5") {
				    vEArz.TASH5 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe5 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "6") {
				    vEArz.TASH6 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe6 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "7") {
				    vEArz.TASH7 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe7 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "8") {
				    vEArz.TASH8 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe8 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "9") {
				    vEArz.TASH9 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe9 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "10") {
				    vEArz.TASH10 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe10 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "11") {
				    vEArz.TASH11 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe11 = txtDescription.Text;
				} else if (drpMount.SelectedValue == "12") {
				    vEArz.TASH12 = _sign * txtTimeInput.TimeToint();
				    vEArz.DesEzafe12 = txtDescription.Text;
                    }

				_stProvider.Max_EzEmp_Spec_Update(vEArz);

				GridView1.DataBind();

				lblMsg.Text  = "عملیات انجام شد" ;
				trUpdate.Visible = false; trUpdate2.Visible = false;
				// Resetting to "0" ends the edit. After this, btnSave_Click and
				// drpMount_SelectedIndexChanged do nothing for an employee until one is chosen
				// again.
				hdSelectedEmpNo.Value="0";
			}
		}


		protected void btnSaveAll_Click(object sender, EventArgs e)
		{
		try {
			// A text shorter than 6 characters, or non-numeric characters at indices 4 and 5,
			// throws here. The outer catch then shows the fixed message instead of the time-format
			// message below.
			string _T1 = txtTimeInput1.Text.Substring(4,2);			
			int _TN = int.Parse(_T1);
			if (_TN > 59 ) {
				lblMsg.Text = "لطفا زمان را درست وارد کنید";
				return;
			}

			string _Year = drpYear.SelectedValue;
			string _Description =  "";
			// Builds the SQL literal for the new value. For example, TimeToint returning 90 gives
			// "90" with sign "0" and "-90" otherwise.
			if (drpSign1.SelectedValue == "0") {
				_Description = txtTimeInput1.TimeToint().ToString() ;
			} else {
				_Description = "-" + txtTimeInput1.TimeToint().ToString() ;
			}

			string _CallName ="" ;
			string _CallDes ="DesEzafe11" ;
			// Picks the TASH and DesEzafe column names for the month. If nothing matches,
			// _CallName stays empty, the UPDATE text is malformed, and the provider's failure ends
			// up in the catch.
			if (drpMount.SelectedValue == "1") {
				 _CallName = "TASH1" ;
				 _CallDes = "DesEzafe1" ;
			} else if (drpMount.SelectedValue == "2") {
				 _CallName = "TASH2" ;
				 _CallDes = "DesEzafe2" ;
			} else if (drpMount.SelectedValue == "3") {
				 _CallName = "TASH3" ;
				 _CallDes = "DesEzafe3" ;
			} else if (drpMount.SelectedValue == "4") {
				 _CallName = "TASH4" ;
				 _CallDes = "DesEzafe4" ;
			} else if (drpMount.SelectedValue == "5") {
				 _CallName = "TASH5" ;
				 _CallDes = "DesEzafe5" ;
			} else if (drpMount.SelectedValue == "6") {
				 _CallName = "TASH6" ;
				 _CallDes = "DesEzafe6" ;
			} else if (drpMount.SelectedValue == "7") {
				 _CallName = "TASH7" ;
				 _CallDes = "DesEzafe7" ;
			} else if (drpMount.SelectedValue == "8") {
				 _CallName = "TASH8" ;
				 _CallDes = "DesEzafe8" ;
			} else if (drpMount.SelectedValue == "9") {
				 _CallName = "TASH9" ;
				 _CallDes = "DesEzafe9" ;
			} else if (drpMount.SelectedValue == "10") {
				 _CallName = "TASH10" ;
				 _CallDes = "DesEzafe10" ;
			} else if (drpMount.SelectedValue == "11") {
				 _CallName = "TASH11" ;
				 _CallDes = "DesEzafe11" ;
			} else if (drpMount.SelectedValue == "12") {
				 _CallName = "TASH12";
				 _CallDes = "DesEzafe12" ;
                }

			// Doubles each single quote and wraps the result in quotes so it becomes an SQL string
			// literal. For example, O'Neil becomes 'O''Neil'.
			string _DescriptionForEzafe = "'" + txtDescription.Text.Replace("'", "''") + "'";

			// Sets the same value and description for every Emp_Spec row of the year whose
			// employee appears in Web_EMP_Spec_Tash under Session["SectionsNo"]. The description
			// comes from txtDescription, the single-edit box, not from a separate field.
			string SQuery = "UPDATE Emp_Spec SET " + _CallName + "=" + _Description + "," + _CallDes + "=" + _DescriptionForEzafe + " WHERE YEAR_=" + _Year ;
			SQuery += " and emp_no in (select EMP_NO from Web_EMP_Spec_Tash where SEC_No in(" + Session["SectionsNo"].ToString() + "))";
			_stProvider.EmpEspcUpdateAll(SQuery);

			GridView1.DataBind();
			hdSelectedEmpNo.Value="0";
			trUpdate.Visible = false ;
			trUpdate2.Visible = false ;
			lblMsg.Text = "تغییرات انجام شد";
		} catch {
			lblMsg.Text = "خطا";
		    }
		}

		protected void btnCancel_Click(object sender, EventArgs e)
		{
			// Only clears the selection and hides the edit rows. Nothing is written to the
			// database.
			hdSelectedEmpNo.Value = "0" ;
			trUpdate.Visible = false ;
			trUpdate2.Visible = false ;
			lblMsg.Text = "" ;
        }


		protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)  
		{
			if (e.Row.RowType == DataControlRowType.DataRow)  
			{
				// The month's grid column sits two cells after its number. For example, month 7
				// colours cell 9. This assumes the grid keeps two leading columns before the
				// twelve month columns.
				int _Mount = int.Parse(drpMount.SelectedValue) ;
				_Mount = _Mount + 2;
				e.Row.Cells[_Mount ].BackColor = System.Drawing.Color.Yellow;
				// The (double) cast unboxes Emp_No, so it only succeeds when the bound value is a
				// boxed double. Matching hdSelectedEmpNo turns the selected employee's month cell
				// red instead of yellow.
				if((double)(DataBinder.Eval(e.Row.DataItem, "Emp_No")) == double.Parse(hdSelectedEmpNo.Value.ToString()))
				{
					e.Row.Cells[_Mount ].BackColor = System.Drawing.Color.Red;
				}
			}
		}

    }
}
