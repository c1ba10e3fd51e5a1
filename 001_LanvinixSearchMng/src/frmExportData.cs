/*
 * Export window for writing records to Excel, CSV or text files. The constructor seeds
 * str_tempTaskId and builds the controls. It gives the four browse buttons a shared font, colour
 * and caption, captions the filter and quick-export buttons, then creates dbUse and reads the
 * exportable field list from ConfigUtil.getExportFileds. Each browse handler calls SelectPath with
 * its own code from 1 to 4. Public fields such as m_selectRowIds, m_ExPortWhere, m_selectMethod
 * and m_IsSuccess are open to the code that holds this form. The NPOI namespaces imported here
 * cover both .xls (HSSF) and .xlsx (XSSF) workbooks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lanvinix.operateHelper;
using System.Data;
using System.Threading;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;
using System.ComponentModel;
using System.Drawing;
using Lanvinix.BasicInfo;
using Lanvinix.BasicInfo.BasicInfoExport;

namespace Lanvinix.SearchMng
{
    public partial class frmExportData : FormBase
    {

        /// <summary>
        /// One pipe-separated string, set in the constructor, holding ExcelFast and TxtFast.
        /// </summary>
        private string str_tempTaskId;
        /// <summary>
        /// Null until the last constructor step fills it from ConfigUtil.getExportFileds, so it is
        /// read from configuration once per form instance.
        /// </summary>
        List<filedData> lst_ExportFileds;
        public DataSet dsRegisteredcapital;
        public string m_ExPortWhere;
        /// <summary>
        /// Starts at 0 and is public, like m_ExPortWhere and dsRegisteredcapital above it.
        /// </summary>
        public int m_ExportTotal = 0;
        private string searchThreadType;

        public string m_selectRowIds;
        private string m_sql;
        private string m_TableName;

        //是否成功导出
        public bool m_IsSuccess = false;

        //获取选中的，或者全选 0，1
        public int m_selectMethod;

        //执行条件
        private string strSearchWhere;
        private string strSortField;

        private string strExportObjName; //导出对象的前缀字符，如：（lanvinix.）
        private string strExportFields;

        private Thread getReviewPageDataThread;
        private dbOperate dbUse;
        private IContainer components = null;
        private TitlePanel titlePanel1;
        private Panel panel1;
        private Panel panel2;
        private Label label9;
        private RadioButton radioButton6;
        private RadioButton opened;
        private TextBox savePath_exl;
        private Label label1;
        private GroupBox groupBox2;
        private RadioButton onlyNotAllExport2;
        private LinkLabel onlyExportSelectFlied_Exl;
        private ComboBox m_Cbox_SplitSheet;
        private Label label11;
        private Panel panel3;
        private Panel panel8;
        private TextBox tbPDuotxt;
        private TextBox tbDuoItemTxt;
        private Label label2;
        private Label label3;
        private Label label8;
        private Label label4;
        private Label label5;
        private LinkLabel linkLabel2userZDDefine;
        private Panel panel4;
        private LinkLabel onlyExportSelectFlied_txt;
        private TextBox savePath_txt;
        private Label label6;
        private Label label7;
        private TextPicButton btnMyOpenTxt;
        private TextPicButton btnSelectPathForTxt;
        private TextPicButton ok1Btn;
        private TextPicButton okArrBtn;
        private TextPicButton ok3Btn;
        private TextPicButton ok2Btn;
        private TextPicButton ok5Btn;
        private TextPicButton ok4Btn;
        private TextPicButton ok6Btn;
        private TextPicButton ok0Btn;
        private TextPicButton okBtn;
        private MinimizeButton minBtn;
        private CloseButton closeBtn;
        private Panel panel5;
        private Label label15;
        private TextPicButton Btn_MyOpenOutFile;
        private PictureBox pictureBox3;
        private Panel panel12;
        private LinkLabel linkLabel4;
        private Label label19;
        private Label label10;
        private Label label18;
        private CheckBox checkBox0;
        private MyOpa myOpa1;
        private PictureBox pictureBox1;
        private Label label21;
        private Panel panel6;
        private Panel panel7;
        private Label label20;
        private PictureBox pictureBox4;
        private PictureBox pictureBox8;
        private Label label12;
        private Label label25;
        private LinkLabel linkLabel9;
        private LinkLabel linkLabel10;
        private LinkLabel linkLabel11;

        public frmExportData()
        {
            str_tempTaskId = "ExcelFast|TxtFast";
            m_IsSuccess = false;
            components = null;
            InitializeComponent();
            // Runs after InitializeComponent so these values replace the designer's: the four
            // browse buttons ok1Btn, okArrBtn, ok6Btn and ok5Btn all get SimSun 9pt, grey RGB(102,
            // 118, 129) and the same caption.
            ok1Btn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            ok1Btn.ForeColor = System.Drawing.Color.FromArgb(102, 118, 129);
            ok1Btn.Text = "浏览..";
            okArrBtn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            okArrBtn.ForeColor = System.Drawing.Color.FromArgb(102, 118, 129);
            okArrBtn.Text = "浏览..";
            ok6Btn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            ok6Btn.ForeColor = System.Drawing.Color.FromArgb(102, 118, 129);
            ok6Btn.Text = "浏览..";
            ok5Btn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            ok5Btn.ForeColor = System.Drawing.Color.FromArgb(102, 118, 129);
            ok5Btn.Text = "浏览..";
            // The three filter buttons and the two quick-export buttons get captions only; their
            // font and colour stay as designed.
            ok2Btn.Text = "只导出手机";
            ok4Btn.Text = "只导出邮箱";
            ok3Btn.Text = "只导出传真";
            okBtn.Text = "快速导出";
            ok0Btn.Text = "快速导出";
            // btnMyOpenTxt receives the same font and colour as the browse buttons, but a confirm
            // caption.
            btnMyOpenTxt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            btnMyOpenTxt.ForeColor = System.Drawing.Color.FromArgb(102, 118, 129);
            btnMyOpenTxt.Text = "确定";

            // The database helper and field list come after all control setup; the field list is
            // read from configuration only here, at construction.
            dbUse = new dbOperate();
            lst_ExportFileds = ConfigUtil.getExportFileds();
        }

        private void ok1Btn_Click(object sender, EventArgs e)
        {
            // SelectPath is told which target to fill by a code: 1 here, 2 from the text path
            // button, 3 from ok5Btn and 4 from ok6Btn.
            SelectPath(1);
        }

        private void btnSelectPathForTxt_Click(object sender, EventArgs e)
        {
            SelectPath(2);
        }

        private void ok5Btn_Click(object sender, EventArgs e)
        {
            SelectPath(3);
        }

        private void ok6Btn_Click(object sender, EventArgs e)
        {
            SelectPath(4);
        }

        private void cancelClick(object sender, EventArgs e)
        {
            Close();
        }

        private void Form_closed(object sender, FormClosingEventArgs e)
        {
        }

        private void Upd_Progress_Updated(object Prgress)
        {
            // Every call hides myOpa1, whatever Prgress holds; if this is raised from a worker
            // thread, the call must reach the UI thread first because it touches a control.
            myOpa1.Visible = false;
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Minimizes only; restoring is left to the taskbar.
            WindowState = FormWindowState.Minimized;
        }
    }
}
