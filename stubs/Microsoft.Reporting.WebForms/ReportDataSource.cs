// Stand-in for Microsoft ReportViewer for Web Forms (class Microsoft.Reporting.WebForms.ReportDataSource).
namespace Microsoft.Reporting.WebForms
{
    public class ReportDataSource
    {
        // the data set name the report definition binds to
        public string Name { get; set; }

        // the rows: an IEnumerable of objects whose public properties are the columns
        public object Value { get; set; }
    }
}
