namespace SearchEngine
{
    public class CommonOperateClass
    {
    }
}
