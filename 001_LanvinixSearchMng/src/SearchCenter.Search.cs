/*
 * Runs the search on a background thread. Tasks in state 1 are taken one at a time, lowest TaskId
 * first, and each one is fetched page by page from its site in configXml, which setSearchEngineson
 * must already have loaded. Regex matches on each page become SearchRecord rows whose columns are
 * the pattern's named groups. A site with a login entry gets a cookie through a modal dialog on
 * the UI thread, and that cookie is sent with the site's later requests in the same run. Each task
 * ends in state 2 with its record count, or in state 3 with the error message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class SearchCenter
    {
        /// <summary>
        /// 本次搜索中各网站的登录 Cookie (网站名 -> Cookie)
        /// </summary>
        private Dictionary<string, string> loginCookies = new Dictionary<string, string>();

        /// <summary>
        /// 搜索线程: 逐个执行状态为 1 的任务
        /// </summary>
        private void SearchTasks()
        {
            dbOperate db = new dbOperate();
            // A fresh cookie map for each run, so logins are asked for again after the thread ends
            // and is restarted.
            loginCookies = new Dictionary<string, string>();
            while (true)
            {
                // Queried again after every task, so tasks moved to state 1 while this loop runs
                // are picked up; the loop ends only when none remain.
                DataTable dt = db.GetDataTable("SELECT TaskId, Keyword, Engine FROM SearchTask WHERE TaskState=1 ORDER BY TaskId LIMIT 1");
                if (dt.Rows.Count == 0)
                {
                    break;
                }
                // The current id, keyword and site name are shared fields that SearchTask and
                // SetLoginCookie read.
                currentTaskId = dt.Rows[0]["TaskId"].ToString();
                currentKeyword = dt.Rows[0]["Keyword"].ToString();
                currentSiteName = dt.Rows[0]["Engine"].ToString();
                try
                {
                    int count = SearchTask(db);
                    db.ExecuteSql("UPDATE SearchTask SET TaskState=2, RecordCount=@p0, EndTime=@p1 WHERE TaskId=@p2",
                        count, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Convert.ToInt32(currentTaskId));
                }
                catch (Exception ex)
                {
                    // Any exception, including a missing site or a network error, marks only this
                    // task as failed; records already inserted for it stay.
                    db.ExecuteSql("UPDATE SearchTask SET TaskState=3, Remark=@p0, EndTime=@p1 WHERE TaskId=@p2",
                        ex.Message, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Convert.ToInt32(currentTaskId));
                    ClassFileLog.WriteLog(ex.Message + "------  错误函数名称 SearchTasks");
                }
                // The grids are refreshed on the UI thread only when the form's handle exists.
                if (IsHandleCreated)
                {
                    BeginInvoke(new MethodInvoker(delegate { ReloadTaskList(); ReloadRecordList(); }));
                }
            }
            isSearching = false;
        }

        /// <summary>
        /// 搜索当前任务: 逐页请求, 直到达到搜索深度或某页没有结果, 返回记录数
        /// </summary>
        private int SearchTask(dbOperate db)
        {
            // Depth falls back to 20 when the option row is missing or is not a number.
            object value = db.GetScalar("SELECT Value FROM SearchOption WHERE Name=@p0", "SearchDepth");
            int depth;
            if (value == null || !int.TryParse(value.ToString(), out depth))
            {
                depth = 20;
            }
            XmlNode site = null;
            foreach (XmlNode node in configXml.SelectNodes("/sites/site"))
            {
                // When several sites share a name, the last one wins.
                if (node["name"].InnerText == currentSiteName)
                {
                    site = node;
                }
            }
            if (site == null)
            {
                throw new Exception("没有找到搜索网站: " + currentSiteName);
            }
            searchUrl = site["url"].InnerText;
            searchEncoding = site["encoding"].InnerText;
            searchMethod = site["method"].InnerText.ToUpper();
            // The Referer for page 1 is the search URL with its query string removed.
            currentSiteUrl = new Uri(searchUrl).GetLeftPart(UriPartial.Path);
            Encoding encoding = Encoding.GetEncoding(searchEncoding);
            Regex pattern = new Regex(site["pattern"].InnerText);
            // The dialog appears until a cookie is stored for the site; Invoke blocks this thread
            // until the dialog closes, and if no callback arrives, the site's next task asks
            // again.
            if (site["login"] != null && site["login"].InnerText != "" && !loginCookies.ContainsKey(currentSiteName))
            {
                Invoke(new MethodInvoker(delegate
                {
                    GetLoginCookie frm = new GetLoginCookie(currentSiteName);
                    frm.CallbackValueCookie = SetLoginCookie;
                    frm.ShowDialog();
                }));
            }
            // 命名分组即 SearchRecord 的列
            List<string> columns = new List<string>();
            foreach (string name in pattern.GetGroupNames())
            {
                // Numbered groups such as 0 are skipped; each named group must be a SearchRecord
                // column, because its name goes into the SQL.
                if (!char.IsDigit(name[0]))
                {
                    columns.Add(name);
                }
            }
            string sql = "INSERT INTO SearchRecord(TaskId, SearchSite, SearchUrl, SearchDate";
            string values = "@p0, @p1, @p2, @p3";
            // Named groups follow @p3: groups ComName and Phone give "... SearchDate, ComName,
            // Phone) VALUES(@p0, @p1, @p2, @p3, @p4, @p5)".
            for (int i = 0; i < columns.Count; i++)
            {
                sql += ", " + columns[i];
                values += ", @p" + (i + 4);
            }
            sql += ") VALUES(" + values + ")";
            // The encoded keyword fills {0} of the url and post templates, and {1} gets the page
            // number, starting at 1.
            string keyword = HttpUtility.UrlEncode(currentKeyword, encoding);
            refererUrl = currentSiteUrl;
            int count = 0;
            // Stops at the depth or at the first page with no matches: depth 20 with 8 matches a
            // page reads pages 1 and 2 in full and 4 matches from page 3.
            for (int page = 1; count < depth; page++)
            {
                string url = string.Format(searchUrl, keyword, page);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = searchMethod;
                request.Referer = refererUrl;
                string cookie;
                // An empty stored cookie counts as no cookie.
                if (loginCookies.TryGetValue(currentSiteName, out cookie) && cookie != "")
                {
                    request.Headers[HttpRequestHeader.Cookie] = cookie;
                }
                if (searchMethod == "POST")
                {
                    postUrl = url;
                    postData = string.Format(site["post"].InnerText, keyword, page);
                    // The form body is sent as ASCII bytes; the keyword inside it is already
                    // URL-encoded.
                    byte[] body = Encoding.ASCII.GetBytes(postData);
                    request.ContentType = "application/x-www-form-urlencoded";
                    using (Stream stream = request.GetRequestStream())
                    {
                        stream.Write(body, 0, body.Length);
                    }
                }
                string html;
                using (WebResponse response = request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), encoding))
                {
                    html = reader.ReadToEnd();
                }
                MatchCollection matches = pattern.Matches(html);
                if (matches.Count == 0)
                {
                    break;
                }
                foreach (Match m in matches)
                {
                    if (count >= depth)
                    {
                        break;
                    }
                    List<object> args = new List<object> { Convert.ToInt32(currentTaskId), currentSiteName, url, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") };
                    foreach (string name in columns)
                    {
                        args.Add(m.Groups[name].Value);
                    }
                    db.ExecuteSql(sql, args.ToArray());
                    count++;
                }
                // Each later page sends the previous page's URL as its Referer.
                refererUrl = url;
            }
            return count;
        }

        /// <summary>
        /// GetLoginCookie 的回调: 保存当前网站的登录 Cookie
        /// </summary>
        private void SetLoginCookie(string cookie)
        {
            // Keyed by currentSiteName, which the search thread set before it showed the dialog.
            loginCookies[currentSiteName] = cookie;
        }

    }
}
