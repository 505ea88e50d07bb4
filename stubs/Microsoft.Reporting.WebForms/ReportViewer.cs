// Stand-in for Microsoft ReportViewer for Web Forms (class Microsoft.Reporting.WebForms.ReportViewer).
// Renders the local report's path, its parameters as a table and each data source as a table (one column per
// public property of simple type, one row per item), all HTML-encoded. Nothing is kept across postbacks: the page
// fills the report in the request that shows it. There are no pages, so PageNavigation is never raised.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Microsoft.Reporting.WebForms
{
    public delegate void PageNavigationEventHandler(object sender, PageNavigationEventArgs e);

    public class PageNavigationEventArgs : EventArgs
    {
        /// <summary>
        /// NewPage has only a private setter that nothing here calls, so it always reads 0; the
        /// library's event args carry the requested page number.
        /// </summary>
        public int NewPage { get; private set; }
    }

    public class ReportViewer : WebControl
    {
        private static readonly object EventPageNavigation = new object();
        private LocalReport localReport = new LocalReport();

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public event PageNavigationEventHandler PageNavigation
        {
            add { Events.AddHandler(EventPageNavigation, value); }
            remove { Events.RemoveHandler(EventPageNavigation, value); }
        }

        /// <summary>
        /// Reset only replaces the local report here, whereas the library's Reset returns the whole
        /// viewer to its default settings.
        /// </summary>
        public void Reset()
        {
            localReport = new LocalReport();
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            if (string.IsNullOrEmpty(localReport.ReportPath) && localReport.DataSources.Count == 0)
                return;
            writer.RenderBeginTag(HtmlTextWriterTag.H3);
            writer.WriteEncodedText(localReport.ReportPath ?? "");
            writer.RenderEndTag();

            if (localReport.Parameters.Count > 0)
            {
                List<string[]> rows = new List<string[]>();
                foreach (ReportParameter parameter in localReport.Parameters)
                {
                    string[] values = new string[parameter.Values.Count];
                    parameter.Values.CopyTo(values, 0);
                    rows.Add(new string[] { parameter.Name, string.Join(", ", values) });
                }
                RenderTable(writer, "ReportParameters", new string[] { "Name", "Value" }, rows);
            }

            foreach (ReportDataSource source in localReport.DataSources)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.H4);
                writer.WriteEncodedText(source.Name ?? "");
                writer.RenderEndTag();
                RenderDataSource(writer, source.Value);
            }
        }

        private static void RenderDataSource(HtmlTextWriter writer, object value)
        {
            IEnumerable items = value as IEnumerable;
            if (value == null || value is string || items == null)
                items = value == null ? new object[0] : new object[] { value };

            Type itemType = null;
            foreach (Type type in (value == null ? typeof(object) : value.GetType()).GetInterfaces())
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    itemType = type.GetGenericArguments()[0];
            }
            List<object> list = new List<object>();
            foreach (object item in items)
                list.Add(item);
            if ((itemType == null || itemType == typeof(object)) && list.Count > 0 && list[0] != null)
                itemType = list[0].GetType();

            List<PropertyInfo> columns = new List<PropertyInfo>();
            if (itemType != null && !IsSimple(itemType))
            {
                foreach (PropertyInfo property in itemType.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (property.CanRead && property.GetIndexParameters().Length == 0 && IsSimple(property.PropertyType))
                        columns.Add(property);
                }
            }

            string[] header;
            List<string[]> rows = new List<string[]>();
            if (columns.Count == 0)
            {
                header = new string[] { "Value" };
                foreach (object item in list)
                    rows.Add(new string[] { Format(item) });
            }
            else
            {
                header = columns.ConvertAll(c => c.Name).ToArray();
                foreach (object item in list)
                {
                    string[] row = new string[columns.Count];
                    for (int i = 0; i < columns.Count; i++)
                    {
                        try { row[i] = item == null ? "" : Format(columns[i].GetValue(item, null)); }
                        catch (Exception) { row[i] = ""; }
                    }
                    rows.Add(row);
                }
            }
            RenderTable(writer, "ReportData", header, rows);
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(TimeSpan) || type == typeof(Guid);
        }

        private static string Format(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        private static void RenderTable(HtmlTextWriter writer, string cssClass, string[] header, List<string[]> rows)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Class, cssClass);
            writer.AddAttribute(HtmlTextWriterAttribute.Border, "1");
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (string name in header)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Th);
                writer.WriteEncodedText(name);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
            foreach (string[] row in rows)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                foreach (string cell in row)
                {
                    writer.RenderBeginTag(HtmlTextWriterTag.Td);
                    writer.WriteEncodedText(cell);
                    writer.RenderEndTag();
                }
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }
}
