// Stand-in for Microsoft ReportViewer for Web Forms (class Microsoft.Reporting.WebForms.LocalReport).
// Keeps what the page gives it; ReportViewer shows it. The report definition is not processed.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;

namespace Microsoft.Reporting.WebForms
{
    public class LocalReport
    {
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        internal List<ReportParameter> Parameters
        {
            get { return parameters; }
        }

        // a parameter set again replaces the earlier one of the same name
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            // Any name is kept here, while ReportViewer throws for a parameter that the report
            // definition does not declare.
            foreach (ReportParameter parameter in parameters)
            {
                int index = this.parameters.FindIndex(p => p.Name == parameter.Name);
                if (index < 0)
                    this.parameters.Add(parameter);
                else
                    this.parameters[index] = parameter;
            }
        }

        // nothing to process: the viewer shows the current data when it renders
        public void Refresh()
        {
        }

        // the definition is read and not used
        public void LoadReportDefinition(TextReader reportDefinition)
        {
            reportDefinition.ReadToEnd();
        }
    }
}
