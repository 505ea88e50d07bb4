using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using IISManager;
using Xunit;
using ZENMEFEN.CSPIISSetup;
using ZENMEFEN.WebSetup;
using ZENMEFEN.WebSetup.Tools;
using ZENMEFEN.WebSetup.UC;

namespace Setup.Tests
{
    [Collection("Setup")]
    public class SetupTests
    {
        private readonly SetupFixture fixture;

        public SetupTests(SetupFixture fixture)
        {
            this.fixture = fixture;
            // xUnit creates a new instance for each test, so every test starts from Reset.
            fixture.Reset();
        }

        [Fact]
        public void The_package_licence_is_read_as_the_site_reads_it_and_the_placeholder_gives_no_serial()
        {
            Assert.True(MainClass.IsCodingSourceDll);
            long serial, related;
            string company, version;
            byte type;
            // The packaged dll yields no serial, so the startup serial stays 0.
            Assert.False(MainClass.GetSerial(Path.Combine(MainClass.GetSettingPath("siteFiles"), "bin", "SeldaFen.dll"), out serial, out related, out company, out version, out type));
            Assert.Equal(0, MainClass.StartUpZaltaVelSerial);
        }

        // the Setup step's job, behind the prepare step's licence check: files, Web.config, database, IIS, registry
        [Fact]
        public void Setup_copies_the_site_writes_its_connection_string_and_loads_the_database()
        {
            string target = Path.Combine(fixture.Folder, "site");
            // These are the values the earlier wizard steps would have put in MainClass. ISRunSql
            // makes Install load the database.
            MainClass.FilesDirectory = target;
            MainClass.IPAdd = "127.0.0.1";
            MainClass.SqlUser = "sa";
            MainClass.SqlPass = SetupFixture.Password;
            MainClass.DataBaseName = SetupFixture.Database;
            MainClass.ISRunSql = true;
            new UCSetup().Install();

            Assert.True(File.Exists(Path.Combine(target, "bin", "SeldaFen.dll")));
            Assert.True(File.Exists(Path.Combine(target, "LoginForms", "Login.aspx")));
            // Only built output reaches the site; no C# sources are copied.
            Assert.Empty(Directory.GetFiles(target, "*.cs", SearchOption.AllDirectories));
            var connection = XDocument.Load(Path.Combine(target, "Web.config")).Root.Element("connectionStrings").Elements("add")
                .Single(e => (string)e.Attribute("name") == "ZaltaVelConnection");
            Assert.Equal(SetupFixture.ConnectionString(SetupFixture.Database), (string)connection.Attribute("connectionString"));

            Assert.Equal(1, Convert.ToInt32(SetupFixture.Scalar(SetupFixture.Database, "SELECT COUNT(*) FROM USERS WHERE USERS_ID = N'admin'")));
            Assert.Equal(1, Convert.ToInt32(SetupFixture.Scalar(SetupFixture.Database, "SELECT COUNT(*) FROM PARMFILE")));
            Assert.Equal("سازمان", SetupFixture.Scalar(SetupFixture.Database, "SELECT TITLE FROM SECTIONS WHERE SEC_NO = 1"));

            // Reset removed the IIS file, so this must be the only site.
            var site = IISWebsite.GetAllVirtualDir().Single();
            Assert.Equal(new[] { "SeldaFen", "SeldaFen", target }, new[] { site.Name, site.SiteName, site.PhysicalPath });
            Assert.Equal(target, RegistryHelper.GetRegKeyValue("SeldaFen", "PhysicalPath"));
        }

        [Fact]
        public void Welcome_goes_to_the_agreement_when_nothing_is_installed()
        {
            var run = SetupFixture.Run(() => new UCWelcome(), SetupFixture.Next);
            Assert.Empty(run.Messages);
            Assert.Equal(EnumLevelSetup.Agrement, run.Moves.Single().LevelNextSetup);
            Assert.False(MainClass.IsUpdate);
        }

        [Fact]
        public void Welcome_goes_to_the_update_when_IIS_holds_a_copy_of_the_program()
        {
            string installed = Path.Combine(fixture.Folder, "installed");
            Directory.CreateDirectory(Path.Combine(installed, "bin"));
            // A site in IIS whose bin holds the package's dll is what makes the welcome step go to
            // the update.
            File.Copy(Path.Combine(MainClass.GetSettingPath("siteFiles"), "bin", "SeldaFen.dll"), Path.Combine(installed, "bin", "SeldaFen.dll"), true);
            IISWebsite.CreateWebsite(new Website(0, "Old", installed, ServerState.Started, 8080, "Old"));

            var run = SetupFixture.Run(() => new UCWelcome(), SetupFixture.Next);
            Assert.Empty(run.Messages);
            Assert.Equal(EnumLevelSetup.Update, run.Moves.Single().LevelNextSetup);
            Assert.True(MainClass.IsUpdate);
            Assert.Equal(installed, MainClass.FilesDirectory);
        }

        [Fact]
        public void Welcome_exits_when_the_package_cannot_install_and_nothing_is_installed()
        {
            // Reset restores this flag before the next test.
            MainClass.IsCodingSourceDll = false;
            var run = SetupFixture.Run(() => new UCWelcome(), SetupFixture.Next);
            Assert.StartsWith("برنامه ای جهت به روز رسانی پیدا نشد", run.Messages.Single());
            Assert.Equal(CloseReason.ApplicationExitCall, run.Closed.Single());
            Assert.Empty(run.Moves);
        }

        [Fact]
        public void The_connection_step_lists_the_databases_refuses_a_wrong_password_and_accepts_the_right_one()
        {
            string server = null, error = null;
            object[] listed = null;
            int moves = 0, movesAfterWrongPassword = -1;
            var run = SetupFixture.Run(() => new UCConnString(), step =>
            {
                step.MoveLevel += (sender, e) => moves++;
                var password = SetupFixture.Find<TextBox>(step, "txtSqlPass");
                var database = SetupFixture.Find<ComboBox>(step, "cmbDataBase");
                server = SetupFixture.Find<TextBox>(step, "txtIPAdd").Text;
                password.Text = SetupFixture.Password;
                // OnEnter is protected. Calling it fills the database list the way focusing the
                // combo box would.
                typeof(Control).GetMethod("OnEnter", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(database, new object[] { EventArgs.Empty });
                listed = database.Items.Cast<DataRowView>().Select(r => r["DATABASE_NAME"]).ToArray();
                database.SelectedIndex = Array.IndexOf(listed, SetupFixture.Database);

                // The list is filled using the right password first. Next with a wrong password
                // must then stay on the step.
                password.Text = "wrong";
                SetupFixture.Next(step);
                error = SetupFixture.Find<TextBox>(step, "lblError").Text;
                movesAfterWrongPassword = moves;

                password.Text = SetupFixture.Password;
                SetupFixture.Next(step);
            });
            Assert.Equal("127.0.0.1", server);
            Assert.Contains(SetupFixture.Database, listed);
            Assert.Equal(0, movesAfterWrongPassword);
            Assert.StartsWith("ارتباط با بانک اطلاعاتی برقرار نمی باشد", error);
            // Only the second Next moves, so exactly one move is recorded.
            Assert.True(run.Moves.Single().IsNext);
            Assert.Equal(SetupFixture.Database, MainClass.DataBaseName);
            Assert.Equal(SetupFixture.Password, MainClass.SqlPass);
        }
    }
}
