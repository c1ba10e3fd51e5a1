/*
 * Window for removing duplicate records. Its constructor builds the controls, sets the button
 * captions, creates the dbOperate it keeps in dbUse and selects radioButton3 as the default. It
 * then loads field data with loadFormatFiledData, hands that same list to loadMsgContent and
 * finally calls loadTreesData, so those three steps run once, in that order, at construction. The
 * cancel and minimize handlers close or minimize the window.
 */
using System;
using System.Collections.Generic;
using Lanvinix.operateHelper;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using SearchEngine;

namespace Lanvinix.SearchMng
{
    public partial class frmDeduplicateInfo : FormBase
    {
        /// <summary>
        /// Assigned in the constructor before any of the load calls run.
        /// </summary>
        private dbOperate dbUse;
        private Thread workThread;
	    private bool isStop;

        private int m_count;
        private string _regex;
        private string _text;
        private int m_currentPage;

        private TitlePanel titlePanel1;
        private Panel panel1;
        private ComboBox comboBox1;
        private Label label1;
        private Label label2;
		private CheckBox checkBox1;
        private Panel panel2;
        private Label label3;
		private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private TextPicButton okBtn;
        private TextPicButton btnT;
        private MinimizeButton minBtn;
        private CloseButton closeBtn;
        private Control control1;
        private Control control2;
        private Control control3;
        private System.Windows.Forms.Control control4;
        private System.Windows.Forms.Control control5;
        private System.Windows.Forms.LinkLabel LinkLabelXiangLian0;
        private System.Windows.Forms.LinkLabel LinkLabelXiangLian1;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox2;
		private TextPicButton btnOk;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private MyOpa myOpa1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        /// <summary>
        /// Public and starting at 0, so code that holds this form can read it.
        /// </summary>
        public int m_delTotal = 0;
        /// <summary>
        /// Created by the field initializer, which runs before the constructor body and
        /// InitializeComponent.
        /// </summary>
        private CommonOperateClass commonOperate = new CommonOperateClass();
        private System.ComponentModel.IContainer components = null;

		public frmDeduplicateInfo()
        {
            InitializeComponent();
            // Captions are set after InitializeComponent so they replace whatever the designer
            // assigned; both buttons show the same text.
            btnT.Text = "去重";
            okBtn.Text = "去重";

            // The font, the grey RGB(102, 118, 129) colour and the caption for btnOk are applied
            // in code, replacing the designer values for this one button.
            btnOk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnOk.ForeColor = System.Drawing.Color.FromArgb(102, 118, 129);
            btnOk.Text = "确定";

            dbUse = new dbOperate();
            // Checking a radio button unchecks the others in the same container and raises
            // CheckedChanged; this happens here, before any data is loaded.
            radioButton3.Checked = true;

            // loadMsgContent receives the list just loaded instead of fetching it again.
            List<filedData> lst = loadFormatFiledData();
            loadMsgContent(lst);
            loadTreesData();
	    }

        private void cancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_closed(object sender, FormClosingEventArgs e)
        {
        }

        private void Upd_TaskList_Updated(object sender, EventArgs e, int taskId, UTaskNode t)
        {
        }

        /// <summary>
        /// 子任务更新调用
        /// </summary>
        private void bgWorker_SubTask_Updated(object sender, EventArgs e, int taskId, USubTaskNode st)
        {
            
        }

        private void buttonMin_Click(object sender, EventArgs e)
        {
            // Repeats FormBase's minimize behavior, since FormBase.buttonMin_Click is private and
            // cannot be called from here.
            WindowState = FormWindowState.Minimized;
        }
    }
}
