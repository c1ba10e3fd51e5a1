using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmDeduplicateInfo
    {
        private void InitializeComponent()
        {
            this.titlePanel1 = new TitlePanel();
            this.minBtn = new MinimizeButton();
            this.closeBtn = new CloseButton();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.okBtn = new TextPicButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.btnT = new TextPicButton();
            this.btnOk = new TextPicButton();
            this.myOpa1 = new MyOpa();
            this.titlePanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel1
            // 
            this.titlePanel1.Controls.Add(this.minBtn);
            this.titlePanel1.Controls.Add(this.closeBtn);
            this.titlePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel1.Name = "titlePanel1";
            this.titlePanel1.Size = new System.Drawing.Size(420, 28);
            // 
            // minBtn
            // 
            this.minBtn.Location = new System.Drawing.Point(358, 2);
            this.minBtn.Name = "minBtn";
            this.minBtn.Size = new System.Drawing.Size(28, 22);
            this.minBtn.Click += new System.EventHandler(this.buttonMin_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.Location = new System.Drawing.Point(388, 2);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(28, 22);
            this.closeBtn.Click += new System.EventHandler(this.cancelClick);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(30, 45);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 20);
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(30, 85);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(200, 22);
            this.radioButton1.Text = "在每个任务内去重";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(30, 115);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(200, 22);
            this.radioButton2.Text = "在当前筛选记录内去重";
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(30, 145);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(200, 22);
            this.radioButton3.Text = "在全部记录内去重";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(240, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 18);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(240, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 18);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(240, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(150, 18);
            // 
            // okBtn
            // 
            this.okBtn.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
            this.okBtn.Location = new System.Drawing.Point(160, 200);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(100, 30);
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.btnT);
            this.panel3.Controls.Add(this.btnOk);
            this.panel3.Location = new System.Drawing.Point(0, 185);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(420, 85);
            this.panel3.Visible = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(30, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(360, 20);
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnT
            // 
            this.btnT.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
            this.btnT.Location = new System.Drawing.Point(100, 35);
            this.btnT.Name = "btnT";
            this.btnT.Size = new System.Drawing.Size(100, 30);
            this.btnT.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
            this.btnOk.Location = new System.Drawing.Point(220, 35);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 30);
            this.btnOk.Click += new System.EventHandler(this.cancelClick);
            // 
            // myOpa1
            // 
            this.myOpa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myOpa1.Name = "myOpa1";
            this.myOpa1.Visible = false;
            // 
            // frmDeduplicateInfo
            // 
            this.ClientSize = new System.Drawing.Size(420, 270);
            this.Controls.Add(this.myOpa1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.titlePanel1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.okBtn);
            this.Name = "frmDeduplicateInfo";
            this.Text = "去除重复记录";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_closed);
            this.titlePanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
