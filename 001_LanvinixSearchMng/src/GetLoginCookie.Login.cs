/*
 * On load, the form looks up the site named by strTitle in a config file and opens that site's
 * login page in the embedded browser. When the form closes, whether through the finish button or
 * not, it reads the browser document's cookie and passes it to the callback, if one is set.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Lanvinix.SearchMng
{
    partial class GetLoginCookie
    {
        /// <summary>
        /// 打开 Config/SearchSite.xml 中与标题同名网站的登录页
        /// </summary>
        private void GetLoginCookie_Load(object sender, EventArgs e)
        {
            this.Text = strTitle;
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "SearchSite.xml"));
            foreach (XmlNode site in doc.SelectNodes("/sites/site"))
            {
                // Every site element needs a name child, or the indexer yields null and the lookup
                // throws.
                if (site["name"].InnerText == strTitle && site["login"] != null && site["login"].InnerText != "")
                {
                    mydlc.Navigate(site["login"].InnerText);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 关闭时把登录页的 Cookie 交给回调
        /// </summary>
        private void GetLoginCookie_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (mydlc.Document != null)
            {
                // If no page has loaded, strCookie keeps whatever value it already held.
                strCookie = mydlc.Document.Cookie ?? "";
            }
            if (m_CallbackValueCookie != null)
            {
                m_CallbackValueCookie(strCookie);
            }
        }
    }
}
