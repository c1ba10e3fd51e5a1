using System.Collections.Generic;
namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 列表信息实体
    /// </summary>
    public class Entity_IxbevioListInfo
    {
        /// <summary>
        /// 后去基本信息
        /// </summary>
        public List<Entity_IxbevioCopListChild> BasicInfos { set; private get; }
        /// <summary>
        /// 获取分页信息
        /// </summary>
        public Entity_Paging Paging { set; private get; }
    }
}
