/*
 * Login window hosting the WebBrowser mydlc; the caller passes a title and can supply a cookie
 * callback through CallbackValueCookie. It is COM-visible, so it can serve as the browser's
 * scripting object, and it demands full trust from its callers.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class GetLoginCookie : FormBase
    {
        private TitlePanel titlePanel1;
        private WebBrowser mydlc;
        private Button btnClose;
        private Button button1;
        private Label label1;
        private Button button2;

        /// <summary>
        /// Write-only: the delegate is stored in m_CallbackValueCookie and cannot be read back
        /// through this property.
        /// </summary>
        public GetLoginCookie.CallbackValueCookieDelegate CallbackValueCookie
        {
            set
            {
                m_CallbackValueCookie = value;
            }
        }
        private GetLoginCookie.CallbackValueCookieDelegate m_CallbackValueCookie;
        string strCookie = "";
        string strTitle = "";
        private System.ComponentModel.IContainer components = null;

        public GetLoginCookie(string title)
        {
            InitializeComponent();
            // The title is only stored here, after the controls are built.
            strTitle = title;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Reloads the page currently shown in mydlc.
            mydlc.Refresh();
        }
    }
}
