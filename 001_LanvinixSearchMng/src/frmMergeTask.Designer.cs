namespace Lanvinix.SearchMng
{
    partial class frmMergeTask
    {
        private void InitializeComponent()
        {
        }
    }
}
