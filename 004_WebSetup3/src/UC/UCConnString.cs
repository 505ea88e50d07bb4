/*
 * Collects the SQL Server address, login, password and database for the setup wizard, and tests
 * them before saving them to MainClass. On load, the fields are filled in one of three ways:
 * parsed from the site's web.config when updating for the first time, restored from MainClass when
 * updating and values are already stored, or from settings and defaults for a new install.
 * Focusing the database list replaces it with the databases found through the master catalog. Next
 * saves the values only after a successful test connection, so later steps such as
 * UCPrepareInstall read checked values from MainClass.
 */
#region

using System;
using System.Windows.Forms;
using ZENMEFEN.WebSetup.Tools;

#endregion

namespace ZENMEFEN.WebSetup.UC
{
    public partial class UCConnString : UCBase
    {
        private Panel pnlConnString;
        /// <summary>
        /// Hidden by the designer, but its Checked value is still saved to MainClass.ISRunSql and
        /// restored on load.
        /// </summary>
        private CheckBox chkRunSql;
        private TextBox txtSqlPass;
        private Label label9;
        private TextBox txtSqlUser;
        private Label label8;
        private TextBox txtIPAdd;
        private Label label7;
        private CheckBox chb_ShowPass;
        /// <summary>
        /// A read-only multiline TextBox rather than a Label, so that an exception message added
        /// under the error text can wrap onto more lines.
        /// </summary>
        private TextBox lblError;
        private Label label1;
        private ComboBox cmbDataBase;

        public UCConnString()
        {
            InitializeComponent();
        }

        protected void BtnNext_Click(object sender, EventArgs e)
        {
            if (CheckConnectionString())
            {
                // Values go to MainClass before OnMoveLevel, so the next step reads what was just
                // tested.
                MainClass.IPAdd = txtIPAdd.Text;
                MainClass.SqlUser = txtSqlUser.Text;
                MainClass.ISRunSql = chkRunSql.Checked;
                MainClass.SqlPass = txtSqlPass.Text;
                MainClass.DataBaseName = cmbDataBase.Text;
                // Only a button whose Tag is set and is not "Delete" calls OnMoveLevel(true);
                // otherwise the values are saved without moving on.
                if ((sender as Button).Tag != null && (sender as Button).Tag.ToString() != "Delete")
                    OnMoveLevel(true);
            }
        }

        private bool CheckConnectionString()
        {
            try
            {
                // Returns true only when ConnectToSqlServer reports success; any other result, or
                // any exception, writes the error text and returns false.
                if (sqlHelper.ConnectToSqlServer(txtIPAdd.Text, txtSqlUser.Text, txtSqlPass.Text, cmbDataBase.Text))
                {
                    return true;
                }
                lblError.Text = "ارتباط با بانک اطلاعاتی برقرار نمی باشد";
                lblError.ForeColor = System.Drawing.Color.Red;
                return false;
            }
            catch (Exception ex)
            {
                lblError.Text = "ارتباط با بانک اطلاعاتی برقرار نمی باشد";
                lblError.ForeColor = System.Drawing.Color.Red;
                // The exception message goes on a new line under the fixed text, which the
                // multiline box can show.
                lblError.Text += "\n" + ex.Message;
                return false;
            }
        }

        private void UCConnString_Load(object sender, EventArgs e)
        {
            if (MainClass.IsUpdate)
            {
                // An empty IPAdd means no values were stored yet, so they are read from the site's
                // web.config.
                if (string.IsNullOrEmpty(MainClass.IPAdd))
                {
                    string connMsql = ReadWebConfig();
                    // Each "key=value" part is matched by a substring of its lower-cased key,
                    // checked in this order; for example "Data Source=srv1" puts "srv1" in
                    // txtIPAdd.
                    foreach (string one in connMsql.Split(';'))
                    {
                        if (one.ToLower().Contains("Source".ToLower()))
                        {
                            txtIPAdd.Text = one.Split('=')[1];
                        }
                        else if (one.ToLower().Contains("Id".ToLower()))
                        {
                            txtSqlUser.Text = one.Split('=')[1];
                        }
                        else if (one.ToLower().Contains("password".ToLower()))
                        {
                            txtSqlPass.Text = one.Split('=')[1];
                        }
                        else if (one.ToLower().Contains("Catalog".ToLower()))
                        {
                            // The database from the config becomes the only item, so the
                            // fewer-than-two test in FillDatabase still lets the list be refreshed
                            // later.
                            cmbDataBase.Items.Clear();
                            cmbDataBase.Items.Add(one.Split('=')[1]);
                            cmbDataBase.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    txtIPAdd.Text = MainClass.IPAdd;
                    txtSqlUser.Text = MainClass.SqlUser;
                    chkRunSql.Checked = MainClass.ISRunSql;
                    txtSqlPass.Text = MainClass.SqlPass;
                    cmbDataBase.Items.Clear();
                    cmbDataBase.Items.Add(MainClass.DataBaseName);
                    cmbDataBase.SelectedIndex = 0;
                }
            }
            else
            {
                txtIPAdd.Text = MainClass.GetSettingData("sqlServer");
                txtSqlUser.Text = "sa";
                // Selects the single item added by the designer.
                cmbDataBase.SelectedIndex = 0;
            }
        }

        private string ReadWebConfig()
        {
            string  filePath = "";
            // Uses the PhysicalPath stored in the registry under the application name when the
            // keys exist; otherwise it uses the files directory.
            if (MainClass.IsExistRegKeys)
                filePath = RegistryHelper.GetRegKeyValue(MainClass.GetSettingData("applicationName"), "PhysicalPath") + "\\web.config";
            else
                filePath = MainClass.FilesDirectory + "\\web.config";

            return WebConfigHelper.ReadWebConfig(filePath, MainClass.GetSettingData("ConnectionCollection"),
                                                 MainClass.GetSettingData("ConnectionStringOne"));
        }

        private void chb_ShowPass_CheckedChanged(object sender, EventArgs e)
        {
            txtSqlPass.PasswordChar = chb_ShowPass.Checked ? '\0' : '*';
        }

        private void FillDatabase()
        {
            // Queries only while the list holds at most one item, so once two or more databases
            // are bound, entering the combo again does not query again.
            if (cmbDataBase.Enabled && cmbDataBase.Items.Count < 2)
            {
                // DataSource is cleared first because WinForms does not allow Items to be changed
                // while a data source is bound.
                cmbDataBase.DataSource = null;
                cmbDataBase.Items.Clear();
                cmbDataBase.DataSource = sqlHelper.GetDatabaseList(GetConnectionMaster(), MainClass.GetSettingData("zaltavelCatalog"));
                cmbDataBase.DisplayMember = "DATABASE_NAME";
                cmbDataBase.ValueMember = "DATABASE_NAME";
            }
        }

        private string GetConnectionMaster()
        {
            // Uses SQL authentication with the typed login against the master catalog, so
            // databases can be listed before one is chosen.
            return String.Format("Data Source={0};Initial Catalog={1};user Id={2};Integrated Security=False;password={3};", txtIPAdd.Text, "master", txtSqlUser.Text, txtSqlPass.Text);
        }

        private void cmbDataBase_Enter(object sender, EventArgs e)
        {
            FillDatabase();
        }
    }
}
