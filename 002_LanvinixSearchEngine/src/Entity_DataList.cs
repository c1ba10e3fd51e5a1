namespace operateData.Base.Entity
{
    /// <summary>
    /// 列表记录实体基类
    /// </summary>
    public class Entity_DataList
    {
    }
}

namespace SearchEngine_Base { }

namespace operateHelper { }
