namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 公司信息来源
    /// </summary>
    public class Entity_BasicInfoSource
    {
    }
}
