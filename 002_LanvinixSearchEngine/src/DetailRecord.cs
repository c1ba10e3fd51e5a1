namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 详细记录基类
    /// </summary>
    public class DetailRecord
    {
    }
}
