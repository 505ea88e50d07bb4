/*
 * Sends a GridView to the browser as an Excel or Word download. Export collects the header, data
 * and footer rows into a new Table and runs each through PrepareControlForExport, which replaces
 * interactive controls with plain text. It then renders the table as HTML straight into the
 * response. Because the response is ended afterwards, nothing else on the page is written for that
 * request.
 */
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace SeldaFen.Class
{
    public class GridViewExportUtil
    {
        public static void Export(string fileName, GridView gv, ExportType expType)
        {
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.AddHeader(
                "content-disposition", string.Format("attachment; filename={0}", fileName));
            // Any other ExportType leaves the response's existing content type in place.
            if (expType == ExportType.ExportToExcel)
            {
                HttpContext.Current.Response.ContentType = "application/ms-excel";
            }
            else if (expType == ExportType.ExportToWord)
            {
                HttpContext.Current.Response.ContentType = "application/vnd.word";
            }
            using (StringWriter sw = new StringWriter())
            {
                using (System.Web.UI.HtmlTextWriter htw = new System.Web.UI.HtmlTextWriter(sw))
                {
                    //  Create a table to contain the grid
                    Table table = new Table();

                    //  include the gridline settings
                    table.GridLines = gv.GridLines;

                    //  add the header row to the table
                    if (gv.HeaderRow != null)
                    {
                        // Each row is cleaned before it is added, so buttons and links are gone
                        // before rendering.
                        PrepareControlForExport(gv.HeaderRow);
                        table.Rows.Add(gv.HeaderRow);
                    }

                    //  add each of the data rows to the table
                    foreach (GridViewRow row in gv.Rows)
                    {
                        PrepareControlForExport(row);
                        table.Rows.Add(row);
                    }

                    //  add the footer row to the table
                    if (gv.FooterRow != null)
                    {
                        PrepareControlForExport(gv.FooterRow);
                        table.Rows.Add(gv.FooterRow);
                    }

                    //  render the table into the htmlwriter
                    table.RenderControl(htw);

                    //  render the htmlwriter into the response
                    HttpContext.Current.Response.Write(sw.ToString());
                    // Flush sends the HTML, and End then stops the page so its own markup is not
                    // appended to the download.
                    HttpContext.Current.Response.Flush();
                    HttpContext.Current.Response.End();
                }
            }
        }

        /// <summary>
        /// Walks a control tree depth-first. LinkButton, ImageButton and HyperLink controls are
        /// removed outright. A DropDownList becomes its selected item's text, and a CheckBox
        /// becomes one of two fixed words depending on Checked.
        /// </summary>
        private static void PrepareControlForExport(Control control)
        {
            for (int i = 0; i < control.Controls.Count; i++)
            {
                Control current = control.Controls[i];
                if (current is LinkButton)
                {
                    control.Controls.Remove(current);
                }
                else if (current is ImageButton)
                {
                    control.Controls.Remove(current);

                }
                else if (current is HyperLink)
                {
                    control.Controls.Remove(current);
                }
                else if (current is DropDownList)
                {
                    control.Controls.Remove(current);
                    // AddAt(i) puts the literal at the list's old position, so the cell keeps its
                    // order.
                    control.Controls.AddAt(i, new LiteralControl((current as DropDownList).SelectedItem.Text));
                }
                else if (current is CheckBox)
                {
                    control.Controls.Remove(current);
                    control.Controls.AddAt(i,
                        (new LiteralControl((current as CheckBox).Checked == true
                                                ? "بله"
                                                : "خير")));
                }

                // Recurses into nested controls such as the contents of each table cell.
                if (current.HasControls())
                {
                    PrepareControlForExport(current);
                }
            }

        }
    }

}
