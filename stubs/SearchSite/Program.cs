/*
 * The stand-in for the searched web sites (made-up data, not a real site): /siteN/search answers
 * a list page of 10 companies from companies.txt whose line holds the keyword kw (page = page,
 * from the query or a POST form); /siteN/login sets a cookie. Sites 2 and 4 speak gb2312, site 6
 * lists only for a request carrying the login cookie. Port: first argument, default 8090.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web;

class Program
{
    static void Main(string[] args)
    {
        string port = args.Length > 0 ? args[0] : "8090";
        string[] lines = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "companies.txt"), Encoding.UTF8);
        HttpListener listener = new HttpListener();
        listener.Prefixes.Add("http://localhost:" + port + "/");
        listener.Start();
        Console.WriteLine("stand-in sites on http://localhost:" + port + "/site1..site6/");
        while (true)
        {
            HttpListenerContext ctx = listener.GetContext();
            try
            {
                Answer(ctx, lines);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            ctx.Response.Close();
        }
    }

    static void Answer(HttpListenerContext ctx, string[] lines)
    {
        HttpListenerRequest req = ctx.Request;
        string path = req.Url.AbsolutePath;
        string site = path.Split('/')[1];
        Encoding enc = site == "site2" || site == "site4" ? Encoding.GetEncoding(936) : Encoding.UTF8;
        StringBuilder html = new StringBuilder("<html><head><meta charset=\"" + enc.WebName + "\"></head><body>");
        if (path.EndsWith("/login"))
        {
            ctx.Response.AppendHeader("Set-Cookie", "sid=" + site + "-member; path=/");
            html.Append("<h3>会员登录 (stand-in)</h3><p>已登录</p>");
        }
        else if (path.EndsWith("/search"))
        {
            string raw = req.RawUrl.Contains("?") ? req.RawUrl.Substring(req.RawUrl.IndexOf('?') + 1) : "";
            if (req.HttpMethod == "POST")
            {
                raw = new StreamReader(req.InputStream, Encoding.ASCII).ReadToEnd();
            }
            NameValueCollection form = HttpUtility.ParseQueryString(raw, enc);
            string kw = form["kw"] ?? "";
            int page = int.Parse(form["page"] ?? "1");
            Console.WriteLine(req.HttpMethod + " " + path + " kw=" + kw + " page=" + page + " referer=" + req.Headers["Referer"] + " cookie=" + req.Headers["Cookie"]);
            List<string> found = new List<string>();
            foreach (string line in lines)
            {
                if (line.Contains(kw))
                {
                    found.Add(line);
                }
            }
            if (site == "site6" && (req.Headers["Cookie"] ?? "").IndexOf("sid=") < 0)
            {
                found.Clear();
                html.Append("<p>请先登录</p>");
            }
            html.Append("<ul>");
            for (int i = (page - 1) * 10; i < found.Count && i < page * 10; i++)
            {
                string[] f = found[i].Split('\t');
                html.AppendFormat("<li class=\"com\"><b>{0}</b><i>{1}</i><em>{2}</em><em>{3}</em><em>{4}</em><em>{5}</em><em>{6}</em><span>{7}</span><a href=\"{8}\">{0}</a></li>\n", f);
            }
            html.Append("</ul>");
        }
        else
        {
            ctx.Response.StatusCode = 404;
        }
        byte[] body = enc.GetBytes(html.Append("</body></html>").ToString());
        ctx.Response.ContentType = "text/html; charset=" + enc.WebName;
        ctx.Response.OutputStream.Write(body, 0, body.Length);
    }
}
