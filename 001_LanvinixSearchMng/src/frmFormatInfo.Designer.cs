using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmFormatInfo
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.titlePanel1 = new TitlePanel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.closeBtn = new CloseButton();
            this.label2 = new System.Windows.Forms.Label();
            this.DateisRetch = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.okBtn = new TextPicButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DateBtnEnd = new TextPicButton();
            this.myOpa1 = new MyOpa();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.titlePanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel1
            // 
            this.titlePanel1.Controls.Add(this.label1);
            this.titlePanel1.Controls.Add(this.pictureBox1);
            this.titlePanel1.Controls.Add(this.closeBtn);
            this.titlePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel1.Location = new System.Drawing.Point(0, 0);
            this.titlePanel1.Name = "titlePanel1";
            this.titlePanel1.Size = new System.Drawing.Size(420, 30);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 8);
            this.label1.Name = "label1";
            this.label1.Text = "记录格式化";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Location = new System.Drawing.Point(358, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 22);
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(388, 2);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(28, 22);
            this.closeBtn.Click += new System.EventHandler(this.cancelClick);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(30, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(360, 40);
            this.label2.Text = "电话、手机、传真、QQ 转为半角并去掉空格；邮箱转为小写，清除无效邮箱。";
            // 
            // DateisRetch
            // 
            this.DateisRetch.AutoSize = true;
            this.DateisRetch.Location = new System.Drawing.Point(30, 100);
            this.DateisRetch.Name = "DateisRetch";
            this.DateisRetch.Text = "搜索再次格式化";
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Gray;
            this.label14.Location = new System.Drawing.Point(48, 126);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(340, 36);
            this.label14.Text = "勾选后，已格式化过的记录也会再次格式化。";
            // 
            // okBtn
            // 
            this.okBtn.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
            this.okBtn.Location = new System.Drawing.Point(165, 200);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(90, 30);
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.DateBtnEnd);
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(420, 220);
            this.panel2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(60, 50);
            this.label3.Name = "label3";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(60, 85);
            this.label4.Name = "label4";
            // 
            // DateBtnEnd
            // 
            this.DateBtnEnd.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
            this.DateBtnEnd.Location = new System.Drawing.Point(165, 170);
            this.DateBtnEnd.Name = "DateBtnEnd";
            this.DateBtnEnd.Size = new System.Drawing.Size(90, 30);
            this.DateBtnEnd.Click += new System.EventHandler(this.cancelClick);
            // 
            // myOpa1
            // 
            this.myOpa1.Location = new System.Drawing.Point(0, 30);
            this.myOpa1.Name = "myOpa1";
            this.myOpa1.Size = new System.Drawing.Size(420, 220);
            this.myOpa1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmFormatInfo
            // 
            this.ClientSize = new System.Drawing.Size(420, 250);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myOpa1);
            this.Controls.Add(this.DateisRetch);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.titlePanel1);
            this.Name = "frmFormatInfo";
            this.Text = "记录格式化";
            this.Activated += new System.EventHandler(this.Form_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_closed);
            this.titlePanel1.ResumeLayout(false);
            this.titlePanel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
