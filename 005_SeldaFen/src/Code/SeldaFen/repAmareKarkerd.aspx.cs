/*
 * Builds a local RDLC report for a chosen year, month and set of sections. The first load sets the
 * access form name, selects the current month, fills the year from useParmfileDate and lists the
 * sections allowed by session SectionsNo. The view click turns the ticked sections into a comma
 * list and uses DropDownList1 to choose one of two dataset and report-file pairs. It then passes
 * title, subtitle, date, footer, year and month as report parameters.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using Common;
using Microsoft.Reporting.WebForms;
using System.Collections.Generic;

namespace SeldaFen
{
    public partial class repAmareKarkerd : System.Web.UI.Page
    {
        private CoreProvider _stProvider = new CoreProvider();

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // The form name is kept in ViewState for the footer lookup on later clicks, and in
                // Session as FormID.
                CheckUserAccess1.FormName = "acN59";
                this.ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                // hdFiterShowType is 1 on first load and when the view click stops early, and 0
                // once a report is built.
                hdFiterShowType.Value = "1";
                Session.Add("FormID", CheckUserAccess1.FormName);
                // The value from GetDateItem is treated as 1-based, so subtracting 1 gives the
                // index into Items.
                DropDownList2.Items[csFunctions .GetDateItem(System.DateTime.Now.Date.ToOADate(),1)-1].Selected = true;
                
                txtYear.Text = _stProvider.useParmfileDate().CUR_YEAR.Value.ToString();                
                if (Session["SectionsNo"] != null)
                {
                    var dt = new List<SECTION>();
                    dt = _stProvider.SECTION_GetAllBySec_No(Session["SectionsNo"].ToString());
                    CheckBoxList1.DataSource = dt;
                    CheckBoxList1.DataValueField = "Sec_No";
                    CheckBoxList1.DataTextField = "Title";
                    CheckBoxList1.DataBind();
                    // hdCountSections records how many sections were listed.
                    hdCountSections.Value = dt.Count.ToString();
                }
            }
        }
        protected void btnView_Click(object sender, EventArgs e)
        {
            string UserAccessFormName = (string)this.ViewState["UserAccessFormName"];

            hdFiterShowType.Value = "0";
            panReport.Visible = false;
            // Starting with -1 keeps the list non-empty and makes "nothing ticked" easy to detect.
            // For example, ticking sections 3 and 5 gives "-1,3,5".
            string dbselectstr = "-1";
            for (int i = 0; i <= CheckBoxList1.Items.Count - 1; i++)
            {
                if (CheckBoxList1.Items[i].Selected)
                {
                    dbselectstr = dbselectstr + "," + CheckBoxList1.Items[i].Value;
                }
            }
            // A value still equal to -1 means nothing was ticked. The code shows a message,
            // restores the flag and stops before touching the viewer.
            if (dbselectstr == "-1")
            {
                UcMessageBox1.Text = "لطفا ابتدا یک بخش انتخاب نمایید";
                hdFiterShowType.Value = "1";
                return;
            }
            // Reset clears the previous report before a new data source is added, so sources do
            // not pile up across clicks.
            ReportViewer1.Reset();
            var repdata = new Microsoft.Reporting.WebForms.ReportDataSource();

            // The source is added before its Name and Value are set. It is the same object, so the
            // assignments below still take effect.
            ReportViewer1.LocalReport.DataSources.Add(repdata);
            // Value 0 picks the first dataset and report file, and any other value picks the
            // second pair. Each dataset name must match the one in its RDLC.
            if (DropDownList1.SelectedValue == "0")
            {
                repdata.Name = "AmareKarkerd"; // Name of the report dataset in our .RDLC file
                repdata.Value = _stProvider.sp_AmareKarkerd(txtYear.Text, DropDownList2.SelectedValue, dbselectstr); ;
                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintAmareKarkard.rdlc";
            }
            else
            {
                repdata.Name = "AmareKarkerd2"; // Name of the report dataset in our .RDLC file
                repdata.Value = _stProvider.sp_AmareKarkerd2(txtYear.Text, DropDownList2.SelectedValue, dbselectstr); ;
                ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintAmareKarkard2.rdlc";

            }
            // Parameter names must match those declared in the selected RDLC. SetParameters
            // matches them by name, not by array order.
            ReportParameter param1 = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);

            ReportParameter param5;
            if (DropDownList1.SelectedValue == "0")
            {
                param5 = new ReportParameter("RepSubTitle", "آمار کارکرد");
            }
            else
            {
                param5 = new ReportParameter("RepSubTitle", "متوسط آمار کارکرد");
            }
            ReportParameter param2 = new ReportParameter("RepDate", csFunctions.GetCurrentPersianDate());
            ReportParameter param3 = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(UserAccessFormName));
            ReportParameter param4 = new ReportParameter("Year_",txtYear.Text );
            // The month's display text, not its value, is what the report receives.
            ReportParameter param6 = new ReportParameter("Month_",DropDownList2.SelectedItem.Text);

            ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { param4, param6, param1, param5, param2, param3 });
            ReportViewer1.LocalReport.Refresh();
            // The panel, hidden at the start of the click, is shown again only after the report is
            // fully configured.
            panReport.Visible = true;
        }

    }
}
