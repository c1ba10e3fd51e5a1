namespace Lanvinix.SearchMng
{
    partial class frmFormatInfo
    {
        private void InitializeComponent()
        {
        }
    }
}
