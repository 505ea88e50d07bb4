/*
 * Lets an admin switch which database the "ZaltaVelConnection" connection string targets. On first
 * load it shows the current catalog and lists the names from GetAllDataBases as radio options.
 * Picking one rewrites that entry in Web.config and keeps the current server, user ID and
 * password.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using Core;

namespace SeldaFen.Poshtibany
{
    public class ChangeDataBaseInstance : System.Web.UI.Page
    {
        protected Label lblHeader;
        protected RadioButtonList RadioButtonListMain;
        protected Label lblMessage;
        protected Label lblCurrentDb;

        private CoreProvider _stProvider = new CoreProvider();
       
        protected void Page_Load(object sender, EventArgs e)
        {
            // The list is filled only on the first request and only when the session user name is
            // "admin" in any letter case. For anyone else it stays empty, so there is nothing to
            // select.
            if (!IsPostBack && Session["UserName"] != null && Session["UserName"].ToString().ToLower() == "admin")
            {
                string conStr = System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString;
                SqlConnectionStringBuilder conStrBldr = new SqlConnectionStringBuilder(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
                lblCurrentDb.Text = conStrBldr.InitialCatalog;
                List<string> lstDataBases = _stProvider.GetAllDataBases();
                foreach (string item in lstDataBases)
                {
                    RadioButtonListMain.Items.Add(new ListItem(item));
                }

            }          
        }
       

        protected void RadioButtonListMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            string conStr = System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString;
            SqlConnectionStringBuilder conStrBldr = new SqlConnectionStringBuilder(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            // Server, user ID and password come from the connection string as currently loaded, so
            // only the catalog changes. The selected item's text becomes the new catalog.
            AddUpdateConnectionString("ZaltaVelConnection", RadioButtonListMain.SelectedItem.Text, conStrBldr.DataSource, conStrBldr.UserID, conStrBldr.Password);
            // The message names the chosen database and asks the user to sign out once so the
            // system connects to it.
            lblMessage.Text = string.Format("دیتابیس سیستم به {0} تغییر یافت . لطفا یک بار از سیستم خارج شوید تا سیستم به این دیتابیس متصل شود.", RadioButtonListMain.SelectedValue.ToString());
           
        }

        /// <summary>
        /// Edits the first add element with this name under connectionStrings, or builds one with
        /// an empty connection string and the SqlClient provider, then saves the file in place.
        /// </summary>
        private void AddUpdateConnectionString(string name, string dataBaseName, string ServerName, string userName, string Password)
        {
            bool createNew = false;
            string filePath = Server.MapPath("~/Web.config");
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external resources that the document
            // references.
            doc.XmlResolver = null;
            doc.Load(filePath);
            XmlNodeList nodeList = doc.DocumentElement.SelectNodes(string.Format("connectionStrings/add[@name='{0}']", name));

            createNew = nodeList.Count == 0;

            XmlNode xnode = null;
            XmlAttribute attr;
            if (createNew)
            {
                xnode = doc.CreateNode(XmlNodeType.Element, "add", null);

                attr = doc.CreateAttribute("name");
                attr.Value = name;
                xnode.Attributes.Append(attr);
                attr = doc.CreateAttribute("connectionString");
                attr.Value = "";
                xnode.Attributes.Append(attr);
                attr = doc.CreateAttribute("providerName");
                attr.Value = "System.Data.SqlClient";
                xnode.Attributes.Append(attr);
            }
            else
                xnode = nodeList[0];

            string str = xnode.Attributes["connectionString"].Value;
            // Starting from the stored value keeps any other keywords. For example, "Data
            // Source=S;Initial Catalog=A;User ID=u;Password=p;Connect Timeout=30" with B selected
            // becomes the same string with Initial Catalog=B and the timeout kept.
            SqlConnectionStringBuilder conString = new SqlConnectionStringBuilder(str);
            conString.InitialCatalog = dataBaseName;
            conString.DataSource = ServerName;
            conString.IntegratedSecurity = false;
            conString.UserID = userName;
            conString.Password = Password;
            xnode.Attributes["connectionString"].Value = conString.ConnectionString;
            if (createNew)
                doc.DocumentElement.SelectNodes("connectionStrings")[0].AppendChild(xnode);
            doc.Save(filePath);
        }
    }
}
