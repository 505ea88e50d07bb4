using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Threading;

namespace SeldaFen.Class
{
    /// <summary>
    /// Base page class, all pages should inherit this instead of System.Web.UI.Page.
    /// </summary>
    public class BasePage : System.Web.UI.Page
    {
        #region Event Handlers.

        DateTime _startTime = System.DateTime.Now;
        Hashtable _basePageHash = new Hashtable();

        /// <summary>
        /// Page error event, which log the error.
        /// </summary>
        /// <param name="sender"> standard parameter.</param>
        /// <param name="e">standard parameter.</param>
        protected void Page_Error(object sender, EventArgs e)
        {
            // Log the exception.
            LogProvider.WriteLog(this, MethodBase.GetCurrentMethod(), "", Context.Error);
        }

        /// <summary>
        /// Page unload event, record logs of page load processes.
        /// </summary>
        /// <param name="sender"> standard parameter.</param>
        /// <param name="e">standard parameter.</param>
        protected void Page_Unload(object sender, EventArgs e)
        {
            // Get execute time.
            double executeSecond = GetMilliSecond(System.DateTime.Now) - GetMilliSecond(_startTime);
            LogProvider.WriteViewPageLoad(this._basePageHash, this, executeSecond.ToString());
        }

        /// <summary>
        /// Convert one time to millisecond format.
        /// </summary>
        /// <param name="dateTime"></param>
        /// <returns>milliSecond for time paramerer.</returns>
        double GetMilliSecond(DateTime dateTime)
        {
            return dateTime.Hour * 60 * 60 * 1000 + dateTime.Minute * 60 * 1000 + dateTime.Second * 1000 + dateTime.Millisecond;
        }

        /// <summary>
        /// Page pre init event.
        /// Record browser information.
        /// </summary>
        /// <param name="sender"> standard parameter.</param>
        /// <param name="e">standard parameter.</param>
        protected void Page_PreInit(object sender, EventArgs e)
        {
            _basePageHash.Add("Browser", Request.Browser.Type.ToString());
            _basePageHash.Add("Url", Request.ToString());
            _basePageHash.Add("UserAgent", Request.UserAgent.ToString());
            _basePageHash.Add("UserHostAddress", Request.UserHostAddress.ToString());
            _basePageHash.Add("UserHostName", Request.UserHostName.ToString());
            if (Request.UrlReferrer == null)
            {
                _basePageHash.Add("UrlReferrer", "Null");
            }
            else
            {
                _basePageHash.Add("UrlReferrer", Request.UrlReferrer.ToString());
            }
        }

        #endregion Event Handlers.

        #region Common Functions.

        /// <summary>
        /// Display message to caption of MessageBoxArea
        /// </summary>
        /// <param name="message">Message text show on client side.</param>
        protected virtual void DisplayAlert(string message)
        {
            ClientScript.RegisterStartupScript(this.GetType(), Guid.NewGuid().ToString(), string.Format("alert('{0}');", message.Replace("'", @"\'")), true);
        }


        /// <summary>
        /// Recursively searches current control and all child controls for a control that has the specified ID - this is the possibly-nested version of FindControl.
        /// </summary>
        /// <param name="id">ID to search for.</param>
        /// <returns>An <see cref="System.Web.UI.Control"/> if found, otherwise <see langword="null"/>.</returns>
        /// <example>
        /// <code>
        /// //Find the control named myTextBox.
        /// TextBox textBox = FindControlRecursive("myTextBox") as TextBox;
        /// </code>
        /// </example>
        protected virtual Control FindControlRecursive(string id)
        {
            return FindControlRecursive(id, this);
        }

        /// <summary>
        /// Recursively searches the specified parent control and all child controls for a control that has the specified ID
        /// </summary>
        /// <param name="id">ID to search for.</param>
        /// <param name="parent">Parent to start search from.</param>
        /// <returns>An <see cref="System.Web.UI.Control"/> if found, otherwise <see langword="null"/>.</returns>
        protected virtual Control FindControlRecursive(string id, Control parent)
        {
            if (string.Compare(parent.ID, id, true) == 0)
                return parent;

            foreach (Control c in parent.Controls)
            {
                Control temp = FindControlRecursive(id, c);
                if (temp != null)
                    return temp;
            }

            return null;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the page Title should be automatically set via SiteMap.CurrentNode.
        /// </summary>
        /// <returns>
        /// treu  yes.
        /// false no.
        /// </returns>
        protected virtual bool AutoSetPageTitle
        {
            get
            {
                Object val = this.ViewState["AutoSetPageTitle"];
                if (val == null)
                    return true;

                return (bool)val;
            }
            set
            {
                this.ViewState["AutoSetPageTitle"] = value;
            }
        }

        /// <summary>
        ///  Gets or sets the SiteMapProvider to be used with this page.
        /// </summary>
        /// <value>The site map provider.</value>
        /// <returns>Site map provider to use.</returns>
        protected virtual string SiteMapProvider
        {
            get
            {
                string val = this.ViewState["SiteMapProvider"] as string;
                if (val == null)
                    return string.Empty;

                return val;
            }
            set
            {
                this.ViewState["SiteMapProvider"] = value;
            }
        }

        /// <summary>
        /// Gets or sets the site map node separator.
        /// </summary>
        /// <value>The site map node separator.</value>
        /// <returns>Separater for SiteMapNode paths.</returns>
        protected virtual string SiteMapNodeSeparator
        {
            get
            {
                string val = this.ViewState["SiteMapNodeSeparator"] as string;
                if (val == null)
                    return " :: ";

                return val;
            }
            set
            {
                this.ViewState["SiteMapNodeSeparator"] = value;
            }
        }

        /// <summary>
        /// Sets the page title.
        /// </summary>
        protected virtual void SetPageTitle()
        {
            if (this.AutoSetPageTitle)
            {
                if (System.String.IsNullOrEmpty(this.Title) || string.Compare(this.Title, "Untitled Page", true) == 0)
                {
                    
                    if(System.Web.SiteMap.Enabled)
                    {
                        System.Web.SiteMapNode current = null;
                        if (string.IsNullOrEmpty(this.SiteMapProvider))
                            current = System.Web.SiteMap.CurrentNode;
                        else
                            current = System.Web.SiteMap.Providers[this.SiteMapProvider].CurrentNode;

                        if (current != null)
                        {
                            this.SetPageTitle(current);
                            return;
                        }
                    }
                    
                    Title = System.IO.Path.GetFileNameWithoutExtension(Request.PhysicalPath);
                }
            }
        }

        /// <summary>
        /// Sets the page title.
        /// </summary>
        /// <param name="current">The current <see cref="SiteMapNode"/>.</param>
        protected virtual void SetPageTitle(System.Web.SiteMapNode current)
        {
            if (this.AutoSetPageTitle)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder(200);
                sb.Append(current.Title);
                current = current.ParentNode;
                if (current != null)
                {
                    string parentPath = current.Title;
                    while (current.ParentNode != null)
                    {
                        current = current.ParentNode;
                        parentPath =  current.Title + this.SiteMapNodeSeparator + parentPath;
                    }
                    sb.Append(" (").Append(parentPath).Append(")");
                }
                base.Title = sb.ToString();
            }
        }

        #endregion

        protected override void InitializeCulture()
        {
            string culture = "fa-IR";
            if (String.IsNullOrEmpty(culture)) culture = "Auto";

            this.UICulture = culture;
            this.Culture = culture;
            if (culture != "Auto")
            {
                CultureInfo current = new CultureInfo(culture);
                System.Threading.Thread.CurrentThread.CurrentCulture = current;
                System.Threading.Thread.CurrentThread.CurrentUICulture = current;
            }

            base.InitializeCulture();
        }
        
    }
}
