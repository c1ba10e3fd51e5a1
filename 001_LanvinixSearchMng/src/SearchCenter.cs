/*
 * Builds the search centre control. The constructor creates the designer controls and restyles the
 * add-task, pager and query buttons with fixed fonts, colours and Chinese captions. It then runs
 * the engine, task-list and record-list setup routines, hides the record action buttons and stacks
 * the overlay panels. Last, it hands itself to the main browser as its script object and loads
 * that browser's page. Any failure during this setup is logged and swallowed. The event region
 * routes context-menu items to shared record actions, and every engine checkbox and the depth
 * combo save the search options as soon as they change.
 */
using System;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;


using System.Threading;
using System.Net.Security;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Xml;

using Lanvinix.SearchEngine;
using Lanvinix.operateHelper;
using operateData.Base.Entity;

namespace Lanvinix.SearchMng
{
    [ComVisible(true)]
    public partial class SearchCenter : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The task list and the record list keep parallel state: each has its own page index,
        /// filter text, sort field, page size, totals and selected row. Page indexes start at 0 and
        /// filters start as empty strings.
        /// </summary>
        private int taskPageIndex = 0;
        private int recordPageIndex = 0;
        private string taskFilter = "";
        private string recordFilter = "";
        private string currentKeyword = "";
        private string currentTaskId;
        private string currentSiteName;
        private string currentSiteUrl;
        private string currentArea;
        private string currentIndustry;
        /// <summary>
        /// postUrl, postData and refererUrl have no initial value, so they stay null until
        /// something assigns them.
        /// </summary>
        private string postUrl;
        private string postData;
        private string refererUrl;
        private int currentSiteIndex;
        /// <summary>
        /// The site name, URL and type arrays are null until assigned, so code reading them needs
        /// them filled first.
        /// </summary>
        private string[] siteNames;
        private string[] siteUrls;
        private string[] siteTypes;
        private string searchUrl;
        private string searchEncoding;
        private string searchMethod;
        public string[] m_PostPara;
        /// <summary>
        /// Both page-info arrays are created here with two slots, so indexes 0 and 1 can be read
        /// without a null check.
        /// </summary>
        private int[] taskPageInfo = new int[2];
        private int[] recordPageInfo = new int[2];
        private string taskSortField;
        private string recordSortField;
        private int taskPageSize;
        private int recordPageSize;
        private int taskTotalCount;
        private int recordTotalCount;
        private int taskPageCount;
        private int recordPageCount;
        private int selectedTaskRow;
        private int selectedRecordRow;
        private bool isSearching = false;
        /// <summary>
        /// Both data sets are created empty at construction, so they are never null before a list
        /// load.
        /// </summary>
        private DataSet taskDataSet = new DataSet();
        private DataSet recordDataSet = new DataSet();
        private DataSet siteDataSet;
        private mySetOptions setOptionsHandler;
        private Entity_EngineControl engineControl = new Entity_EngineControl();
        /// <summary>
        /// This list is public, so code outside the control can read and change it. It starts
        /// empty.
        /// </summary>
        public List<Entity_DataList> listRecordList = new List<Entity_DataList>();
        private bool isAddingTasks = false;
        private int pendingTaskCount = 0;
        private int failedTaskCount = 0;
        /// <summary>
        /// This XmlDocument holds no content until something loads it; the constructor does not.
        /// </summary>
        private XmlDocument configXml = new XmlDocument();
        private string[] areaNames;
        private string[] areaCodes;
        private string[] industryNames;
        private string[] industryCodes;
        private string[] keywordList;
        private string[] engineNames;
        private int[] engineFlags;
        /// <summary>
        /// Starts at 0, the same number the constructor writes into the auto-start button caption.
        /// </summary>
        private int autoStartCountdown = 0;
        private int successTaskCount;
        private int totalNewTaskCount;
        private int currentEngineIndex;
        private int currentAreaIndex;
        private int currentKeywordIndex;
        private int currentIndustryIndex;
        private string lastMessage = "";
        /// <summary>
        /// Both thread fields start null, and nothing in the constructor starts a thread.
        /// </summary>
        private System.Threading.Thread searchThread;
        private System.Threading.Thread addTaskThread;
        private System.ComponentModel.IContainer components = null;
        private Panel pnlMain;
        private Panel pnlContent;
        private Panel pnlBrowser;
        private WebBrowser webMain;
        private Panel pnlSearchBrowser;
        private WebBrowser webSearch;
        private Panel pnlTask;
        private Panel pnlRecord;
        private Panel pnlRecordButtons;
        private Panel pnlTaskButtons;
        private TaskStopBtn btnTaskStop;
        private TaskOverBtn btnTaskOver;
        private TaskBeginBtn btnTaskBegin;
        private DelSearchTaskBtn btnDelSearchTask;
        private RecordQCBtn btnRecordQC;
        private DelRecordBtn btnDelRecord;
        private RecordGSFBtn btnRecordGSF;
        private RecordAddCusBtn btnRecordAddCus;
        private ExRecordButton btnExRecord;
        private Panel pnlTaskGrid;
        private Panel pnlTaskSort;
        private Panel pnlTaskOrder;
        private ToUpButton btnTaskUp;
        private ToDownButton btnTaskDown;
        private Panel pnlRecordGrid;
        private Panel pnlRecordSort;
        private Panel pnlRecordOrder;
        private ToUpButton btnRecordUp;
        private ToDownButton btnRecordDown;
        private Panel pnlTaskFooter;
        private Panel pnlTaskActions;
        private TaskHBBtn btnTaskHB;
        private DelTaskButton btnDelTask;
        private Panel pnlTaskPager;
        private Label lblTaskPage;
        private TextPicButton btnTaskFirst;
        private TextPicButton btnTaskLast;
        private TextPicButton btnTaskPrev;
        private TextPicButton btnTaskNext;
        private Panel pnlRecordPager;
        private TextPicButton btnRecordLast;
        private TextPicButton btnRecordNext;
        private TextPicButton btnRecordPrev;
        private TextPicButton btnRecordFirst;
        private WebBrowser webTaskList;
        private WebBrowser webRecordList;
        private ComboBox cboTaskField;
        private TextBox txtTaskKeyword;
        private TextPicButton btnTaskQuery;
        private ComboBox cboRecordField;
        private TextPicButton btnRecordQuery;
        private TextBox txtRecordKeyword;
        private ComboBox cboRecordTask;
        private ComboBox cboRecordPage;
        private Label lblRecordPage;
        private WebBrowser webDetail;
        private Panel pnlAddTask;
        private Panel pnlAddTaskInner;
        private LinkLabel lnkAddTaskDetail;
        private Label lblAddTaskTitle;
        private Label lblAddTaskTip;
        private Label lblAddTaskInfo;
        private PictureBox picAddTask;
        private Label lblAddTaskHint;
        private Panel pnlAddTaskStatus;
        private Label lblWaitCount;
        private Label lblTaskStatus;
        private PictureBox picTaskStatus;
        private Label lblFailCount;
        private Label lblSuccessCount;
        private PictureBox picAddTaskBg;
        private TextPicButton btnContinueAdd;
        private TextPicButton btnAutoStart;
        private Label lblAutoStartTip;
        private Label lblAddTaskCount;
        private TextPicButton btnStopAdd;
        private Panel pnlOptions;
        private PictureBox picOptions;
        private Label lblOptionsTitle;
        private Label lblOptionsEngines;
        private Label lblOptionsDepth;
        private Panel pnlOptionsBody;
        private ComboBox cboSearchDepth;
        private Label lblSearchDepth;
        private CheckBox chkEngine1;
        private CheckBox chkEngine2;
        private CheckBox chkEngine3;
        private CheckBox chkEngine4;
        private CheckBox chkEngine5;
        private CheckBox chkEngine6;
        private Panel pnlOptionsFrame;
        private PictureBox picOptionsTop;
        private PictureBox picOptionsBottom;
        private PictureBox picOptionsClose;
        private TextPicButton btnOptionsOk;
        private Panel pnlOptionsButtons;
        private ContextMenuStrip cmsTask;
        private ToolStripMenuItem tsmiTaskTitle;
        private ToolStripMenuItem tsmiTaskStart;
        private ToolStripMenuItem tsmiTaskStop;
        private ToolStripMenuItem tsmiTaskOver;
        private ToolStripMenuItem tsmiTaskMerge;
        private ToolStripMenuItem tsmiTaskDelete;
        private ToolStripMenuItem tsmiTaskRefresh;
        private ToolStripMenuItem tsmiTaskExport;
        private ToolStripSeparator tssTask1;
        private ToolStripSeparator tssTask2;
        private ToolStripSeparator tssTask3;
        private ContextMenuStrip cmsRecord;
        private ToolStripMenuItem tsmiRecordCopy;
        private ToolStripMenuItem tsmiRecordOpen;
        private ToolStripMenuItem tsmiRecordRemoveDup;
        private ToolStripMenuItem tsmiRecordExport;
        private ToolStripSeparator tssRecord1;
        private ToolStripMenuItem tsmiRecordDelete;
        private ToolStripMenuItem tsmiRecordAddCustomer;
        private ContextMenuStrip cmsRecordGrid;
        private ToolStripMenuItem tsmiGridDelete;
        private ToolStripSeparator tssGrid1;
        private ToolStripMenuItem tsmiGridAddCustomer;
        private ToolStripMenuItem tsmiGridRemoveDup;
        private MyOpa opaMask;
        private Label lblTaskHeader;
        private Label lblRecordHeader;
        private Panel pnlTaskHeader;
        private Label lblTaskHeaderTitle;
        private Label lblTaskHeaderCount;
        private Panel pnlRecordHeader;
        private Label lblRecordHeaderTitle;
        private Label lblRecordHeaderCount;
        private Label lblRecordTaskSelect;
        private ComboBox cboRecordFilter;
        private Panel pnlGridHeader;
        private Label lblGridTitle;
        private Label lblGridCount;
        private DataGridView dgvTask;
        private Panel pnlGoto;
        private Label lblGoto;
        private TextPicButton btnGoto;
        private PictureBox picGoto;
        private Panel pnlRecordGridHost;
        private Panel pnlTaskGridHost;
        private DataGridView dgvRecord;
        private LinkLabel lnkTip;
        private Label lblTip;
        private Panel pnlTip;
        private WebBrowser webTip;
        private BtnOk btnTipOk;
        private ContactQQ contactQQ;
        private CloseButton btnTipClose;
        private DataGridViewTextBoxColumn colTaskId;
        private DataGridViewImageColumn colTaskState;
        private DataGridViewImageColumn colTaskType;
        private DataGridViewTextBoxColumn colKeyword;
        private DataGridViewTextBoxColumn colEngine;
        private DataGridViewTextBoxColumn colArea;
        private DataGridViewTextBoxColumn colIndustry;
        private DataGridViewTextBoxColumn colCount;
        private DataGridViewTextBoxColumn colAddTime;
        private DataGridViewTextBoxColumn colBeginTime;
        private DataGridViewTextBoxColumn colEndTime;
        private DataGridViewImageColumn colStart;
        private DataGridViewImageColumn colDelete;
        private DataGridViewTextBoxColumn colRemark;
        /// <summary>
        /// Outside code subscribes to this public event of the mySetOptions delegate type;
        /// setOptionsHandler holds a value of the same type.
        /// </summary>
        public event mySetOptions setOptionsRef;
        /// <summary>
        /// Setup runs in a fixed order: styling, data initialisation, hiding and stacking panels,
        /// then browser wiring. An exception at any step skips every later step.
        /// </summary>
        public SearchCenter()
        {
            // This call must come before the try block, because every control field used below is
            // null until the designer code creates it.
            InitializeComponent();
            try
            {
              dbOperate db=new dbOperate();
                // The task "up" button starts hidden, while btnTaskDown keeps its designer
                // visibility.
                this.btnTaskUp.Visible = false;
                // The three add-task buttons share one background image, and the lines below give
                // each the same font, colour and caption pattern.
                this.btnContinueAdd.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
                this.btnAutoStart.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
                this.btnStopAdd.BackgroundImage = global::Lanvinix.SearchMng.Properties.Resources.btn_09;
                // The size 9 is in points, and the last argument is the GDI character set passed
                // to the Font constructor. These three buttons use the system font in
                // PublicData.SYS_Font, while the OK, pager and query buttons below are fixed to
                // 宋体.
                this.btnAutoStart.Font = new Font(PublicData.SYS_Font, 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnAutoStart.ForeColor = Color.FromArgb(19, 111, 174);
                // The number in brackets starts at 0, the same value autoStartCountdown starts
                // with.
                this.btnAutoStart.Text = "自动开始搜索(0)";
                this.btnContinueAdd.Font = new Font(PublicData.SYS_Font, 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnContinueAdd.ForeColor = Color.FromArgb(19, 111, 174);
                this.btnContinueAdd.Text = "继续添加任务";
                this.btnStopAdd.Font = new Font(PublicData.SYS_Font, 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnStopAdd.ForeColor = Color.FromArgb(19, 111, 174);
                this.btnStopAdd.Text = "停止任务添加";
                this.btnOptionsOk.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnOptionsOk.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnOptionsOk.Text = "确定";
                this.btnGoto.Text = "确定";
                this.btnGoto.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnGoto.ForeColor = Color.FromArgb(102, 118, 129);
                // The count labels are moved, and the status text rewritten with blank gaps for
                // them to sit in, only when the status label renders in 宋体. Both labels are placed
                // relative to half the status label's width. For a 400-pixel label, success goes
                // to x 220 and failure to x 300, both at y 13. Under any other font the designer
                // positions and text stay.
                if (this.lblTaskStatus.Font.Name == "宋体")
                {
                    this.lblFailCount.Location = new Point(this.lblTaskStatus.Width / 2 + 100, 13);
                    this.lblSuccessCount.Location = new Point(this.lblTaskStatus.Width / 2 + 20, 13);
                    this.lblTaskStatus.Text = "共有     个任务等待新建,成功     个失败     个";
                }
                
               
                // The pager and query buttons are styled one at a time with the same font and
                // colour. A new button of this kind needs the same three assignments, or it keeps
                // its designer look.
                this.btnTaskFirst.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnTaskFirst.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnTaskFirst.Text = "首页";
                this.btnTaskPrev.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnTaskPrev.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnTaskPrev.Text = "上一页";
                this.btnTaskNext.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnTaskNext.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnTaskNext.Text = "下一页";
                this.btnTaskLast.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnTaskLast.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnTaskLast.Text = "末页";
                this.btnRecordFirst.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnRecordFirst.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnRecordFirst.Text = "首页";
                this.btnRecordPrev.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnRecordPrev.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnRecordPrev.Text = "上一页";
                this.btnRecordNext.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnRecordNext.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnRecordNext.Text = "下一页";
                this.btnRecordLast.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnRecordLast.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnRecordLast.Text = "末页";
                this.btnTaskQuery.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnTaskQuery.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnTaskQuery.Text = "查询";
                this.btnRecordQuery.Font = new System.Drawing.Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, 134);
                this.btnRecordQuery.ForeColor = Color.FromArgb(102, 118, 129);
                this.btnRecordQuery.Text = "查询";
                 
                // These three calls run after styling and before the record action buttons are
                // hidden. Whatever they set on those buttons' visibility is overridden by the
                // lines that follow.
                setSearchEngineson();
                InitTaskList();
                InitRecordList();
                // All five record action buttons start hidden, whatever the designer settings say.
                this.btnExRecord.Visible = false;
                this.btnRecordQC.Visible = false;
                this.btnRecordGSF.Visible = false;
                this.btnDelRecord.Visible = false;
                this.btnRecordAddCus.Visible = false;
                // Centres the go-to panel horizontally, and vertically within the height above a
                // 95-pixel bottom strip. With an 800 by 600 control and a 300 by 100 panel, x is
                // (800-300)/2 = 250 and y is (600-95-100)/2 = 202, because integer division drops
                // the half. The size used is the one the control has at construction, so a later
                // resize does not move the panel.
                this.pnlGoto.Location = new System.Drawing.Point((this.Width - this.pnlGoto.Width) / 2, (this.Height - 95 - this.pnlGoto.Height) / 2);
                // Each BringToFront puts its control above its siblings, so the call order sets
                // the stacking. The mask lies under the options panel, which lies under its frame,
                // and the go-to panel ends up on top. Reordering these lines changes which overlay
                // covers which.
                this.opaMask.BringToFront();
                this.pnlOptions.BringToFront();
                this.pnlOptionsFrame.BringToFront();
                this.pnlGoto.BringToFront();
                // WebBrowser accepts an object for scripting only if its class is COM-visible,
                // which is why this class carries ComVisible(true). Page script then reaches this
                // control's public members through window.external. The object is assigned before
                // LoadHomePage runs, so a page loaded there already has it.
                this.webMain.ObjectForScripting = this;
                LoadHomePage();
            }
            catch(Exception ex)
            {
                // The exception message is logged together with the function name and then
                // swallowed. The control is still created, even though the remaining setup steps
                // did not run.
                ClassFileLog.WriteLog(ex.Message+"------  错误函数名称 SearchCenter");
            }
        }
        #region 控件基本事件
        /// <summary>
        /// Empty handlers in this region are wired to events but do nothing when raised.
        /// </summary>
        private void tsmiTaskTitle_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The record menu and the task menu both export through ExportRecords, so changing that
        /// routine changes both.
        /// </summary>
        private void tsmiRecordExport_Click(object sender, EventArgs e)
        {
            ExportRecords();
        }
        private void tsmiRecordDelete_Click(object sender, EventArgs e)
        {
            DeleteRecords();
        }
        private void tsmiRecordAddCustomer_Click(object sender, EventArgs e)
        {
            AddRecordsToCustomers();
        }
        private void tsmiRecordRemoveDup_Click(object sender, EventArgs e)
        {
            RemoveDuplicateRecords();
        }
        private void tsmiTaskExport_Click(object sender, EventArgs e)
        {
            ExportRecords();
        }
        /// <summary>
        /// The grid menu items repeat the record menu items and call the same delete, add-customer
        /// and deduplicate routines.
        /// </summary>
        private void tsmiGridDelete_Click(object sender, EventArgs e)
        {
            DeleteRecords();
        }
        private void tsmiGridAddCustomer_Click(object sender, EventArgs e)
        {
            AddRecordsToCustomers();
        }
        private void tsmiGridRemoveDup_Click(object sender, EventArgs e)
        {
            RemoveDuplicateRecords();
        }
        private void lblTaskStatus_Click(object sender, EventArgs e)
        {
        }
        private void RefreshLayout()
        {
        }
        /// <summary>
        /// Its single object parameter fits the TimerCallback and WaitCallback delegate shape. It
        /// passes a null sender and null arguments, so btnAutoStart_Click must not rely on either.
        /// </summary>
        private void AutoStartCallback(object state)
        {
            btnAutoStart_Click(null, null);
        }
        private void tsmiTaskRefresh_Click(object sender, EventArgs e)
        {
            ReloadTaskList();
        }
        private void lblRecordStatus_Click(object sender, EventArgs e)
        {
        }
        private void pnlTaskList_Paint(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// CheckedChanged fires on any change of Checked, including changes made from code, so
        /// setting these boxes from code also saves the options. Each engine box saves on every
        /// single change rather than waiting for a confirm button.
        /// </summary>
        private void chkEngine1_CheckedChanged(object sender, EventArgs e)
        {
            SaveSearchOptions();
        }
        private void chkEngine2_CheckedChanged(object sender, EventArgs e)
        {
            SaveSearchOptions();
        }
        private void chkEngine3_CheckedChanged(object sender, EventArgs e)
        {
            SaveSearchOptions();
        }
        private void chkEngine4_CheckedChanged(object sender, EventArgs e)
        {
            SaveSearchOptions();
        }
        private void chkEngine5_CheckedChanged(object sender, EventArgs e)
        {
            SaveSearchOptions();
        }
        private void chkEngine6_CheckedChanged(object sender, EventArgs e)
        {
            SaveSearchOptions();
        }
        /// <summary>
        /// SelectedIndexChanged also fires when code sets the index, so filling or resetting the
        /// depth combo triggers a save too.
        /// </summary>
        private void cboSearchDepth_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveSearchOptions();
        }
	
        #endregion
    }
}
