/*
 * Declares part of a page class with one static string field that all requests and instances
 * share.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Core;
using SeldaFen.UserControls;
using Microsoft.Reporting.WebForms;
using Vars;
using Common;
using System.Data.Linq;
using System.Web.Security;

namespace SeldaFen
{
    public partial class RepKarkerd : Page
    {
        private static string oprationstr = "";
    }
}
