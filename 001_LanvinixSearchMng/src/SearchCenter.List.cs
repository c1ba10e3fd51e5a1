using System;
using System.IO;
using System.Xml;

namespace Lanvinix.SearchMng
{
    partial class SearchCenter
    {
        /// <summary>
        /// 读取 Config/SearchSite.xml 中的搜索网站
        /// </summary>
        private void setSearchEngineson()
        {
            configXml.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "SearchSite.xml"));
            XmlNodeList sites = configXml.SelectNodes("/sites/site");
            siteNames = new string[sites.Count];
            siteUrls = new string[sites.Count];
            siteTypes = new string[sites.Count];
            for (int i = 0; i < sites.Count; i++)
            {
                siteNames[i] = sites[i]["name"].InnerText;
                siteUrls[i] = sites[i]["url"].InnerText;
                siteTypes[i] = sites[i]["method"].InnerText;
            }
            engineNames = siteNames;
        }
        private void SaveSearchOptions() { }
        private void InitTaskList() { }
        private void ReloadTaskList() { }
        private void InitRecordList() { }
        private void LoadHomePage() { }
        private void ExportRecords() { }
        private void DeleteRecords() { }
        private void AddRecordsToCustomers() { }
        private void RemoveDuplicateRecords() { }
        private void btnAutoStart_Click(object sender, EventArgs e) { }
    }
}
