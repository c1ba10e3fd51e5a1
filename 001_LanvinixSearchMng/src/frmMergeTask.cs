/*
 * Window for merging collection tasks. The constructor builds the controls, captions the start and
 * confirm buttons, creates dbUse and then calls parentTask. Every activation reapplies the
 * shadow10 background. taskId and isMerge are public, so the code holding the form can set or read
 * them.
 */
using System;
using System.Windows.Forms;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    public partial class frmMergeTask : FormBase
    {
        /// <summary>
        /// Has no initializer, so it is null until something assigns it.
        /// </summary>
        public string taskId;
        private string strTaskIds;
        private dbOperate dbUse;
        private TitlePanel titlePanel1;
        private Panel panel1;
        private TextBox textBox1;
        private Label label1;
        private TextPicButton OkBtn;
        private MinimizeButton minBtn;
        private CloseButton closeBtn;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private LinkLabel linkLabel1;
        private LinkLabel linkLabel2;
        private LinkLabel linkLabel3;
        private Panel panel2;
        private Label label7;
        private PictureBox pictureBox1;
        private Label label8;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private TextPicButton btnT;
        private MyOpa myOpa1;
        private Panel panel3;
        private Label label9;
        private GroupBox groupBox1;
        private Panel panel4;

        /// <summary>
        /// Starts false; the constructor does not change it.
        /// </summary>
        public bool isMerge = false;
        private System.ComponentModel.IContainer components = null;

		public frmMergeTask()
        {
            InitializeComponent();
            OkBtn.Text = "开始合并";
            // Set after InitializeComponent, so btnT's SimSun 9pt font, grey colour and caption
            // replace the designer values.
            btnT.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnT.ForeColor = System.Drawing.Color.FromArgb(102, 118, 129);
            btnT.Text = "确定";
            dbUse = new dbOperate();
            // Last constructor step: the controls and dbUse already exist when parentTask runs.
            parentTask();
		}

        private void Form_activated(object sender, EventArgs e)
        {
        // Reassigned on every activation, not only the first time the window is shown.
        this.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.shadow10;
        }

        private void cancelClick(object sender, EventArgs e)
        {
            Close();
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
        
    }
}
