// Stand-in for Microsoft ReportViewer for Web Forms (class Microsoft.Reporting.WebForms.ReportParameter).
using System.Collections.Specialized;

namespace Microsoft.Reporting.WebForms
{
    public class ReportParameter
    {
        private readonly StringCollection values = new StringCollection();

        public ReportParameter(string name)
        {
            Name = name;
        }

        public ReportParameter(string name, string value)
            : this(name)
        {
            values.Add(value);
        }

        /// <summary>
        /// Name is internal and read-only here, while the library class exposes it publicly with a
        /// setter.
        /// </summary>
        internal string Name { get; private set; }

        public StringCollection Values
        {
            get { return values; }
        }
    }
}
