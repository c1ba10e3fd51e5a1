namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 引擎控制
    /// </summary>
    public class Entity_EngineControl
    {
        private string _WebName = string.Empty;
        private int[] _ListRecordNum = new int[7];
        private int[] _DetalRecordNum = new int[7];
        private int[] _SearchRecordTotal = new int[7];
        private int[] _IntervalTime = new int[7];
        /// <summary>
        /// 网站名称 模块名称  分 对私 对公
        /// </summary>
        public string WebName { private get { return _WebName; } set { _WebName = value; } }
        /// <summary>
        /// 列表记录条数 默认条数 5 20 40 60 80 100 120 条
        /// </summary>
        public int[] ListRecordNum { private get { return _ListRecordNum; } set { _ListRecordNum = value; } }
        /// <summary>
        /// 详细记录条数 
        /// </summary>
        public int[] DetalRecordNum { private get { return _DetalRecordNum; } set { _DetalRecordNum = value; } }
        /// <summary>
        /// 搜索总记录条数 ,例如:58网 8万条
        /// </summary>
        public int[] SearchRecordTotal { private get { return _SearchRecordTotal; } set { _SearchRecordTotal = value; } }
        /// <summary>
        /// 搜索间隔时间
        /// </summary>
        public int[] IntervalTime { private get { return _IntervalTime; } set { _IntervalTime = value; } }
    }
}
