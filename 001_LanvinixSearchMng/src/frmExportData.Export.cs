namespace Lanvinix.SearchMng
{
    partial class frmExportData
    {
        private void SelectPath(int code) { }
    }
}
