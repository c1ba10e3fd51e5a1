namespace Lanvinix.SearchMng
{
    partial class frmExportData
    {
        private void InitializeComponent()
        {
        }
    }
}
