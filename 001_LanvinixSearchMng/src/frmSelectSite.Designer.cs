using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmSelectSite
    {
        private void InitializeComponent()
        {
            this.titlePanel = new TitlePanel();
            this.btnMin = new MinimizeButton();
            this.btnClose = new CloseButton();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.titlePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.Controls.Add(this.btnMin);
            this.titlePanel.Controls.Add(this.btnClose);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(900, 30);
            // 
            // btnMin
            // 
            this.btnMin.Name = "btnMin";
            this.btnMin.Size = new System.Drawing.Size(28, 22);
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnClose
            // 
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(28, 22);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 30);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(900, 570);
            // 
            // frmSelectSite
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.titlePanel);
            this.Name = "frmSelectSite";
            this.Text = "查看网页";
            this.Shown += new System.EventHandler(this.frmSelectSite_Shown);
            this.titlePanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
