namespace Lanvinix.SearchMng
{
    partial class frmDeduplicateInfo
    {
        private void InitializeComponent()
        {
        }
    }
}
