/*
 * The search thread against the stand-in sites (stubs/SearchSite, built first, run as a process).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Lanvinix.operateHelper;
using Lanvinix.SearchMng;
using Xunit;

namespace Lanvinix.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Walks up from the test binaries to the first folder holding stubs and returns its
        /// SearchSite folder. If no ancestor has one, GetDirectoryName returns null at the root and
        /// Path.Combine throws.
        /// </summary>
        static string StubDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return Path.Combine(dir, "stubs", "SearchSite");
        }

        static Process StartSite()
        {
            // Runs the site under mono on port 8090. Output is redirected and read asynchronously,
            // so the child never blocks on a full pipe.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(StubDir(), "bin", "Debug", "net48", "SearchSite.exe") + "\" 8090");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            Process p = Process.Start(psi);
            p.BeginOutputReadLine();
            // Polls the search page up to 100 times, 200 ms apart, about 20 seconds in all, and
            // returns the process once a request succeeds.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new WebClient().DownloadString("http://localhost:8090/site1/search?kw=x&page=1");
                    return p;
                }
                catch (WebException)
                {
                    Thread.Sleep(200);
                }
            }
            throw new Exception("stand-in site did not start");
        }

        /// <summary>
        /// Builds a fresh center over a cleared database with search depth 20. Reading Handle
        /// creates the window handle without showing the form. isSearching is set true beforehand,
        /// and the main search test expects SearchTasks to leave it false.
        /// </summary>
        static SearchCenter NewCenter()
        {
            TestDb.Clear();
            SearchCenter center = new SearchCenter();
            new dbOperate().ExecuteSql("INSERT OR REPLACE INTO SearchOption(Name, Value) VALUES('SearchDepth', '20')");
            IntPtr handle = center.Handle;
            TestUi.Set(center, "isSearching", true);
            return center;
        }

        static DataTable Rows(string table, int id)
        {
            // The query is parameterised on TaskId and sorted on the first column, so record order
            // can be compared with companies.txt.
            return new dbOperate().GetDataTable("SELECT * FROM " + table + " WHERE TaskId=@p0 ORDER BY 1", id);
        }

        static DataRow Task(int id)
        {
            return Rows("SearchTask", id).Rows[0];
        }

        static List<string[]> Companies(string keyword)
        {
            // Each matching line of companies.txt, split on tabs, gives one record's expected
            // fields in the order of cols.
            return File.ReadAllLines(Path.Combine(StubDir(), "companies.txt")).Where(l => l.Contains(keyword)).Select(l => l.Split('\t')).ToList();
        }

        [Fact]
        public void SearchTasks_StoresMatchesPageByPageUpToTheDepth()
        {
            Process site = StartSite();
            try
            {
                SearchCenter center = NewCenter();
                // AddTask takes keyword, state and engine. Tasks in state 1 are searched, and the
                // one in state 0 must stay waiting.
                int none = TestDb.AddTask("航天", 1, "企业黄页");
                int seven = TestDb.AddTask("电子", 1, "行业目录");
                int many = TestDb.AddTask("机械", 1, "商务名录");
                int waiting = TestDb.AddTask("机械", 0, "企业黄页");
                TestUi.Call(center, "SearchTasks");
                // Processes queued window messages so the record label shows the finished search.
                Application.DoEvents();
                Assert.False(TestUi.Get<bool>(center, "isSearching"));
                // 0 + 7 + 20 stored records make 27, two pages of 20.
                Assert.Equal("1/2 页 共 27 条", TestUi.Get<Label>(center, "lblRecordPage").Text);
                Assert.Equal(0, Convert.ToInt32(Task(waiting)["TaskState"]));
                string[] cols = { "ComName", "LinkMan", "Phone", "Mobile", "Fax", "Email", "QQ", "Address", "WebSite" };
                int[] ids = { none, seven, many };
                string[] keywords = { "航天", "电子", "机械" };
                // The 机械 search stops at 20, the SearchDepth set in NewCenter.
                int[] counts = { 0, 7, 20 };
                for (int t = 0; t < 3; t++)
                {
                    DataRow task = Task(ids[t]);
                    // Each finished task is in state 2 with its record count and an end time.
                    Assert.Equal(2, Convert.ToInt32(task["TaskState"]));
                    Assert.Equal(counts[t], Convert.ToInt32(task["RecordCount"]));
                    Assert.NotEqual("", task["EndTime"].ToString());
                    DataTable records = Rows("SearchRecord", ids[t]);
                    Assert.Equal(counts[t], records.Rows.Count);
                    for (int r = 0; r < records.Rows.Count; r++)
                    {
                        // Stored records match companies.txt line for line, in order.
                        Assert.Equal(Companies(keywords[t])[r], cols.Select(c => records.Rows[r][c].ToString()));
                    }
                }
                DataRow posted = Rows("SearchRecord", seven).Rows[0];
                // The 行业目录 record keeps a SearchUrl without a query string.
                Assert.Equal("行业目录|http://localhost:8090/site4/search", posted["SearchSite"] + "|" + posted["SearchUrl"]);
                DataRow paged = Rows("SearchRecord", many).Rows[19];
                // The 20th 商务名录 record came from page 2, so results run across pages until the
                // depth is reached; its SearchDate text begins with 20.
                Assert.Matches("^商务名录 .*&page=2 20", paged["SearchSite"] + " " + paged["SearchUrl"] + " " + paged["SearchDate"]);
            }
            finally
            {
                site.Kill();
                site.WaitForExit();
            }
        }

        [Fact]
        public void SearchTasks_SiteDown_TaskFailsWithTheError()
        {
            // No site is started, so the request fails. The task goes to state 3, and its Remark
            // also appears in the current day's log file, named yyyy-MM-dd.log, under the log
            // folder.
            SearchCenter center = NewCenter();
            int id = TestDb.AddTask("电子", 1, "企业黄页");
            TestUi.Call(center, "SearchTasks");
            DataRow task = Task(id);
            Assert.Equal(3, Convert.ToInt32(task["TaskState"]));
            Assert.NotEqual("", task["Remark"].ToString());
            Assert.Contains(task["Remark"].ToString(), File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".log")));
        }

        [Fact]
        public void SearchTasks_LoginSite_AsksOnceForTheCookieAndSendsIt()
        {
            Process site = StartSite();
            try
            {
                SearchCenter center = NewCenter();
                int first = TestDb.AddTask("电子", 1, "会员企业库");
                int second = TestDb.AddTask("电子", 1, "会员企业库");
                // Both tasks use the member site, yet only one cookie window opens; its cookie
                // also serves the second task, which gets 7 records as well.
                List<string> windows = TestUi.Answer(() => TestUi.Call(center, "SearchTasks"), form =>
                {
                    // Mono has no browser engine: stands in for the login page's cookie
                    TestUi.Set(form, "strCookie", "sid=site6-member");
                    TestUi.Click(TestUi.Get<Button>(form, "button2"));
                });
                Assert.Single(windows);
                Assert.StartsWith("会员企业库|", windows[0]);
                Assert.Equal(7, Convert.ToInt32(Task(first)["RecordCount"]));
                Assert.Equal(7, Convert.ToInt32(Task(second)["RecordCount"]));
            }
            finally
            {
                site.Kill();
                site.WaitForExit();
            }
        }

        [Fact]
        public void GetLoginCookie_Close_HandsAnEmptyCookieOnce()
        {
            List<string> cookies = new List<string>();
            GetLoginCookie login = new GetLoginCookie("会员企业库");
            // Closing with btnClose passes an empty cookie to CallbackValueCookie exactly once.
            login.CallbackValueCookie = cookies.Add;
            TestUi.Answer(() => login.ShowDialog(), form => TestUi.Click(TestUi.Get<Button>(form, "btnClose")));
            Assert.Equal(new[] { "" }, cookies);
        }
    }
}
