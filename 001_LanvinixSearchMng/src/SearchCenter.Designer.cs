namespace Lanvinix.SearchMng
{
    partial class SearchCenter
    {
        private void InitializeComponent()
        {
        }
    }
}
