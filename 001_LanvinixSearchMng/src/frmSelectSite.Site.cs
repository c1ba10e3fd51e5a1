namespace Lanvinix.SearchMng
{
    partial class frmSelectSite
    {
        private void m_settingButton() { }
    }
}
