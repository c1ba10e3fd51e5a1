using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmExportData
    {
        private void InitializeComponent()
        {
            this.titlePanel1 = new TitlePanel();
            this.label9 = new System.Windows.Forms.Label();
            this.minBtn = new MinimizeButton();
            this.closeBtn = new CloseButton();
            this.label1 = new System.Windows.Forms.Label();
            this.savePath_exl = new System.Windows.Forms.TextBox();
            this.ok1Btn = new TextPicButton();
            this.okBtn = new TextPicButton();
            this.label6 = new System.Windows.Forms.Label();
            this.savePath_txt = new System.Windows.Forms.TextBox();
            this.okArrBtn = new TextPicButton();
            this.ok0Btn = new TextPicButton();
            this.label2 = new System.Windows.Forms.Label();
            this.tbPDuotxt = new System.Windows.Forms.TextBox();
            this.ok5Btn = new TextPicButton();
            this.ok2Btn = new TextPicButton();
            this.ok3Btn = new TextPicButton();
            this.label3 = new System.Windows.Forms.Label();
            this.tbDuoItemTxt = new System.Windows.Forms.TextBox();
            this.ok6Btn = new TextPicButton();
            this.ok4Btn = new TextPicButton();
            this.label5 = new System.Windows.Forms.Label();
            this.btnMyOpenTxt = new TextPicButton();
            this.myOpa1 = new MyOpa();
            this.titlePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // titlePanel1
            // 
            this.titlePanel1.BackColor = System.Drawing.Color.SteelBlue;
            this.titlePanel1.Controls.Add(this.label9);
            this.titlePanel1.Controls.Add(this.minBtn);
            this.titlePanel1.Controls.Add(this.closeBtn);
            this.titlePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel1.Name = "titlePanel1";
            this.titlePanel1.Size = new System.Drawing.Size(520, 32);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(10, 9);
            this.label9.Name = "label9";
            this.label9.Text = "导出数据";
            // 
            // minBtn
            // 
            this.minBtn.ForeColor = System.Drawing.Color.White;
            this.minBtn.Location = new System.Drawing.Point(458, 5);
            this.minBtn.Name = "minBtn";
            this.minBtn.Size = new System.Drawing.Size(28, 22);
            this.minBtn.Click += new System.EventHandler(this.button2_Click);
            // 
            // closeBtn
            // 
            this.closeBtn.ForeColor = System.Drawing.Color.White;
            this.closeBtn.Location = new System.Drawing.Point(488, 5);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(28, 22);
            this.closeBtn.Click += new System.EventHandler(this.cancelClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 48);
            this.label1.Name = "label1";
            this.label1.Text = "导出到 Excel 文件 (*.xls、*.xlsx)：";
            // 
            // savePath_exl
            // 
            this.savePath_exl.Location = new System.Drawing.Point(20, 70);
            this.savePath_exl.Name = "savePath_exl";
            this.savePath_exl.Size = new System.Drawing.Size(300, 21);
            // 
            // ok1Btn
            // 
            this.ok1Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.ok1Btn.Location = new System.Drawing.Point(328, 68);
            this.ok1Btn.Name = "ok1Btn";
            this.ok1Btn.Size = new System.Drawing.Size(70, 25);
            this.ok1Btn.Click += new System.EventHandler(this.ok1Btn_Click);
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.Color.SteelBlue;
            this.okBtn.ForeColor = System.Drawing.Color.White;
            this.okBtn.Location = new System.Drawing.Point(410, 68);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(90, 25);
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 110);
            this.label6.Name = "label6";
            this.label6.Text = "导出到文本文件 (*.txt 制表符分隔、*.csv 逗号分隔)：";
            // 
            // savePath_txt
            // 
            this.savePath_txt.Location = new System.Drawing.Point(20, 132);
            this.savePath_txt.Name = "savePath_txt";
            this.savePath_txt.Size = new System.Drawing.Size(300, 21);
            // 
            // okArrBtn
            // 
            this.okArrBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.okArrBtn.Location = new System.Drawing.Point(328, 130);
            this.okArrBtn.Name = "okArrBtn";
            this.okArrBtn.Size = new System.Drawing.Size(70, 25);
            this.okArrBtn.Click += new System.EventHandler(this.btnSelectPathForTxt_Click);
            // 
            // ok0Btn
            // 
            this.ok0Btn.BackColor = System.Drawing.Color.SteelBlue;
            this.ok0Btn.ForeColor = System.Drawing.Color.White;
            this.ok0Btn.Location = new System.Drawing.Point(410, 130);
            this.ok0Btn.Name = "ok0Btn";
            this.ok0Btn.Size = new System.Drawing.Size(90, 25);
            this.ok0Btn.Click += new System.EventHandler(this.ok0Btn_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 172);
            this.label2.Name = "label2";
            this.label2.Text = "只导出手机或传真 (*.txt，一行一个)：";
            // 
            // tbPDuotxt
            // 
            this.tbPDuotxt.Location = new System.Drawing.Point(20, 194);
            this.tbPDuotxt.Name = "tbPDuotxt";
            this.tbPDuotxt.Size = new System.Drawing.Size(300, 21);
            // 
            // ok5Btn
            // 
            this.ok5Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.ok5Btn.Location = new System.Drawing.Point(328, 192);
            this.ok5Btn.Name = "ok5Btn";
            this.ok5Btn.Size = new System.Drawing.Size(70, 25);
            this.ok5Btn.Click += new System.EventHandler(this.ok5Btn_Click);
            // 
            // ok2Btn
            // 
            this.ok2Btn.BackColor = System.Drawing.Color.SteelBlue;
            this.ok2Btn.ForeColor = System.Drawing.Color.White;
            this.ok2Btn.Location = new System.Drawing.Point(410, 192);
            this.ok2Btn.Name = "ok2Btn";
            this.ok2Btn.Size = new System.Drawing.Size(90, 25);
            this.ok2Btn.Click += new System.EventHandler(this.ok2Btn_Click);
            // 
            // ok3Btn
            // 
            this.ok3Btn.BackColor = System.Drawing.Color.SteelBlue;
            this.ok3Btn.ForeColor = System.Drawing.Color.White;
            this.ok3Btn.Location = new System.Drawing.Point(410, 222);
            this.ok3Btn.Name = "ok3Btn";
            this.ok3Btn.Size = new System.Drawing.Size(90, 25);
            this.ok3Btn.Click += new System.EventHandler(this.ok3Btn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 262);
            this.label3.Name = "label3";
            this.label3.Text = "只导出邮箱 (*.txt，一行一个)：";
            // 
            // tbDuoItemTxt
            // 
            this.tbDuoItemTxt.Location = new System.Drawing.Point(20, 284);
            this.tbDuoItemTxt.Name = "tbDuoItemTxt";
            this.tbDuoItemTxt.Size = new System.Drawing.Size(300, 21);
            // 
            // ok6Btn
            // 
            this.ok6Btn.BackColor = System.Drawing.Color.Gainsboro;
            this.ok6Btn.Location = new System.Drawing.Point(328, 282);
            this.ok6Btn.Name = "ok6Btn";
            this.ok6Btn.Size = new System.Drawing.Size(70, 25);
            this.ok6Btn.Click += new System.EventHandler(this.ok6Btn_Click);
            // 
            // ok4Btn
            // 
            this.ok4Btn.BackColor = System.Drawing.Color.SteelBlue;
            this.ok4Btn.ForeColor = System.Drawing.Color.White;
            this.ok4Btn.Location = new System.Drawing.Point(410, 282);
            this.ok4Btn.Name = "ok4Btn";
            this.ok4Btn.Size = new System.Drawing.Size(90, 25);
            this.ok4Btn.Click += new System.EventHandler(this.ok4Btn_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(20, 330);
            this.label5.Name = "label5";
            this.label5.Text = "提示：有选中的记录时只导出选中的记录，否则导出当前筛选条件下的全部记录。";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // myOpa1
            // 
            this.myOpa1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myOpa1.Name = "myOpa1";
            this.myOpa1.Visible = false;
            // 
            // frmExportData
            // 
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.myOpa1);
            this.Controls.Add(this.titlePanel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.savePath_exl);
            this.Controls.Add(this.ok1Btn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.savePath_txt);
            this.Controls.Add(this.okArrBtn);
            this.Controls.Add(this.ok0Btn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPDuotxt);
            this.Controls.Add(this.ok5Btn);
            this.Controls.Add(this.ok2Btn);
            this.Controls.Add(this.ok3Btn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDuoItemTxt);
            this.Controls.Add(this.ok6Btn);
            this.Controls.Add(this.ok4Btn);
            this.Controls.Add(this.label5);
            this.Controls.SetChildIndex(this.myOpa1, 0);
            this.Controls.SetChildIndex(this.titlePanel1, 1);
            this.Name = "frmExportData";
            this.Text = "导出数据";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_closed);
            this.titlePanel1.ResumeLayout(false);
            this.titlePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
