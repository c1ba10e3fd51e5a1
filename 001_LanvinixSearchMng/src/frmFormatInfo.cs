/*
 * Window for formatting collected records. Construction resets m_formatJinDuCount, captions the
 * format and confirm buttons, hides the DateisRetch option for one product code and creates dbUse.
 * Every activation reapplies the shadow_05 background, and pictureBox1 acts as the minimize
 * control.
 */
using System;
using Lanvinix.operateHelper;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

namespace Lanvinix.SearchMng
{
    public partial class frmFormatInfo : FormBase
    {
        private dbOperate dbUse;
        private Thread formatThread;

	private string strWhere_Branch = "";
	public int m_formatJinDuCount;

        private int FilterCount;
        private int updateCount;

        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label label1;
        private CheckBox DateisRetch;
        private Label label14;
        private Label label2;
        private TitlePanel titlePanel1;
        private TextPicButton okBtn;
        private MinimizeButton minBtn;
        private CloseButton closeBtn;
        private Panel panel2;
        private PictureBox pictureBox1;
        private TextPicButton DateBtnEnd;
        private PictureBox pictureBox2;
        private MyOpa myOpa1;
        private Panel panel3;
        private Label label3;
        private Panel panel4;
        private Label label4;
        private PictureBox pictureBox3;
        private Panel panel5;
        private Label label5;
        private Label label6;
        private System.Windows.Forms.Timer timer1;

        public frmFormatInfo()
        {

	    // Public, and reset to 0 for each new form before the controls are built.
	    m_formatJinDuCount = 0;
            InitializeComponent();
            okBtn.Text = "格式化";
            // Applied after InitializeComponent so the SimSun 9pt font, grey colour and caption
            // replace the designer values.
            DateBtnEnd.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            DateBtnEnd.ForeColor = System.Drawing.Color.FromArgb(102, 118, 129);
            DateBtnEnd.Text = "确定";

            // Only an exact match on SFT00006 hides the checkbox and label14; any other SoftCode,
            // including null, leaves both visible.
            if (PublicData.SoftCode == "SFT00006")
            {
                DateisRetch.Visible = false;//搜索再次格式化
                label14.Visible = false;
            }

            dbUse = new dbOperate();
        }

        private void Form_Activated(object sender, EventArgs e)
        {
	    // Runs on every activation, not just the first, so the background is set again each time
	    // the window regains focus.
	    this.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.shadow_05;
        }

        private void cancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_closed(object sender, FormClosingEventArgs e)
        {
            
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
	}
    }
