using System;
using System.Collections.Generic;
namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 公司列表子Json实体
    /// </summary>
    public class Entity_IxbevioCopListChild
    {
        /// <summary>
        /// 获取
        /// </summary>
        public string Name { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Introduction { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Type { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string BusinessModel { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public List<string> MainIndustry { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public List<string> MainProducts { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Employees { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string AnnualTurnover { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string LeadingMarket { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public List<string> Phone { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public List<string> Fax { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public List<string> Email { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string PostCode { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Address { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string WebSite { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public decimal RegisteredCapital { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Domicile { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public DateTime RegistrationDate { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string LegalPerson { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Profil { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public List<Entity_BasicInfoCantact> Contacts { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public List<Entity_BasicInfoSource> Source { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Form { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string BlackList { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public int IxbeVioIndex { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public DateTime TimeStamp { set; private get; }
    }
}
