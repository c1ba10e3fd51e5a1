namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 分页信息
    /// </summary>
    public class Entity_Paging
    {
    }
}
