namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 公司列表父Json实体
    /// </summary>
    public class Entity_IxbevioCopListParent
    {
        /// <summary>
        /// 获取
        /// </summary>
        public string ErrCode { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string ErrMsg { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public string Body { set; private get; }
        /// <summary>
        /// 获取
        /// </summary>
        public int TotalRecords { set; private get; }
    }
}
