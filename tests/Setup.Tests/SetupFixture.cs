/*
 * Surroundings for installer tests that share one fixture. The constructor points the IIS config
 * file and the Mono registry at a per-process temporary folder, starts an X display when DISPLAY
 * is unset, brings up the database with db.sh when nothing listens on port 1433, and recreates an
 * empty test database. Parallel runs are disabled for the whole assembly because environment
 * variables, the registry and MainClass are process-wide. Run hosts one wizard step on its own STA
 * thread, gathers its moves, message texts and close reasons into a StepRun, and rethrows any UI
 * failure on the caller's thread. Reset clears the IIS file, the registry key and MainClass state.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZENMEFEN.WebSetup;
using ZENMEFEN.WebSetup.Tools;
using ZENMEFEN.WebSetup.UC;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Setup.Tests
{
    /// <summary>
    /// Test classes marked with this collection name share a single SetupFixture, created once
    /// before them and disposed after them.
    /// </summary>
    [CollectionDefinition("Setup")]
    public class SetupCollection : ICollectionFixture<SetupFixture>
    {
    }

    /// <summary>
    /// The installer's surroundings: the IIS stand-in's file and Mono's registry in a temporary folder, a display (Xvfb
    /// from :64 on) when DISPLAY is unset, the SQL Server stand-in (db.sh up unless it runs) with an empty database
    /// ZaltaVelSetupTest for the install job to load.
    /// </summary>
    public class SetupFixture : IDisposable
    {
        public const string Database = "ZaltaVelSetupTest";
        public static readonly string Password = Environment.GetEnvironmentVariable("SA_PASSWORD") ?? "SaStandIn_1433";
        /// <summary>
        /// The process id keeps test processes that run at the same time from sharing files.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "setup-tests-" + Process.GetCurrentProcess().Id);
        private Process xvfb;

        public SetupFixture()
        {
            Directory.CreateDirectory(Folder);
            // Both files live in Folder, so Reset can delete the IIS file and Dispose removes
            // everything.
            Environment.SetEnvironmentVariable("IIS_APPLICATIONHOST_CONFIG", Path.Combine(Folder, "applicationHost.config"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
            // A display is needed because Run shows real WinForms forms.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                StartDisplay();
            if (!StandInRuns())
                Run("bash", "stubs/SqlServer/db.sh up");
            // Dropping the database first clears leftovers from earlier runs. Both statements run
            // against master because a database cannot be dropped over a connection to itself.
            Execute("master", "IF DB_ID(N'" + Database + "') IS NOT NULL DROP DATABASE [" + Database + "]");
            Execute("master", "CREATE DATABASE [" + Database + "]");
        }

        public static string ConnectionString(string catalog)
        {
            return sqlHelper.CreateSqlConnection("127.0.0.1", "sa", Password, catalog);
        }

        public static object Scalar(string catalog, string sql)
        {
            // Each call opens and closes its own connection. Execute discards the returned scalar.
            using (var connection = new SqlConnection(ConnectionString(catalog)))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        static void Execute(string catalog, string sql)
        {
            Scalar(catalog, sql);
        }

        /// <summary>No site in IIS, no registry key, and MainClass as the wizard sets it up before its first step.</summary>
        public void Reset()
        {
            File.Delete(Path.Combine(Folder, "applicationHost.config"));
            // false makes a missing key a no-op instead of an error.
            Registry.LocalMachine.DeleteSubKeyTree("Software\\" + MainClass.GetSettingData("applicationName"), false);
            MainClass.Initialize();
        }

        /// <summary>
        /// Shows a step on a form on a thread of its own (its message queue, and the quit that Application.Exit posts, end
        /// with it) and acts on it; keeps its moves, the texts of the message boxes it shows (closed at once) and why its
        /// form was closed.
        /// </summary>
        public static StepRun Run<T>(Func<T> create, Action<T> act) where T : UCBase
        {
            var run = new StepRun();
            Exception error = null;
            // The exception is captured inside the thread and rethrown after Join, with the
            // original as the inner exception.
            var thread = new Thread(() =>
            {
                try
                {
                    T step = create();
                    var form = new Form { ClientSize = new System.Drawing.Size(470, 357) };
                    step.Dock = DockStyle.Fill;
                    step.MoveLevel += (sender, e) => run.Moves.Add(e);
                    form.FormClosing += (sender, e) => run.Closed.Add(e.CloseReason);
                    form.Controls.Add(step);
                    form.Show();
                    // Pending messages are processed so the form is shown and laid out before act
                    // runs.
                    Application.DoEvents();
                    // The timer only ticks while this thread pumps messages. A modal message box
                    // runs its own loop, so a tick inside that loop records the box's label text
                    // and closes it, letting the call that showed it return.
                    using (var timer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        timer.Tick += (sender, e) =>
                        {
                            // ToList takes a snapshot, because closing a box changes OpenForms
                            // during the loop.
                            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "TMessageBoxDialog").ToList())
                            {
                                run.Messages.Add(box.Controls.Find("Lbl_Message", true)[0].Text);
                                box.Close();
                            }
                        };
                        timer.Start();
                        act(step);
                    }
                    // act may already have closed, and so disposed, the form.
                    if (!form.IsDisposed)
                        form.Dispose();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            // WinForms controls need a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                throw new Exception("on the UI thread: " + error.Message, error);
            return run;
        }

        public static T Find<T>(Control step, string name) where T : Control
        {
            // Searches nested controls too. A missing name fails on [0].
            return (T)step.Controls.Find(name, true)[0];
        }

        public static void Next(UCBase step)
        {
            Find<Button>(step, "BtnNext").PerformClick();
        }

        static bool StandInRuns()
        {
            try
            {
                // Any listener on 1433 counts as running. A refused connection throws
                // SocketException and returns false.
                using (new System.Net.Sockets.TcpClient("127.0.0.1", 1433))
                    return true;
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
        }

        static void Run(string file, string args)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the output folder to the solution folder so the relative path to db.sh
            // resolves.
            while (!File.Exists(Path.Combine(dir.FullName, "SeldaFen.sln")))
                dir = dir.Parent;
            var info = new ProcessStartInfo(file, args) { WorkingDirectory = dir.FullName, UseShellExecute = false, RedirectStandardOutput = true };
            // The script gets the test database name. A non-zero exit throws with the script's
            // standard output.
            info.EnvironmentVariables["DB_NAME"] = Database;
            using (var p = Process.Start(info))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(file + " " + args + ": " + output);
            }
        }

        // the first display from :64 on that Xvfb can take (its lock file names its pid)
        void StartDisplay()
        {
            // Each attempt waits up to 50 × 100 ms = 5 s. A display that is already taken either
            // makes Xvfb exit or leaves a lock naming another pid, so the process is stopped and
            // the next number tried. If all 64 fail, DISPLAY stays unset.
            for (int n = 64; n < 128; n++)
            {
                xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -screen 0 1024x768x24 -nolisten tcp") { UseShellExecute = false, RedirectStandardError = true });
                for (int i = 0; i < 50 && !xvfb.HasExited && !OwnsLock(n); i++)
                    Thread.Sleep(100);
                if (!xvfb.HasExited && OwnsLock(n))
                {
                    Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
                    return;
                }
                StopDisplay();
            }
        }

        bool OwnsLock(int n)
        {
            try
            {
                // A missing lock file raises an IOException and counts as not owned.
                return File.ReadAllText("/tmp/.X" + n + "-lock").Trim() == xvfb.Id.ToString();
            }
            catch (IOException)
            {
                return false;
            }
        }

        void StopDisplay()
        {
            if (xvfb == null || xvfb.HasExited)
                return;
            // Sends the default signal through the kill command, then waits up to 5 s for Xvfb to
            // end.
            Process.Start("kill", xvfb.Id.ToString()).WaitForExit();
            xvfb.WaitForExit(5000);
        }

        public void Dispose()
        {
            // Failure to delete the folder is ignored.
            StopDisplay();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// The lists fill in the order events happen during one Run.
    /// </summary>
    public class StepRun
    {
        public readonly List<EventHandlerMoveLevelArg> Moves = new List<EventHandlerMoveLevelArg>();
        public readonly List<string> Messages = new List<string>();
        public readonly List<CloseReason> Closed = new List<CloseReason>();
    }
}
