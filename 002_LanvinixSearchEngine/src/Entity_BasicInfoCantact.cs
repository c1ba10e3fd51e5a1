namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 公司联系人基本信息
    /// </summary>
    public class Entity_BasicInfoCantact
    {
        /// <summary>
        /// 获取
        /// </summary>
        public string Name { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public int Age { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Position { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Sex { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Phone { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string MobliePhone { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Email { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string QQ { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Skype { set; private get; }
    }
}
