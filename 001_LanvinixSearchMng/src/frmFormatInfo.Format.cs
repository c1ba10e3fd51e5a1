namespace Lanvinix.SearchMng
{
    partial class frmFormatInfo
    {
        public frmFormatInfo(string strWhere) : this()
        {
            strWhere_Branch = strWhere;
        }
    }
}
