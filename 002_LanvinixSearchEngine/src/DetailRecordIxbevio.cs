namespace Lanvinix.SearchEngine
{
    /// <summary>
    /// 单个公司详细信息
    /// </summary>
    internal class DetailRecordIxbevio : DetailRecord
    {
    }
}
