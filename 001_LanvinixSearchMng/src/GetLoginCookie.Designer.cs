using System.Drawing;
using System.Windows.Forms;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class GetLoginCookie
    {
        public delegate void CallbackValueCookieDelegate(string cookie);

        private void InitializeComponent()
        {
            this.titlePanel1 = new TitlePanel();
            this.mydlc = new WebBrowser();
            this.btnClose = new Button();
            this.button1 = new Button();
            this.label1 = new Label();
            this.button2 = new Button();
            this.SuspendLayout();
            this.titlePanel1.Dock = DockStyle.Top;
            this.titlePanel1.Size = new Size(800, 30);
            this.mydlc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.mydlc.Location = new Point(0, 30);
            this.mydlc.Size = new Size(800, 480);
            this.label1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 526);
            this.label1.Text = "请在上方页面中登录网站，登录后点击“完成登录”";
            this.button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button1.Location = new Point(530, 520);
            this.button1.Size = new Size(80, 28);
            this.button1.Text = "刷新";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.button2.Location = new Point(620, 520);
            this.button2.Size = new Size(80, 28);
            this.button2.Text = "完成登录";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnClose.Location = new Point(710, 520);
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.mydlc);
            this.Controls.Add(this.titlePanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.btnClose);
            this.Name = "GetLoginCookie";
            this.Text = "网站登录";
            this.Load += new System.EventHandler(this.GetLoginCookie_Load);
            this.FormClosed += new FormClosedEventHandler(this.GetLoginCookie_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
