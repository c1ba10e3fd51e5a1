/*
 * Loads the export field list from an XML file in the Config folder under the application's base
 * directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Lanvinix.operateHelper;

namespace Lanvinix.BasicInfo
{
    public class ConfigUtil
    {
        /// <summary>
        /// 读取 Config/ExportFileds.xml 中可导出的字段
        /// </summary>
        public static List<filedData> getExportFileds()
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "ExportFileds.xml"));
            List<filedData> lst = new List<filedData>();
            foreach (XmlElement node in doc.SelectNodes("/fileds/filed"))
            {
                // GetAttribute returns an empty string for a missing attribute, so such entries
                // still get added.
                lst.Add(new filedData { Name = node.GetAttribute("name"), Caption = node.GetAttribute("caption") });
            }
            return lst;
        }
    }
}
