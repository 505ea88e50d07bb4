/*
 * Smoke-tests the site's pages through one SiteHost that xUnit shares across the "Site"
 * collection. Pages reads pages.tsv from the test binaries' folder and yields each existing .aspx
 * URL with its test query. OpensForAdmin then requests each URL as admin and fails on a 5xx
 * status, exception text in the body, or a redirect to AccessDenied. The other tests check the
 * callback script of a fixed list of pages and the anonymous login redirect chain. The last one
 * checks that the menu a user sees equals what the master page's markup and its gated code list
 * allow for that user's grants.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using Core;
using Xunit;
using Xunit.Abstractions;

namespace Site.Tests
{
    /// <summary>
    /// Binds the collection name to a single SiteHost that xUnit creates once and gives to each
    /// test class marked [Collection("Site")]; classes of one collection do not run in parallel.
    /// </summary>
    [CollectionDefinition("Site")]
    public class SiteCollection : ICollectionFixture<SiteHost>
    {
    }

    [Collection("Site")]
    public class PageTests
    {
        private readonly SiteHost site;
        private readonly ITestOutputHelper output;

        public PageTests(SiteHost site, ITestOutputHelper output)
        {
            this.site = site;
            this.output = output;
        }

        /// <summary>
        /// The pages of pages.tsv whose markup exists (each URL it lists, with its test query), except the sign-in page;
        /// SITE_PAGES="/a.aspx /b.aspx" keeps only those.
        /// </summary>
        public static IEnumerable<object[]> Pages()
        {
            // SITE_PAGES may be separated by spaces or commas; when it is unset, only is empty and
            // no page is filtered out.
            string[] only = (Environment.GetEnvironmentVariable("SITE_PAGES") ?? "").Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pages.tsv")))
            {
                string[] f = line.Split('\t');
                // A line needs at least seven tab-separated fields: f[1] is the main URL, f[5] a
                // comma list of further URLs and f[6] the test query, with "-" meaning none.
                if (line.StartsWith("#") || f.Length < 7 || f[0] == "SeldaFen.Login")
                    continue;
                // Only entries ending in .aspx count, and URLs whose file is absent are dropped.
                // The SITE_PAGES filter compares the bare URL, so f[1]="/a.aspx" with f[6]="id=3"
                // passes for "/a.aspx" and yields "/a.aspx?id=3".
                foreach (string url in new[] { f[1] }.Concat(f[5].Split(',')).Where(u => u.EndsWith(".aspx")))
                    if (File.Exists(SiteHost.Site + url) && (only.Length == 0 || only.Contains(url)))
                        yield return new object[] { f[6] == "-" ? url : url + "?" + f[6] };
            }
        }

        [Theory]
        [MemberData(nameof(Pages))]
        public void OpensForAdmin(string url)
        {
            // Each case builds its own Browser, so nothing carries from one page to the next.
            Resp r = new Browser(site, "admin").Get(url);
            output.WriteLine(url + ": " + r);
            // Catches error pages served with a lower status: an error title, or a type name
            // ending in Exception with its message up to the next tag.
            string error = Regex.Match(r.Body, @"Server Error|Error 500|[\w.]+Exception\b[^<]*").Value;
            // Non-redirects have no Location header, so it becomes empty for Contains.
            string location = r.Header("Location") ?? "";
            // The failure message adds the body as plain text, with tags and whitespace runs
            // collapsed to single spaces.
            Assert.True(r.Status < 500 && error == "" && !location.Contains("AccessDenied"),
                url + ": " + r + " " + error + "\n" + Regex.Replace(r.Body, "<[^>]*>|\\s+", " ").Trim());
        }

        /// <summary>The pages' CallServer: Mono writes an empty callback context as it is, which leaves ",," in the script.</summary>
        [Fact]
        public void CallbackScriptsHaveNoEmptyArgument()
        {
            foreach (string page in new[] { "/SeldaFen/EmployeeShow.aspx", "/SeldaFen/EmployeeCut.aspx", "/ChangeCut.aspx", "/NewUI/KardexInsert.aspx",
                "/NewUI/KardexUpdate_Period.aspx", "/NewUI/MorUp.aspx", "/NewUI/MorInsert.aspx", "/NewUI/DutyUp.aspx", "/NewUI/DutyIns.aspx", "/NewUI/Duty1.aspx" })
            {
                // Takes the URL with its test query from Pages, so First throws if pages.tsv lacks
                // the page, its file is absent, or SITE_PAGES leaves it out.
                string url = Pages().Select(p => (string)p[0]).First(u => u.Split('?')[0] == page);
                // Captures CallServer's body up to its first closing brace; the pattern needs a
                // comma right after null, where an empty context would add a second one.
                string call = Regex.Match(new Browser(site, "admin").Get(url).Body, @"function CallServer\(arg\) *\{[^}]*").Value;
                Assert.Matches(@"WebForm_DoCallback\('__Page',arg,ReceiveServerData,null,", call);
            }
        }

        [Fact]
        public void LoginEndsOnAccessDenied()
        {
            // No user name, so the request is anonymous.
            var browser = new Browser(site, null);
            Resp r = browser.Get("/LoginForms/Login.aspx");
            Assert.Equal(302, r.Status);
            Assert.Contains("/LoginForms/AccessDenied.aspx?AccessLevel=", r.Header("Location"));
            // Location may be relative or absolute; resolving it against a localhost base and
            // taking PathAndQuery gives the path either way.
            r = browser.Get(new Uri(new Uri("http://localhost"), r.Header("Location")).PathAndQuery);
            Assert.Equal(200, r.Status);
            // The AccessDenied page must put some text into its label.
            Assert.Matches("id=\"ctl00_CpBody_lbl\"[^>]*>[^<]+<", r.Body);
        }

        [Fact]
        public void MenuShowsOnlyWhatUserAOPRGrants()
        {
            // The user and any leftover grants are deleted first, so every run starts from the
            // same state.
            const string user = "menutest";
            var p = new CoreProvider();
            p.DeleteUser(user);
            foreach (var a in p.GetUsersAOPR(user))
                p.UserAOPRDelete(a);
            Assert.True(p.UserInsert(new User { USERS_ID = user, USERS_PASSWORD = "-", USERS_NAME = user }));
            // Menu codes with their access kinds; they are stored upper-cased, while the gating
            // below ignores case.
            var granted = new Dictionary<string, short>
            {
                { "N1", 0 }, { "N6", 0 }, { "acKARDEXMORKHASIESTEHGHAGHIN10", 1 }, { "acSayerMorKhasihaN11", 2 },
                { "N46", 0 }, { "N51", 0 }, { "acN91", 1 }, { "acN92", 1 },
            };
            foreach (var g in granted)
                Assert.True(p.UserAOPRInsert(new UserAOPR { USRAOPR_USER = user, USRAOPR_CODE = g.Key.ToUpper(), USRAOPR_ACKind = g.Value }));

            // what MainMaster's code leaves visible: an item whose code is in arrayMenuCode shows only when granted
            var master = new SeldaFen.MainMaster();
            // Reads the private arrayMenuCode of a fresh master page by reflection: items with
            // these codes render only when granted.
            var gated = new HashSet<string>((string[])typeof(SeldaFen.MainMaster).GetField("arrayMenuCode", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(master), StringComparer.OrdinalIgnoreCase);
            string markup = File.ReadAllText(Path.Combine(SiteHost.Site, "SeldaFen", "MainMaster.master"));
            // Takes the RadMenuMain item markup and drops the tag prefix so XElement parses it
            // without a namespace declaration; the <m> wrapper gives it one root.
            string items = Regex.Match(markup, "<telerik:RadMenu ID=\"RadMenuMain\"[^>]*>(.*?)</telerik:RadMenu>", RegexOptions.Singleline).Groups[1].Value;
            var expected = new SortedSet<string>();
            Visible(XElement.Parse("<m>" + items.Replace("telerik:", "") + "</m>").Element("Items"), granted.Keys, gated, expected);

            Resp r = new Browser(site, user).Get("/Default.aspx");
            Assert.Equal(200, r.Status);
            // Cuts the rendered menu at its first closing div, then collects each link's href and
            // each plain span's text, HTML-decoded.
            string menu = Regex.Match(r.Body, "id=\"ctl00_RadMenuMain\"[^>]*>(.*?)</div>", RegexOptions.Singleline).Groups[1].Value;
            var shown = new SortedSet<string>(Regex.Matches(menu, "<a href=\"([^\"]*)\">|<span>([^<]*)</span>").Cast<Match>()
                .Select(m => HttpUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value)));
            output.WriteLine(string.Join("\n", shown));
            // One known link must appear, so an empty menu cannot pass against an equally empty
            // expectation.
            Assert.Contains("/NewUI/EmployeeLisKardex.aspx", shown);
            Assert.Equal(expected, shown);
        }

        /// <summary>
        /// Walks the menu XML depth-first, adding each visible item and then its children. An item
        /// marked Visible="false", coded ShowTaradod, or gated and not granted is skipped along
        /// with its whole subtree. A linked item adds its NavigateUrl without the first character
        /// (e.g. "~/x.aspx" gives "/x.aspx"), and an item without a link adds its Text, to match
        /// the rendered spans.
        /// </summary>
        static void Visible(XElement items, IEnumerable<string> granted, HashSet<string> gated, SortedSet<string> shown)
        {
            // Leaf items have no Items element, so recursion stops here.
            if (items == null)
                return;
            foreach (var item in items.Elements("RadMenuItem"))
            {
                string code = (string)item.Attribute("Value") ?? "";
                if ((string)item.Attribute("Visible") == "false" || code == "ShowTaradod"
                    || gated.Contains(code) && !granted.Contains(code, StringComparer.OrdinalIgnoreCase))
                    continue;
                string url = (string)item.Attribute("NavigateUrl");
                shown.Add(url != null ? url.Substring(1) : (string)item.Attribute("Text"));
                Visible(item.Element("Items"), granted, gated, shown);
            }
        }
    }
}
