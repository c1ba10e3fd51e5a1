namespace Lanvinix.SearchMng
{
    partial class GetLoginCookie
    {
        public delegate void CallbackValueCookieDelegate(string cookie);

        private void InitializeComponent()
        {
        }
    }
}
