using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class FormBase
    {
        private CloseButton buttonClose;
        private MinimizeButton buttonMin;

        private void InitializeComponent()
        {
            this.buttonClose = new CloseButton();
            this.buttonMin = new MinimizeButton();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.Location = new System.Drawing.Point(968, 2);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(28, 22);
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonMin
            // 
            this.buttonMin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.buttonMin.Location = new System.Drawing.Point(938, 2);
            this.buttonMin.Name = "buttonMin";
            this.buttonMin.Size = new System.Drawing.Size(28, 22);
            this.buttonMin.Click += new System.EventHandler(this.buttonMin_Click);
            // 
            // FormBase
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonMin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "搜索管理";
            this.ResumeLayout(false);
        }
    }
}
