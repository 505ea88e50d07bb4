/*
 * Builds a blank printable shift sheet as a local RDLC report on every page load. The form
 * identifier is stored on the first request only and read back from ViewState on each request. It
 * then names the footer text and the report parameters.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen;
using Microsoft.Reporting.WebForms;

namespace SeldaFen
{
    public partial class repEmptyShift : System.Web.UI.Page
    {
        CoreProvider _stProvider = new CoreProvider();
        
        protected void Page_Load(object sender, EventArgs e)
        {
            #region CheckUserAccess
            if (!IsPostBack)
            {
                // Set only on the first request; postbacks read the same value back from
                // ViewState.
                CheckUserAccess1.FormName = "acN90";
                ViewState.Add("UserAccessFormName", CheckUserAccess1.FormName);
                Session.Add("FormID", CheckUserAccess1.FormName);
            }
            string _UserAccessFormName = (string)ViewState["UserAccessFormName"];

            #endregion CheckUserAccess

            panReport.Visible = false;

            // One default-constructed row lets the report render its layout without real data.
            repYearly repYear = new repYearly();

            List<repYearly> _list = new List<repYearly>();
            _list.Add(repYear);

            // Reset clears the viewer's report definition before the data source and path are set
            // again.
            this.ReportViewer1.Reset();

            Microsoft.Reporting.WebForms.ReportDataSource Source = new Microsoft.Reporting.WebForms.ReportDataSource();
            // This name must match the dataset name inside the RDLC file, or rendering fails.
            Source.Name = "repYearly";
            Source.Value = _list;
            this.ReportViewer1.LocalReport.DataSources.Add(Source);


            this.ReportViewer1.LocalReport.ReportPath = "Reports\\repPrintemptyTimeShift.rdlc";


            ReportParameter par = new ReportParameter("RepTitleSeldaFen", PelbeLixProperties.RepTitleSeldaFen);
            ReportParameter Subpar = new ReportParameter("RepSubTitle", "تایم شیفت ماهیانه");
            ReportParameter repSubFooter = new ReportParameter("RepSubFooter", _stProvider.GetRepSubFooter(_UserAccessFormName));

            this.ReportViewer1.LocalReport.SetParameters(new ReportParameter[] { par, Subpar, repSubFooter });
            this.ReportViewer1.LocalReport.Refresh();

            // The panel stays hidden if any setup step above throws.
            panReport.Visible = true;
        }
    }
}
