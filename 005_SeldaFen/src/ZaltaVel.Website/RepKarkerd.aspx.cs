/*
 * Declares the state of an ASP.NET Web Forms page as a partial class: a static array, an XML
 * document and several typed lists, with no logic of their own.
 */
#region " USING "

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using Microsoft.Practices.EnterpriseLibrary.Logging;
using System.Drawing.Imaging;
using Microsoft.Reporting.WebForms;
using Vars;
using Core;
// Additional namespace references to support LINQ Queries
using System.Xml;
using System.Collections.Generic;
using Telerik.Web.UI;
#endregion


namespace SeldaFen
{
    public partial class RepKarkerd : System.Web.UI.Page
    {
        #region " --- Declaration "

        #region " PUBLIC "

        /// <summary>
        /// Being static, this array is shared by every instance of the page, and so by all
        /// concurrent requests, unlike the instance fields below, which start unset with each new
        /// page instance.
        /// </summary>
        private static int[] Shift;

        #region " XML "
        XmlDocument xd;
        #endregion

        List<troubleshootingItems> _troubleshootingItems;

        /// <summary>
        /// These fields are public, so code holding the page instance, such as its markup, can read
        /// or replace them.
        /// </summary>
        public  List<TabTrafic> _TabTrafic;

        public List<GlobalVars> _SummaryforPrint;
        public List<AbsentPresent> _AbsentPresent;
        public DayList _DayList;
        public List<AbsentPersonnel> List_AbsentPersonnel;
        public List<TradodDarYekRozKhas> List_TradodDarYekrozKhas;
        public List<HozorKhales> List_HozorKhales;

        #endregion
        #endregion
    }
}
