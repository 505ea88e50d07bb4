/*
 * Runs the web site inside the test process so tests can send it requests and read its responses.
 * SiteHost prepares the database, a virtual display when none is set, and a private copy of the
 * site, then hands each request to an AppHost that lives in the site's own AppDomain. Req and Resp
 * are serializable, so they cross that AppDomain boundary as copies; AppHost drives HttpRuntime
 * through a WorkerRequest that answers the runtime's questions from the Req and gathers status,
 * headers and body into a Resp. Browser sits on top and carries cookies, the sign-in header and
 * postback fields from one response into the next request. The SiteHost constructor must finish
 * before Send or Call, which create the host lazily under one shared lock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Xml.Linq;

namespace Site.Tests
{
    /// <summary>
    /// A request as plain data; being serializable, it is copied into the site's AppDomain rather
    /// than reached through a proxy.
    /// </summary>
    [Serializable]
    public class Req
    {
        /// <summary>
        /// Path holds no query string and Query holds no leading '?', with "" when there is none;
        /// GetRawUrl relies on that empty value.
        /// </summary>
        public string Verb, Path, Query;
        /// <summary>
        /// Each header is a two-element array, name then value; repeats are allowed and lookups
        /// take the first match.
        /// </summary>
        public List<string[]> Headers = new List<string[]>();
        /// <summary>
        /// Starts empty rather than null so GET requests still report a zero body length.
        /// </summary>
        public byte[] Body = new byte[0];
    }

    /// <summary>
    /// The response comes back to the test's AppDomain as a copy.
    /// </summary>
    [Serializable]
    public class Resp
    {
        public int Status;
        /// <summary>
        /// Headers in the order the runtime sent them; Set-Cookie may appear more than once.
        /// </summary>
        public List<string[]> Headers = new List<string[]>();
        /// <summary>
        /// Filled only at EndOfRequest, as the UTF-8 text of every byte the runtime wrote.
        /// </summary>
        public string Body = "";

        /// <summary>
        /// Case-insensitive name match; returns the first value, or null when the header is absent.
        /// </summary>
        public string Header(string name)
        {
            return Headers.Where(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)).Select(h => h[1]).FirstOrDefault();
        }

        /// <summary>
        /// Used in assertion messages, for example "302 -&gt; /Default.aspx", or just "200" when
        /// there is no Location.
        /// </summary>
        public override string ToString()
        {
            return Status + (Header("Location") != null ? " -> " + Header("Location") : "");
        }
    }

    /// <summary>
    /// The site in-process: a copy of 005_SeldaFen/src (run/site-tests/) whose Web.config reads the database ZaltaVelSite
    /// and adds SignInModule, served by System.Web.Hosting in its own AppDomain. Loads the database through
    /// stubs/SqlServer/db.sh and gives the site a display (Xvfb) when there is none.
    /// </summary>
    public class SiteHost : IDisposable
    {
        /// <summary>
        /// SITE_DB overrides the default database name for both the test process and the site copy.
        /// </summary>
        public static readonly string Database = Environment.GetEnvironmentVariable("SITE_DB") ?? "ZaltaVelSite";
        /// <summary>
        /// Resolved once per process, before any SiteHost exists.
        /// </summary>
        public static readonly string Root = FindRoot();
        public static readonly string Site = Path.Combine(Root, "005_SeldaFen", "src");
        /// <summary>
        /// The process id in the path keeps concurrent test runs on one machine from sharing a
        /// copy.
        /// </summary>
        public readonly string Copy = Path.Combine(Root, "run", "site-tests", Process.GetCurrentProcess().Id.ToString());
        /// <summary>
        /// Serializes Send and Call so that at most one site AppDomain is created at a time and
        /// requests never overlap.
        /// </summary>
        private readonly object sync = new object();
        /// <summary>
        /// Set only when this instance started its own display server.
        /// </summary>
        private Process xvfb;
        /// <summary>
        /// Proxy to the AppHost in the site's AppDomain; null until first use, and reset by Send
        /// after a failure it can retry.
        /// </summary>
        private AppHost host;

        /// <summary>
        /// The steps run in order: the database script first, then the process-wide settings, which
        /// must be in place before any site AppDomain is created, then the connection redirect and
        /// seed row, and the site copy last.
        /// </summary>
        public SiteHost()
        {
            // Run throws on a non-zero exit, so a failed database setup stops the fixture before
            // any test runs.
            Run("bash", "stubs/SqlServer/db.sh up", "DB_NAME", Database);
            // Mono's HttpUtility reads its encoder from the web configuration, which then replaces this process's App.config
            System.Web.Util.HttpEncoder.Current = new System.Web.Util.HttpEncoder();
            // a page that rewrites Web.config (ChangeDataBaseInstance) must not unload the site under a running test
            Environment.SetEnvironmentVariable("MONO_MANAGED_WATCHER", "disabled");
            // Mono's configuration cache (100 paths by default) stops the process once it has evicted too often
            Environment.SetEnvironmentVariable("MONO_ASPNET_WEBCONFIG_CACHESIZE", "5000");
            // Must precede Seed so the seed row goes to Database and not to the catalog named in
            // App.config.
            UseDatabase();
            Seed();
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                StartDisplay();
            // The copy is made after DISPLAY may have been set, though the site AppDomain itself
            // is only created on the first Send or Call.
            MakeCopy();
        }

        /// <summary>Points this test process's ZaltaVelConnection (App.config) at Database, which SITE_DB may change.</summary>
        static void UseDatabase()
        {
            // The entry in this process's App.config, which CoreProvider and Db() use.
            var cs = System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"];
            // Configuration elements loaded from App.config are read-only; clearing the private
            // readOnly field lets the value be changed in memory only, leaving the file on disk
            // untouched.
            typeof(System.Configuration.ConfigurationElement).GetField("readOnly", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(cs, false);
            // Swaps only the catalog, so "Data Source=x;Initial Catalog=A;..." becomes
            // "...;Initial Catalog=" + Database + ";..."; a string with no Initial Catalog stays
            // as it is.
            cs.ConnectionString = Regex.Replace(cs.ConnectionString, "Initial Catalog=[^;]*", "Initial Catalog=" + Database);
        }

        /// <summary>Besides the database script's rows (admin, section 1, PARMFILE): employee 1, for pages opened with EmpID=1.</summary>
        static void Seed()
        {
            // The change callback overrides the name and sets PERS_NO to 1001 in place of the
            // default that Employee derives from the number.
            new Core.CoreProvider().EMPLOYEE_Insert(Employee(1, e => { e.PERS_NO = 1001; e.NAME = "Ali"; e.FAMILY = "Ahmadi"; }), true);
        }

        /// <summary>Employee no (N{no} F{no}) of section 1, group 1 and type 1 with every column the table requires; change sets what a test needs.</summary>
        public static Core.EMPLOYEE Employee(double no, Action<Core.EMPLOYEE> change = null)
        {
            // Every column the insert needs gets a value; for no = 7 this gives EMP_NO 7, PERS_NO
            // 7, NAME "N7", FAMILY "F7".
            var e = new Core.EMPLOYEE
            {
                EMP_NO = no, PERS_NO = no, NAME = "N" + no, FAMILY = "F" + no, SEC_NO = 1, SEX = true, EMP_TYPE = 1, SYS_ACTIVE = true,
                GRADE_NO = 0, POS_NO = 0, GRP4_NO = 0, grp5_no = 0, servic_no = 0, GRP_NO = 1, ALMOSANNA = 0, KARKERD3 = 0, KASR_KAR = 0,
                EMP_DATE = new DateTime(2020, 1, 1), END_DATE = new DateTime(2030, 1, 1), SavabegheKhedmat = new DateTime(1900, 1, 1),
                ContractFromDate = new DateTime(1900, 1, 1), ContractToDate = new DateTime(1900, 1, 1), CUT_REASON = "", Description1 = "",
                NationalID = "", Sectiontext = "", OrderKind = "", SectionJobPlace = "", VillageJobPlace = "",
            };
            // Runs after the defaults, so a test can override any of them.
            change?.Invoke(e);
            return e;
        }

        /// <summary>A user (made once) of the sections given ("1;", null for none), with this access (1 read, 2 write) to each form it does not have yet.</summary>
        public static void User(string name, string sections, short access, params string[] forms)
        {
            // Creation is idempotent: the user, and the user's sections, are added only when the
            // user id does not yet exist, so a later call with other sections leaves the existing
            // sections as they are.
            var core = new Core.CoreProvider();
            if (core.Get_UserByID(name) == null)
            {
                core.UserInsert(new Core.User { USERS_ID = name, USERS_PASSWORD = "-", USERS_NAME = name });
                if (sections != null)
                    core.USRGRP_Insert(name, sections);
            }
            // Grants access only to forms where CheckMenuAccess returns -1, so an existing right
            // is never raised or lowered; form codes are stored in upper case.
            foreach (string form in forms)
                if (core.CheckMenuAccess(name, form) == -1)
                    core.UserAOPRInsert(new Core.UserAOPR { USRAOPR_USER = name, USRAOPR_CODE = form.ToUpper(), USRAOPR_ACKind = access });
        }

        /// <summary>The tests' own connection to Database.</summary>
        public static Core.ZaltaVelDBDataContext Db()
        {
            // A new DataContext on each call, using the connection string UseDatabase rewrote; the
            // caller disposes it.
            return new Core.ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
        }

        /// <summary>
        /// Walks up from the test assembly's directory to the first ancestor that holds
        /// SeldaFen.sln.
        /// </summary>
        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "SeldaFen.sln")))
                dir = dir.Parent;
            return dir.FullName;
        }

        /// <summary>
        /// Runs a program in Root with one extra environment variable and throws with its stdout
        /// and stderr if it exits with a non-zero code.
        /// </summary>
        static void Run(string file, string args, string name, string value)
        {
            var info = new ProcessStartInfo(file, args) { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            info.EnvironmentVariables[name] = value;
            using (var p = Process.Start(info))
            {
                // stderr is read asynchronously while stdout is read to the end, so neither pipe
                // can fill up and block the child before it exits.
                var err = p.StandardError.ReadToEndAsync();
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(file + " " + args + ": " + output + err.Result);
            }
        }

        // the first display from :64 on that Xvfb can take (it clears stale locks itself); NewHardWare creates a WinForms TextBox
        void StartDisplay()
        {
            // Tries display numbers 64 to 127 and stops at the first one this Xvfb owns.
            for (int n = 64; n < 128; n++)
            {
                try
                {
                    // Win32Exception here means the Xvfb executable could not be started at all.
                    xvfb = Process.Start(new ProcessStartInfo("Xvfb", ":" + n + " -screen 0 1024x768x24 -nolisten tcp") { UseShellExecute = false, RedirectStandardError = true });
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    return; // no Xvfb: the pages that create WinForms controls fail
                }
                // Waits at most 50 × 100 ms = 5 s for the lock file to name this process, giving
                // up early if Xvfb exits.
                for (int i = 0; i < 50 && !xvfb.HasExited && !OwnsLock(n); i++)
                    Thread.Sleep(100);
                // If another server already holds :n, our Xvfb exits or never writes its pid into
                // the lock, so the loop moves on to n + 1.
                if (!xvfb.HasExited && OwnsLock(n))
                {
                    Environment.SetEnvironmentVariable("DISPLAY", ":" + n);
                    return;
                }
                // Stops a server that is still running but does not own the lock before the next
                // number is tried.
                StopDisplay();
            }
        }

        /// <summary>
        /// True only when the lock file for :n holds this Xvfb's pid; the file stores it padded
        /// with spaces, hence Trim.
        /// </summary>
        bool OwnsLock(int n)
        {
            try
            {
                return File.ReadAllText("/tmp/.X" + n + "-lock").Trim() == xvfb.Id.ToString();
            }
            catch (IOException)
            {
                // A missing file or /tmp directory raises an IOException subclass and counts as
                // not owned yet.
                return false;
            }
        }

        // SIGTERM, so that Xvfb removes its lock and socket
        void StopDisplay()
        {
            // Nothing to do when no display was started here or the server has already exited.
            if (xvfb == null || xvfb.HasExited)
                return;
            Process.Start("kill", xvfb.Id.ToString()).WaitForExit();
            // Waits up to 5 s for Xvfb to finish cleaning up.
            xvfb.WaitForExit(5000);
        }

        void MakeCopy()
        {
            // Removes a stale copy left by an earlier run that had the same process id.
            if (Directory.Exists(Copy))
                Directory.Delete(Copy, true);
            foreach (string file in Directory.GetFiles(Site, "*", SearchOption.AllDirectories))
            {
                // With Site ".../005_SeldaFen/src", the file ".../src/bin/x.dll" gives rel
                // "bin/x.dll".
                string rel = file.Substring(Site.Length + 1);
                // Build intermediates under obj are not needed to serve the site.
                if (rel.StartsWith("obj" + Path.DirectorySeparatorChar))
                    continue;
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(Copy, rel)));
                File.Copy(file, Path.Combine(Copy, rel));
            }
            // Puts this assembly in the site's bin folder so its AppDomain can load AppHost,
            // SignInModule, Req and Resp; overwrite is set in case a copy is already there.
            File.Copy(typeof(SiteHost).Assembly.Location, Path.Combine(Copy, "bin", "Site.Tests.dll"), true);
            var config = XDocument.Load(Path.Combine(Copy, "Web.config"));
            // Single throws unless exactly one ZaltaVelConnection entry exists.
            var cs = config.Root.Element("connectionStrings").Elements("add").Single(e => (string)e.Attribute("name") == "ZaltaVelConnection");
            cs.SetAttributeValue("connectionString", Regex.Replace((string)cs.Attribute("connectionString"), "Initial Catalog=[^;]*", "Initial Catalog=" + Database));
            // Registers SignInModule by its assembly-qualified name, which resolves against the
            // Site.Tests.dll copied above.
            config.Root.Element("system.web").Add(new XElement("httpModules",
                new XElement("add", new XAttribute("name", "TestSignIn"), new XAttribute("type", typeof(SignInModule).FullName + ", Site.Tests"))));
            config.Save(Path.Combine(Copy, "Web.config"));
        }

        /// <summary>
        /// Retries once: on the first AppDomainUnloadedException, RemotingException or
        /// TimeoutException the host is dropped and a new AppDomain is created; any failure on the
        /// second attempt, or any other exception, reaches the caller.
        /// </summary>
        public Resp Send(Req req)
        {
            lock (sync)
            {
                for (int attempt = 0; ; attempt++)
                {
                    try
                    {
                        if (host == null)
                            host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", Copy);
                        return host.Process(req);
                    }
                    catch (Exception e) when (attempt == 0 && (e is AppDomainUnloadedException || e is System.Runtime.Remoting.RemotingException || e is TimeoutException))
                    {
                        host = null;
                    }
                }
            }
        }

        /// <summary>Calls a public static method in the site's AppDomain, where the stand-ins keep their state (e.g. the xLink stand-in's devices).</summary>
        public object Call(string type, string method, params object[] args)
        {
            lock (sync)
            {
                if (host == null)
                    host = (AppHost)ApplicationHost.CreateApplicationHost(typeof(AppHost), "/", Copy);
                return host.Call(type, method, args);
            }
        }

        public void Dispose()
        {
            // The display is stopped first; an IOException while deleting the copy, such as a file
            // still held open, is ignored.
            StopDisplay();
            try
            {
                Directory.Delete(Copy, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>A browser session: keeps the cookies, sends X-Test-User (SignInModule signs that user in) and posts back.</summary>
    public class Browser
    {
        /// <summary>
        /// The shared host; every request of this session goes through it.
        /// </summary>
        private readonly SiteHost site;
        /// <summary>
        /// Sent as the SignInModule header on each request; null sends no such header, so the
        /// session signs in through the pages.
        /// </summary>
        private readonly string user;
        /// <summary>
        /// Cookie name to value; a later Set-Cookie with the same name replaces the earlier value.
        /// </summary>
        private readonly Dictionary<string, string> cookies = new Dictionary<string, string>();
        /// <summary>
        /// The URL that produced Last; PostBack posts to it, query string included.
        /// </summary>
        private string lastUrl;
        /// <summary>
        /// The most recent response; PostBack and Form read it, so one of them before any Get
        /// throws.
        /// </summary>
        public Resp Last;

        public Browser(SiteHost site, string user)
        {
            this.site = site;
            this.user = user;
        }

        public Resp Get(string url)
        {
            return Send("GET", url, null);
        }

        /// <summary>Posts the last page back: its hidden fields (__VIEWSTATE, __EVENTVALIDATION, ...), overridden by the given name=value fields.</summary>
        public Resp PostBack(params string[] fields)
        {
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Last.Body, "<input[^>]*type=\"hidden\"[^>]*>"))
            {
                var name = Regex.Match(m.Value, "name=\"([^\"]*)\"");
                if (name.Success && name.Groups[1].Value.StartsWith("__"))
                    form[name.Groups[1].Value] = HttpUtility.HtmlDecode(Regex.Match(m.Value, "value=\"([^\"]*)\"").Groups[1].Value);
            }
            foreach (string f in fields)
                form[f.Substring(0, f.IndexOf('='))] = f.Substring(f.IndexOf('=') + 1);
            // Both sides are URL-encoded, so {"a b": "c&d"} becomes "a+b=c%26d"; pairs are joined
            // with '&'.
            string body = string.Join("&", form.Select(kv => HttpUtility.UrlEncode(kv.Key) + "=" + HttpUtility.UrlEncode(kv.Value)));
            return Send("POST", lastUrl, Encoding.UTF8.GetBytes(body));
        }

        /// <summary>The fields that a browser sends with the last page's form: enabled inputs (boxes when checked, no buttons or files), selects (the selected or first option) and text areas.</summary>
        public Dictionary<string, string> Form()
        {
            var form = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(Last.Body, "<input[^>]*>"))
            {
                // An input with no type attribute counts as text.
                string type = Attr(m.Value, "type") ?? "text", name = Attr(m.Value, "name");
                bool box = type == "checkbox" || type == "radio";
                // The type test is a substring match, so any type containing submit, button, image
                // or file is left out; a checked box with no value sends "on".
                if (name != null && Attr(m.Value, "disabled") == null && !Regex.IsMatch(type, "submit|button|image|file") && (!box || Attr(m.Value, "checked") != null))
                    form[name] = Attr(m.Value, "value") ?? (box ? "on" : "");
            }
            foreach (Match m in Regex.Matches(Last.Body, "(<select[^>]*>)(.*?)</select>", RegexOptions.Singleline))
            {
                // Only the option start tags are kept, since the value is read from attributes; a
                // select without options sends nothing.
                var options = Regex.Matches(m.Groups[2].Value, "<option[^>]*>").Cast<Match>().Select(o => o.Value).ToList();
                if (Attr(m.Groups[1].Value, "name") != null && Attr(m.Groups[1].Value, "disabled") == null && options.Count > 0)
                    form[Attr(m.Groups[1].Value, "name")] = Attr(options.FirstOrDefault(o => Attr(o, "selected") != null) ?? options[0], "value");
            }
            foreach (Match m in Regex.Matches(Last.Body, "(<textarea[^>]*>)(.*?)</textarea>", RegexOptions.Singleline))
                if (Attr(m.Groups[1].Value, "name") != null && Attr(m.Groups[1].Value, "disabled") == null)
                    form[Attr(m.Groups[1].Value, "name")] = HttpUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "^\r?\n", ""));
            return form;
        }

        /// <summary>The attribute's value in the tag ("" when it stands bare), null when absent.</summary>
        public static string Attr(string tag, string name)
        {
            // The name must follow whitespace and be followed by ="...", whitespace, '/' or '>',
            // so Attr(tag, "name") does not match "data-name"; for the bare form "<input disabled
            // />" the group is empty, so "" is returned, and only double-quoted values are read.
            var m = Regex.Match(tag, "\\s" + name + "(?:=\"([^\"]*)\")?[\\s/>]");
            return m.Success ? HttpUtility.HtmlDecode(m.Groups[1].Value) : null;
        }

        /// <summary>
        /// Builds the request from the session state, sends it, then records the response, its URL
        /// and any new cookies.
        /// </summary>
        Resp Send(string verb, string url, byte[] body)
        {
            // "/a.aspx?x=1" gives Path "/a.aspx" and Query "x=1"; a URL without '?' gives Query
            // "".
            int q = url.IndexOf('?');
            var req = new Req { Verb = verb, Path = q < 0 ? url : url.Substring(0, q), Query = q < 0 ? "" : url.Substring(q + 1) };
            req.Headers.Add(new[] { "Host", "localhost" });
            req.Headers.Add(new[] { "User-Agent", "Mozilla/5.0 (Site.Tests)" });
            if (user != null)
                req.Headers.Add(new[] { SignInModule.Header, user });
            if (cookies.Count > 0)
                req.Headers.Add(new[] { "Cookie", string.Join("; ", cookies.Select(kv => kv.Key + "=" + kv.Value)) });
            // Only PostBack passes a body, and it is always form-encoded.
            if (body != null)
            {
                req.Body = body;
                req.Headers.Add(new[] { "Content-Type", "application/x-www-form-urlencoded" });
                req.Headers.Add(new[] { "Content-Length", body.Length.ToString() });
            }
            Last = site.Send(req);
            // Set after the response arrives, so a failed send leaves lastUrl pointing at the
            // previous page.
            lastUrl = url;
            foreach (var h in Last.Headers.Where(h => h[0].Equals("Set-Cookie", StringComparison.OrdinalIgnoreCase)))
            {
                // Only the name=value part before the first ';' is kept; "ASP.NET_SessionId=abc;
                // path=/; HttpOnly" stores ASP.NET_SessionId → "abc", and path or expiry
                // attributes are ignored.
                string pair = h[1].Split(';')[0];
                cookies[pair.Substring(0, pair.IndexOf('='))] = pair.Substring(pair.IndexOf('=') + 1);
            }
            return Last;
        }
    }

    /// <summary>Runs in the site's AppDomain: one request through HttpRuntime.</summary>
    public class AppHost : MarshalByRefObject
    {
        /// <summary>
        /// ProcessRequest may return before the request has ended, so the call waits on Done, which
        /// EndOfRequest sets.
        /// </summary>
        public Resp Process(Req req)
        {
            var wr = new WorkerRequest(req);
            HttpRuntime.ProcessRequest(wr);
            // now and then Mono leaves a request of the in-process host unended: it is sent again to a new site AppDomain
            if (!wr.Done.WaitOne(TimeSpan.FromMinutes(2)))
                throw new TimeoutException(req.Verb + " " + req.Path + " did not end");
            return wr.Resp;
        }

        public object Call(string type, string method, object[] args)
        {
            // The type is resolved inside the site's AppDomain and throws when it is not found;
            // GetMethod looks up by name alone, and the null target requires a static method.
            return Type.GetType(type, true).GetMethod(method).Invoke(null, args);
        }

        /// <summary>
        /// A null lease means the remoting proxy never expires, so the host stays reachable however
        /// long tests pause between requests.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>
    /// Adapts one Req to the HttpWorkerRequest calls that HttpRuntime makes, and gathers what the
    /// runtime writes back into Resp.
    /// </summary>
    class WorkerRequest : HttpWorkerRequest
    {
        private readonly Req req;
        /// <summary>
        /// Collects body bytes as they are sent; it is decoded only once the request ends.
        /// </summary>
        private readonly MemoryStream body = new MemoryStream();
        /// <summary>
        /// Signalled once by EndOfRequest; AppHost.Process blocks on it.
        /// </summary>
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public readonly Resp Resp = new Resp();

        public WorkerRequest(Req req)
        {
            this.req = req;
        }

        /// <summary>
        /// Case-insensitive; the first matching header wins, or null when there is none.
        /// </summary>
        string HeaderValue(string name)
        {
            return req.Headers.Where(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)).Select(h => h[1]).FirstOrDefault();
        }

        public override string GetUriPath() { return req.Path; }
        public override string GetQueryString() { return req.Query; }
        /// <summary>
        /// Rebuilds "path?query", or just the path when the query is empty.
        /// </summary>
        public override string GetRawUrl() { return req.Query.Length > 0 ? req.Path + "?" + req.Query : req.Path; }
        public override string GetHttpVerbName() { return req.Verb; }
        public override string GetHttpVersion() { return "HTTP/1.1"; }
        /// <summary>
        /// The remote and local endpoints are fixed loopback values, since no socket is involved.
        /// </summary>
        public override string GetRemoteAddress() { return "127.0.0.1"; }
        public override int GetRemotePort() { return 40000; }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override int GetLocalPort() { return 80; }
        public override string GetServerName() { return "localhost"; }
        public override string GetAppPath() { return HttpRuntime.AppDomainAppVirtualPath; }
        public override string GetAppPathTranslated() { return HttpRuntime.AppDomainAppPath; }
        public override string GetFilePath() { return req.Path; }
        /// <summary>
        /// Maps the request path into the site copy on disk.
        /// </summary>
        public override string GetFilePathTranslated() { return MapPath(req.Path); }
        public override string GetPathInfo() { return ""; }

        public override string MapPath(string virtualPath)
        {
            // With app path "/", "/LoginForms/Login.aspx" becomes "LoginForms/Login.aspx" and is
            // joined under AppDomainAppPath using the platform's separator.
            string rel = virtualPath.StartsWith(GetAppPath()) ? virtualPath.Substring(GetAppPath().Length) : virtualPath;
            return Path.Combine(GetAppPathTranslated(), rel.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Translates the runtime's header index to its name and looks the name up in req.
        /// </summary>
        public override string GetKnownRequestHeader(int index) { return HeaderValue(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return HeaderValue(name); }

        public override string[][] GetUnknownRequestHeaders()
        {
            // Returns the headers whose names the runtime has no index for, such as the
            // SignInModule header.
            return req.Headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray();
        }

        /// <summary>
        /// The whole body is handed over preloaded, so ReadEntityBody has nothing further to
        /// deliver and returns 0.
        /// </summary>
        public override byte[] GetPreloadedEntityBody() { return req.Body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return req.Body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }

        /// <summary>
        /// Only the code is kept; the description is ignored.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription) { Resp.Status = statusCode; }
        public override void SendKnownResponseHeader(int index, string value) { Resp.Headers.Add(new[] { GetKnownResponseHeaderName(index), value }); }
        public override void SendUnknownResponseHeader(string name, string value) { Resp.Headers.Add(new[] { name, value }); }
        public override void SendResponseFromMemory(byte[] data, int length) { body.Write(data, 0, length); }

        public override void SendResponseFromFile(string filename, long offset, long length)
        {
            using (var f = File.OpenRead(filename))
            {
                f.Seek(offset, SeekOrigin.Begin);
                // A negative length means the rest of the file from offset; the bytes returned by
                // the single Read call are the ones written.
                var buffer = new byte[length < 0 ? f.Length - offset : length];
                body.Write(buffer, 0, f.Read(buffer, 0, buffer.Length));
            }
        }

        public override void SendResponseFromFile(IntPtr handle, long offset, long length) { throw new NotSupportedException(); }
        public override void FlushResponse(bool finalFlush) { }
        public override bool IsClientConnected() { return true; }

        public override void EndOfRequest()
        {
            // Decodes the body before Done is set, so Process never returns a Resp with an
            // incomplete body.
            Resp.Body = Encoding.UTF8.GetString(body.ToArray());
            Done.Set();
        }
    }
}
