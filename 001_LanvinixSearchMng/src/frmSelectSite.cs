/*
 * Defines a COM-visible window, demanding full trust from callers, with a title panel, minimize
 * and close buttons and a browser. Public fields carry a source string and a status code.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    [ComVisible(true)]
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public partial class frmSelectSite : FormBase
    {
        public string m_strSource;
        private TitlePanel titlePanel;
        public System.Windows.Forms.WebBrowser webBrowser1;
        private MinimizeButton btnMin;
        private CloseButton btnClose;
        /// <summary>
        /// Status starts at 0 until code changes it.
        /// </summary>
        public int m_intStatus = 0;

        private System.ComponentModel.IContainer components = null;

        public frmSelectSite()
        {
            InitializeComponent();
            // m_settingButton runs after InitializeComponent, so the buttons it works on already
            // exist.
            this.m_settingButton();
        }

        private void frmSelectSite_Shown(object sender, EventArgs e)
        {
            // The background image is set when the form is first shown, not in the constructor.
            this.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.shadow12;
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
    }
}
