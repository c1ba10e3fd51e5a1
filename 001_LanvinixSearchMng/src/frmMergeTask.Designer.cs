using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmMergeTask
    {
        private void InitializeComponent()
        {
            this.titlePanel1 = new TitlePanel();
            this.label2 = new System.Windows.Forms.Label();
            this.closeBtn = new CloseButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.OkBtn = new TextPicButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnT = new TextPicButton();
            this.titlePanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel1
            // 
            this.titlePanel1.Controls.Add(this.label2);
            this.titlePanel1.Controls.Add(this.closeBtn);
            this.titlePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel1.Location = new System.Drawing.Point(0, 0);
            this.titlePanel1.Name = "titlePanel1";
            this.titlePanel1.Size = new System.Drawing.Size(400, 30);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 8);
            this.label2.Name = "label2";
            this.label2.Text = "任务合并";
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(368, 2);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(28, 22);
            this.closeBtn.Click += new System.EventHandler(this.cancelClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 72);
            this.label1.Name = "label1";
            this.label1.Text = "新任务名称：";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(120, 68);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(240, 21);
            // 
            // OkBtn
            // 
            this.OkBtn.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
            this.OkBtn.Location = new System.Drawing.Point(155, 140);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(90, 30);
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.btnT);
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(400, 190);
            this.panel2.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 50);
            this.label7.Name = "label7";
            // 
            // btnT
            // 
            this.btnT.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
            this.btnT.Location = new System.Drawing.Point(155, 110);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(90, 30);
            this.btnT.Click += new System.EventHandler(this.cancelClick);
            // 
            // frmMergeTask
            // 
            this.ClientSize = new System.Drawing.Size(400, 220);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.titlePanel1);
            this.Name = "frmMergeTask";
            this.Text = "任务合并";
            this.Activated += new System.EventHandler(this.Form_activated);
            this.titlePanel1.ResumeLayout(false);
            this.titlePanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
