/*
 * Base window the tool's other forms inherit from: its buttons close or minimize the window, and
 * it is marked COM-visible, which lets an instance act as a WebBrowser's ObjectForScripting so
 * page script can call its public members.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Lanvinix.SearchMng
{
    [ComVisible(true)]
    public partial class FormBase : Form
    {
        private int nMouseMoveX;
        private int nMouseMoveY;
        private Bitmap mBackgroundImage = null;
        public bool blnMoving = false;

        public FormBase()
        {

            InitializeComponent();
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
        }

        private bool IsRegionSupported
        {
            get;
        }

        public void SetTitle(string title)
        {
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing first, so a derived form's closing handler can still cancel
            // it.
            Close();
        }

        private void buttonMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void buttonRestore_Click(object sender, EventArgs e)
        {
        }

        private IContainer components = null;
    }
}
