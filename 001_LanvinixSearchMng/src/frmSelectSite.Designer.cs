namespace Lanvinix.SearchMng
{
    partial class frmSelectSite
    {
        private void InitializeComponent()
        {
        }
    }
}
