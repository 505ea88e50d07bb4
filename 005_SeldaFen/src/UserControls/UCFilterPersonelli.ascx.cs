/*
 * Builds a SQL condition string from a set of filter controls. On the first request, and only when
 * the session holds "SectionsNo", Page_Load fills five checkbox lists from CoreProvider and
 * selects every item. MakeFilter must be called before filterString is read. It starts from " 1=1
 * " and appends one " and ..." clause per filter that applies, then an optional ORDER BY. The
 * ORDER BY comes last, so the string can only be used where it ends the query text.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Core;

namespace SeldaFen.UserControls
{
    public partial class UCFilterPersonelli : System.Web.UI.UserControl
    {
        /// <summary>
        /// Stays null until MakeFilter runs, and each call rebuilds it from scratch instead of
        /// appending to an earlier result.
        /// </summary>
        public string filterString;

        CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            // Binding only on the first request keeps postbacks from resetting the user's checkbox
            // choices back to all-selected.
            if (!IsPostBack)
            {
                // Without this session value no list is bound. MakeFilter then still works, but
                // each list clause becomes "in (-1)".
                if (Session["SectionsNo"] != null)
                {
                    chkGroupList.DataSource = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString());
                    chkGroupList.DataTextField = "TITLE";
                    chkGroupList.DataValueField = "SEC_NO";
                    chkGroupList.DataBind();
                    hdGroupList.Value = chkGroupList.Items.Count.ToString();
                    // Every item starts selected, so an untouched filter covers all sections. The
                    // same pattern follows for the other four lists.
                    for (int i = 0; i <= chkGroupList.Items.Count - 1; i++)
                        chkGroupList.Items[i].Selected = true;

                    chkEmployeeType.DataSource = _stProvider.EmpType_GetAll();
                    chkEmployeeType.DataValueField = "Emptype_no";
                    chkEmployeeType.DataTextField = "title";
                    chkEmployeeType.DataBind();
                    hdEmployeeType.Value = chkEmployeeType.Items.Count.ToString();
                    for (int i = 0; i <= chkEmployeeType.Items.Count - 1; i++)
                        chkEmployeeType.Items[i].Selected = true;

                    chkGrade.DataSource = _stProvider.GRADE_GetAll();
                    chkGrade.DataValueField = "GRADE_NO";
                    chkGrade.DataTextField = "TITLE";
                    chkGrade.DataBind();
                    hdchkGrade.Value = chkGrade.Items.Count.ToString();
                    for (int i = 0; i <= chkGrade.Items.Count - 1; i++)
                        chkGrade.Items[i].Selected = true;

                    chkSpGroup.DataSource = _stProvider.SPECIAL_GRP_GetAll();
                    chkSpGroup.DataValueField = "spgrp_no";
                    chkSpGroup.DataTextField = "title";
                    chkSpGroup.DataBind();
                    hdchkSpGroup.Value = chkSpGroup.Items.Count.ToString();
                    for (int i = 0; i <= chkSpGroup.Items.Count - 1; i++)
                        chkSpGroup.Items[i].Selected = true;


                    chkWorkGroup.DataSource = _stProvider.GROUP_GetAll();
                    chkWorkGroup.DataValueField = "GRP_NO";
                    chkWorkGroup.DataTextField = "TITLE";
                    chkWorkGroup.DataBind();
                    hdchkWorkGroup.Value = chkWorkGroup.Items.Count.ToString();
                    for (int i = 0; i <= chkWorkGroup.Items.Count - 1; i++)
                        chkWorkGroup.Items[i].Selected = true;
                }
            }
        }

        public void MakeFilter()
        {
            // The constant-true " 1=1 " lets every later clause begin with " and ", whichever ones
            // are added.
            filterString = " 1=1 ";

            decimal cardFrom, cardTo;
            // The range applies only when both boxes are filled and both parse. For example, "100"
            // and "250" give " and  (Emp_NO >= 100 and  Emp_NO <=250)". One blank or unparsable
            // bound drops the clause entirely. Only the re-formatted decimal enters the text.
            if (txtCardFrom.Text != String.Empty && txtCardTo.Text != String.Empty
                && decimal.TryParse(txtCardFrom.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out cardFrom)
                && decimal.TryParse(txtCardTo.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out cardTo))
                filterString += " and  (Emp_NO >= " + cardFrom.ToString(CultureInfo.InvariantCulture) + " and  Emp_NO <=" + cardTo.ToString(CultureInfo.InvariantCulture) + ")";

            // Same rule as the card range, applied to PERS_NO.
            decimal persFrom, persTo;
            if (txtPersFrom.Text != String.Empty && txtPersTo.Text != String.Empty
                && decimal.TryParse(txtPersFrom.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out persFrom)
                && decimal.TryParse(txtPersTo.Text, NumberStyles.Number, CultureInfo.InvariantCulture, out persTo))
                filterString += " and  (PERS_NO >= " + persFrom.ToString(CultureInfo.InvariantCulture) + " and  PERS_NO <=" + persTo.ToString(CultureInfo.InvariantCulture) + ")";

            // Both dates must be picked. Each is written as yyyy-MM-dd and converted with SQL
            // Server style 20, so the server's date settings don't affect how it is read.
            if (DateSFrom.SelectedDateTime != null && DateSTo.SelectedDateTime != null)
                filterString +=
                    " and (EMP_DATE >= CONVERT(DATETIME, ' "+ DateSFrom.SelectedDateTime.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)+" ',20) " +
                    "and  EMP_DATE <= CONVERT(DATETIME, ' " + DateSTo.SelectedDateTime.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " ',20))";

            // Same two-date rule as the start-date range, applied to END_DATE.
            if (DateEFrom.SelectedDateTime != null && DateETo.SelectedDateTime != null)
                filterString += 
                    " and (END_DATE >= CONVERT(DATETIME, ' " + DateEFrom.SelectedDateTime.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " ',20) " +
                    "and END_DATE <= CONVERT(DATETIME, ' " +  DateETo.SelectedDateTime.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) + " ',20))";

            // Only one ticked box narrows by SEX. With both ticked or neither, no SEX clause is
            // added.
            if (chkMan.Checked && !chkWoman.Checked)
                filterString += " and SEX= 1";
            if (chkWoman.Checked && !chkMan.Checked)
                filterString += " and SEX= 0";

            // The "-1" seed keeps the IN list non-empty when nothing is selected. With values 3
            // and 7 selected the clause becomes " and Sec_No in (-1,3,7)".
            string groupList = "-1";
            for (int i = 0; i < chkGroupList.Items.Count; i++)
            {
                if (chkGroupList.Items[i].Selected)
                    groupList = groupList + "," + chkGroupList.Items[i].Value;
            }

            groupList = " and Sec_No in (" + groupList + ")";
            filterString += groupList;


            string empTypes = "-1";
            for (int i = 0; i <= chkEmployeeType.Items.Count - 1; i++)
            {
                if (chkEmployeeType.Items[i].Selected)
                    empTypes = empTypes + "," + chkEmployeeType.Items[i].Value;
            }
            empTypes = " and Emp_type in (" + empTypes + ")";
            filterString += empTypes;

            string grdNo = "-1";
            for (int i = 0; i <= chkGrade.Items.Count - 1; i++)
            {
                if (chkGrade.Items[i].Selected)
                    grdNo = grdNo + "," + chkGrade.Items[i].Value;
            }
            grdNo = " and GRADE_NO in (" + grdNo + ")";
            filterString += grdNo;

            string spGrpNo = "-1";
            for (int i = 0; i <= chkSpGroup.Items.Count - 1; i++)
            {
                if (chkSpGroup.Items[i].Selected)
                    spGrpNo = spGrpNo + "," + chkSpGroup.Items[i].Value;
            }
            // ISNULL turns a missing Grp4_No into -1, and -1 is always in the list, so rows
            // without a special group always pass this clause.
            spGrpNo = " and ISNULL(Grp4_No, -1) in (" + spGrpNo + ")";
            filterString += spGrpNo;

            string wrkgrp = "-1";
            for (int i = 0; i <= chkWorkGroup.Items.Count - 1; i++)
            {
                if (chkWorkGroup.Items[i].Selected)
                {
                    wrkgrp = wrkgrp + "," + chkWorkGroup.Items[i].Value;
                }
            }
            wrkgrp = " and GRP_NO in (" + wrkgrp + ")";
            filterString += wrkgrp;

            // "1" keeps active rows, "2" keeps inactive rows, and any other value adds no
            // sys_Active clause.
            if (rdListMain.SelectedValue == "1")
                filterString += " and sys_Active=1";
            else if (rdListMain.SelectedValue == "2")
                filterString += " and sys_Active=0 ";

            // int.Parse throws if the selected value is not an integer. Integers outside 1 to 15
            // fall through the switch and add no ORDER BY.
            int srtType = int.Parse(drpRoprtOrder.SelectedValue);

            switch (srtType)
            {
                case 1:
                    filterString += " order by SEC_NO";
                    break;
                case 2:
                    filterString += " order by Pers_NO";
                    break;
                case 3:
                    filterString += " order by Family,Name";
                    break;
                case 4:
                    filterString += " order by Name";
                    break;
                case 5:
                    filterString += " order by Family";
                    break;
                case 6:
                    filterString += " order by Name,Family";
                    break;
                case 7:
                    filterString += " order by GRADE_NO";
                    break;
                case 8:
                    filterString += " order by POS_NO";
                    break;
                case 9:
                    filterString += " order by EMP_DATE";
                    break;
                case 10:
                    filterString += " order by Sex";
                    break;
                case 11:
                    filterString += " order by Emp_NO";
                    break;
                case 12:
                    filterString += " order by Emptype_no";
                    break;
                case 13:
                    filterString += " order by GRP_NO";
                    break;
                case 14:
                    filterString += " order by END_DATE";
                    break;
                case 15:
                    filterString += " order by Grp4_No";
                    break;
            }
        }
    }
}
