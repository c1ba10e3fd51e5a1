namespace Lanvinix.SearchMng
{
    partial class SearchCenter
    {
        /// <summary>
        /// 搜索线程: 逐个执行状态为 1 的任务
        /// </summary>
        private void SearchTasks() { }
    }
}
