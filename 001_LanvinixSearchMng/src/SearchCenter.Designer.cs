using System.Drawing;
using System.Windows.Forms;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class SearchCenter
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBrowser = new Panel();
            this.webMain = new WebBrowser();
            this.pnlOptions = new Panel();
            this.pnlOptionsFrame = new Panel();
            this.lblOptionsTitle = new Label();
            this.chkEngine1 = new CheckBox();
            this.chkEngine2 = new CheckBox();
            this.chkEngine3 = new CheckBox();
            this.chkEngine4 = new CheckBox();
            this.chkEngine5 = new CheckBox();
            this.chkEngine6 = new CheckBox();
            this.lblSearchDepth = new Label();
            this.cboSearchDepth = new ComboBox();
            this.btnOptionsOk = new TextPicButton();
            this.pnlTask = new Panel();
            this.cboTaskField = new ComboBox();
            this.txtTaskKeyword = new TextBox();
            this.btnTaskQuery = new TextPicButton();
            this.btnTaskUp = new ToUpButton();
            this.dgvTask = new DataGridView();
            this.colTaskId = new DataGridViewTextBoxColumn();
            this.colKeyword = new DataGridViewTextBoxColumn();
            this.colEngine = new DataGridViewTextBoxColumn();
            this.colCount = new DataGridViewTextBoxColumn();
            this.colAddTime = new DataGridViewTextBoxColumn();
            this.colBeginTime = new DataGridViewTextBoxColumn();
            this.colEndTime = new DataGridViewTextBoxColumn();
            this.colRemark = new DataGridViewTextBoxColumn();
            DataGridViewTextBoxColumn colState = new DataGridViewTextBoxColumn();
            this.pnlTaskPager = new Panel();
            this.lblTaskPage = new Label();
            this.btnTaskFirst = new TextPicButton();
            this.btnTaskPrev = new TextPicButton();
            this.btnTaskNext = new TextPicButton();
            this.btnTaskLast = new TextPicButton();
            this.pnlRecord = new Panel();
            this.cboRecordTask = new ComboBox();
            this.cboRecordField = new ComboBox();
            this.txtRecordKeyword = new TextBox();
            this.btnRecordQuery = new TextPicButton();
            this.btnExRecord = new ExRecordButton();
            this.btnRecordQC = new RecordQCBtn();
            this.btnRecordGSF = new RecordGSFBtn();
            this.btnDelRecord = new DelRecordBtn();
            this.btnRecordAddCus = new RecordAddCusBtn();
            this.pnlRecordGridHost = new Panel();
            this.dgvRecord = new DataGridView();
            this.pnlRecordPager = new Panel();
            this.lblRecordPage = new Label();
            this.btnRecordFirst = new TextPicButton();
            this.btnRecordPrev = new TextPicButton();
            this.btnRecordNext = new TextPicButton();
            this.btnRecordLast = new TextPicButton();
            this.pnlAddTask = new Panel();
            this.lblAddTaskTitle = new Label();
            this.pnlAddTaskStatus = new Panel();
            this.lblTaskStatus = new Label();
            this.lblWaitCount = new Label();
            this.lblSuccessCount = new Label();
            this.lblFailCount = new Label();
            this.btnStopAdd = new TextPicButton();
            this.btnContinueAdd = new TextPicButton();
            this.btnAutoStart = new TextPicButton();
            this.pnlGoto = new Panel();
            this.lblGoto = new Label();
            this.btnGoto = new TextPicButton();
            this.opaMask = new MyOpa();
            this.cmsTask = new ContextMenuStrip(this.components);
            this.tsmiTaskTitle = new ToolStripMenuItem();
            this.tsmiTaskRefresh = new ToolStripMenuItem();
            this.tsmiTaskExport = new ToolStripMenuItem();
            this.tsmiTaskMerge = new ToolStripMenuItem();
            this.cmsRecord = new ContextMenuStrip(this.components);
            this.tsmiRecordExport = new ToolStripMenuItem();
            this.tsmiRecordDelete = new ToolStripMenuItem();
            this.tsmiRecordAddCustomer = new ToolStripMenuItem();
            this.tsmiRecordRemoveDup = new ToolStripMenuItem();
            this.tsmiRecordOpen = new ToolStripMenuItem();
            this.cmsRecordGrid = new ContextMenuStrip(this.components);
            this.tsmiGridDelete = new ToolStripMenuItem();
            this.tsmiGridAddCustomer = new ToolStripMenuItem();
            this.tsmiGridRemoveDup = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTask)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecord)).BeginInit();
            this.SuspendLayout();
            // 首页: 关键字页面与搜索设置
            this.pnlBrowser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlBrowser.BorderStyle = BorderStyle.FixedSingle;
            this.pnlBrowser.Location = new Point(8, 30);
            this.pnlBrowser.Size = new Size(660, 170);
            this.pnlBrowser.Controls.Add(this.webMain);
            this.webMain.Dock = DockStyle.Fill;
            this.webMain.Name = "webMain";
            this.pnlOptions.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pnlOptions.BackColor = Color.FromArgb(160, 196, 226);
            this.pnlOptions.Location = new Point(676, 30);
            this.pnlOptions.Padding = new Padding(1);
            this.pnlOptions.Size = new Size(316, 170);
            this.pnlOptions.Controls.Add(this.pnlOptionsFrame);
            this.pnlOptionsFrame.BackColor = Color.White;
            this.pnlOptionsFrame.Dock = DockStyle.Fill;
            this.pnlOptionsFrame.Controls.AddRange(new Control[] { this.lblOptionsTitle, this.chkEngine1, this.chkEngine2, this.chkEngine3, this.chkEngine4, this.chkEngine5, this.chkEngine6, this.lblSearchDepth, this.cboSearchDepth, this.btnOptionsOk });
            this.lblOptionsTitle.AutoSize = true;
            this.lblOptionsTitle.Font = new Font(PublicData.SYS_Font, 9F, FontStyle.Bold);
            this.lblOptionsTitle.ForeColor = Color.FromArgb(19, 111, 174);
            this.lblOptionsTitle.Location = new Point(10, 8);
            this.lblOptionsTitle.Text = "搜索设置";
            CheckBox[] engines = { this.chkEngine1, this.chkEngine2, this.chkEngine3, this.chkEngine4, this.chkEngine5, this.chkEngine6 };
            for (int i = 0; i < engines.Length; i++)
            {
                engines[i].Location = new Point(14 + (i % 2) * 150, 32 + (i / 2) * 24);
                engines[i].Size = new Size(140, 22);
                engines[i].Name = "chkEngine" + (i + 1);
            }
            this.chkEngine1.Checked = true;
            this.lblSearchDepth.AutoSize = true;
            this.lblSearchDepth.Location = new Point(12, 112);
            this.lblSearchDepth.Text = "每个任务记录数:";
            this.cboSearchDepth.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSearchDepth.Location = new Point(120, 108);
            this.cboSearchDepth.Name = "cboSearchDepth";
            this.cboSearchDepth.Size = new Size(70, 22);
            this.btnOptionsOk.Location = new Point(226, 134);
            this.btnOptionsOk.Name = "btnOptionsOk";
            this.btnOptionsOk.Size = new Size(76, 26);
            // 任务列表
            this.pnlTask.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlTask.Location = new Point(8, 206);
            this.pnlTask.Size = new Size(984, 200);
            this.pnlTask.Controls.AddRange(new Control[] { this.cboTaskField, this.txtTaskKeyword, this.btnTaskQuery, this.btnTaskUp, this.dgvTask, this.pnlTaskPager });
            this.cboTaskField.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTaskField.Location = new Point(0, 4);
            this.cboTaskField.Size = new Size(90, 22);
            this.txtTaskKeyword.Location = new Point(96, 4);
            this.txtTaskKeyword.Size = new Size(160, 22);
            this.btnTaskQuery.Location = new Point(262, 2);
            this.btnTaskQuery.BackColor = Color.FromArgb(232, 241, 250);
            this.btnTaskQuery.Name = "btnTaskQuery";
            this.btnTaskQuery.Size = new Size(60, 26);
            this.btnTaskUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnTaskUp.Location = new Point(956, 3);
            this.btnTaskUp.Size = new Size(26, 24);
            this.dgvTask.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvTask.AutoGenerateColumns = false;
            this.dgvTask.Columns.AddRange(new DataGridViewColumn[] { this.colTaskId, colState, this.colKeyword, this.colEngine, this.colCount, this.colAddTime, this.colBeginTime, this.colEndTime, this.colRemark });
            this.dgvTask.ContextMenuStrip = this.cmsTask;
            this.dgvTask.Location = new Point(0, 32);
            this.dgvTask.Name = "dgvTask";
            this.dgvTask.Size = new Size(984, 138);
            this.colTaskId.DataPropertyName = "TaskId";
            this.colTaskId.HeaderText = "编号";
            this.colTaskId.Width = 50;
            colState.DataPropertyName = "StateName";
            colState.HeaderText = "状态";
            colState.Width = 60;
            this.colKeyword.DataPropertyName = "Keyword";
            this.colKeyword.HeaderText = "关键字";
            this.colKeyword.Width = 140;
            this.colEngine.DataPropertyName = "Engine";
            this.colEngine.HeaderText = "搜索引擎";
            this.colEngine.Width = 90;
            this.colCount.DataPropertyName = "RecordCount";
            this.colCount.HeaderText = "记录数";
            this.colCount.Width = 60;
            this.colAddTime.DataPropertyName = "AddTime";
            this.colAddTime.HeaderText = "添加时间";
            this.colAddTime.Width = 130;
            this.colBeginTime.DataPropertyName = "BeginTime";
            this.colBeginTime.HeaderText = "开始时间";
            this.colBeginTime.Width = 130;
            this.colEndTime.DataPropertyName = "EndTime";
            this.colEndTime.HeaderText = "结束时间";
            this.colEndTime.Width = 130;
            this.colRemark.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colRemark.DataPropertyName = "Remark";
            this.colRemark.HeaderText = "备注";
            this.pnlTaskPager.Dock = DockStyle.Bottom;
            this.pnlTaskPager.Size = new Size(984, 30);
            this.pnlTaskPager.Controls.AddRange(new Control[] { this.lblTaskPage, this.btnTaskFirst, this.btnTaskPrev, this.btnTaskNext, this.btnTaskLast });
            // 记录列表
            this.pnlRecord.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRecord.Location = new Point(8, 412);
            this.pnlRecord.Size = new Size(984, 262);
            this.pnlRecord.Controls.AddRange(new Control[] { this.cboRecordTask, this.cboRecordField, this.txtRecordKeyword, this.btnRecordQuery, this.btnExRecord, this.btnRecordQC, this.btnRecordGSF, this.btnDelRecord, this.btnRecordAddCus, this.pnlRecordGridHost, this.pnlRecordPager });
            this.cboRecordTask.DisplayMember = "Value";
            this.cboRecordTask.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRecordTask.Location = new Point(0, 4);
            this.cboRecordTask.Size = new Size(180, 22);
            this.cboRecordField.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRecordField.Location = new Point(186, 4);
            this.cboRecordField.Size = new Size(90, 22);
            this.txtRecordKeyword.Location = new Point(282, 4);
            this.txtRecordKeyword.Size = new Size(140, 22);
            this.btnRecordQuery.Location = new Point(428, 2);
            this.btnRecordQuery.BackColor = Color.FromArgb(232, 241, 250);
            this.btnRecordQuery.Name = "btnRecordQuery";
            this.btnRecordQuery.Size = new Size(60, 26);
            TextPicButton[] actions = { this.btnExRecord, this.btnRecordQC, this.btnRecordGSF, this.btnDelRecord, this.btnRecordAddCus };
            string[] captions = { "导出记录", "记录去重", "格式化", "删除记录", "加入客户" };
            for (int i = 0; i < actions.Length; i++)
            {
                actions[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                actions[i].ForeColor = Color.FromArgb(19, 111, 174);
                actions[i].Location = new Point(564 + i * 84, 3);
                actions[i].Size = new Size(80, 24);
                actions[i].Text = captions[i];
            }
            this.pnlRecordGridHost.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnlRecordGridHost.ContextMenuStrip = this.cmsRecordGrid;
            this.pnlRecordGridHost.Location = new Point(0, 32);
            this.pnlRecordGridHost.Size = new Size(984, 200);
            this.pnlRecordGridHost.Controls.Add(this.dgvRecord);
            this.dgvRecord.ContextMenuStrip = this.cmsRecord;
            this.dgvRecord.Dock = DockStyle.Fill;
            this.dgvRecord.Name = "dgvRecord";
            this.pnlRecordPager.Dock = DockStyle.Bottom;
            this.pnlRecordPager.Size = new Size(984, 30);
            this.pnlRecordPager.Controls.AddRange(new Control[] { this.lblRecordPage, this.btnRecordFirst, this.btnRecordPrev, this.btnRecordNext, this.btnRecordLast });
            foreach (DataGridView dgv in new DataGridView[] { this.dgvTask, this.dgvRecord })
            {
                dgv.AllowUserToAddRows = false;
                dgv.AllowUserToDeleteRows = false;
                dgv.BackgroundColor = Color.White;
                dgv.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(232, 241, 250);
                dgv.EnableHeadersVisualStyles = false;
                dgv.ReadOnly = true;
                dgv.RowHeadersVisible = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            // 分页栏
            foreach (Panel pager in new Panel[] { this.pnlTaskPager, this.pnlRecordPager })
            {
                pager.BackColor = Color.FromArgb(232, 241, 250);
                pager.Controls[0].AutoSize = true;
                pager.Controls[0].ForeColor = Color.FromArgb(102, 118, 129);
                pager.Controls[0].Location = new Point(10, 9);
                for (int i = 1; i < 5; i++)
                {
                    pager.Controls[i].Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    pager.Controls[i].BackColor = Color.White;
                    pager.Controls[i].Location = new Point(664 + (i - 1) * 78, 2);
                    pager.Controls[i].Size = new Size(72, 26);
                    ((Button)pager.Controls[i]).Click += (pager == this.pnlTaskPager) ? new System.EventHandler(this.btnTaskPage_Click) : new System.EventHandler(this.btnRecordPage_Click);
                }
            }
            // 添加任务面板
            this.pnlAddTask.BackColor = Color.White;
            this.pnlAddTask.BorderStyle = BorderStyle.FixedSingle;
            this.pnlAddTask.Location = new Point(300, 230);
            this.pnlAddTask.Size = new Size(402, 150);
            this.pnlAddTask.Visible = false;
            this.pnlAddTask.Controls.AddRange(new Control[] { this.lblAddTaskTitle, this.pnlAddTaskStatus, this.btnStopAdd, this.btnContinueAdd, this.btnAutoStart });
            this.lblAddTaskTitle.AutoSize = true;
            this.lblAddTaskTitle.Font = new Font(PublicData.SYS_Font, 9F, FontStyle.Bold);
            this.lblAddTaskTitle.Location = new Point(12, 12);
            this.lblAddTaskTitle.Text = "添加搜索任务";
            this.pnlAddTaskStatus.Location = new Point(0, 40);
            this.pnlAddTaskStatus.Size = new Size(400, 40);
            this.pnlAddTaskStatus.Controls.AddRange(new Control[] { this.lblWaitCount, this.lblSuccessCount, this.lblFailCount, this.lblTaskStatus });
            this.lblTaskStatus.Dock = DockStyle.Fill;
            this.lblTaskStatus.Padding = new Padding(20, 0, 0, 0);
            this.lblTaskStatus.Text = "共有            个任务等待新建,成功            个失败            个";
            this.lblTaskStatus.TextAlign = ContentAlignment.MiddleLeft;
            this.lblTaskStatus.Click += new System.EventHandler(this.lblTaskStatus_Click);
            Label[] counts = { this.lblWaitCount, this.lblSuccessCount, this.lblFailCount };
            int[] countX = { 48, 185, 264 };
            for (int i = 0; i < counts.Length; i++)
            {
                counts[i].BackColor = Color.White;
                counts[i].ForeColor = (i == 2) ? Color.Red : Color.FromArgb(19, 111, 174);
                counts[i].Location = new Point(countX[i], 13);
                counts[i].Size = new Size(26, 14);
                counts[i].Text = "0";
                counts[i].TextAlign = ContentAlignment.MiddleCenter;
            }
            TextPicButton[] addButtons = { this.btnStopAdd, this.btnContinueAdd, this.btnAutoStart };
            for (int i = 0; i < addButtons.Length; i++)
            {
                addButtons[i].Location = new Point(14 + i * 128, 100);
                addButtons[i].Size = new Size(116, 28);
            }
            this.btnStopAdd.Click += new System.EventHandler(this.btnStopAdd_Click);
            this.btnContinueAdd.Click += new System.EventHandler(this.btnContinueAdd_Click);
            this.btnAutoStart.Click += new System.EventHandler(this.btnAutoStart_Click);
            // 提示面板与遮罩
            this.pnlGoto.BackColor = Color.White;
            this.pnlGoto.BorderStyle = BorderStyle.FixedSingle;
            this.pnlGoto.Size = new Size(300, 100);
            this.pnlGoto.Visible = false;
            this.pnlGoto.Controls.AddRange(new Control[] { this.lblGoto, this.btnGoto });
            this.lblGoto.Location = new Point(10, 16);
            this.lblGoto.Size = new Size(280, 30);
            this.lblGoto.Text = "操作已完成";
            this.lblGoto.TextAlign = ContentAlignment.MiddleCenter;
            this.btnGoto.Location = new Point(112, 58);
            this.btnGoto.Size = new Size(76, 26);
            this.btnGoto.Click += new System.EventHandler(this.btnGoto_Click);
            this.opaMask.Dock = DockStyle.Fill;
            this.opaMask.Visible = false;
            // 右键菜单
            this.cmsTask.Items.AddRange(new ToolStripItem[] { this.tsmiTaskTitle, this.tsmiTaskRefresh, this.tsmiTaskExport, this.tsmiTaskMerge });
            this.tsmiTaskTitle.Font = new Font(PublicData.SYS_Font, 9F, FontStyle.Bold);
            this.tsmiTaskTitle.Text = "任务操作";
            this.tsmiTaskTitle.Click += new System.EventHandler(this.tsmiTaskTitle_Click);
            this.tsmiTaskRefresh.Text = "刷新列表";
            this.tsmiTaskRefresh.Click += new System.EventHandler(this.tsmiTaskRefresh_Click);
            this.tsmiTaskExport.Text = "导出记录";
            this.tsmiTaskExport.Click += new System.EventHandler(this.tsmiTaskExport_Click);
            this.tsmiTaskMerge.Text = "合并任务";
            this.tsmiTaskMerge.Click += new System.EventHandler(this.tsmiTaskMerge_Click);
            this.cmsRecord.Items.AddRange(new ToolStripItem[] { this.tsmiRecordExport, this.tsmiRecordDelete, this.tsmiRecordAddCustomer, this.tsmiRecordRemoveDup, this.tsmiRecordOpen });
            this.tsmiRecordExport.Text = "导出记录";
            this.tsmiRecordExport.Click += new System.EventHandler(this.tsmiRecordExport_Click);
            this.tsmiRecordDelete.Text = "删除记录";
            this.tsmiRecordDelete.Click += new System.EventHandler(this.tsmiRecordDelete_Click);
            this.tsmiRecordAddCustomer.Text = "加入客户";
            this.tsmiRecordAddCustomer.Click += new System.EventHandler(this.tsmiRecordAddCustomer_Click);
            this.tsmiRecordRemoveDup.Text = "记录去重";
            this.tsmiRecordRemoveDup.Click += new System.EventHandler(this.tsmiRecordRemoveDup_Click);
            this.tsmiRecordOpen.Text = "打开来源网页";
            this.tsmiRecordOpen.Click += new System.EventHandler(this.tsmiRecordOpen_Click);
            this.cmsRecordGrid.Items.AddRange(new ToolStripItem[] { this.tsmiGridDelete, this.tsmiGridAddCustomer, this.tsmiGridRemoveDup });
            this.tsmiGridDelete.Text = "删除记录";
            this.tsmiGridDelete.Click += new System.EventHandler(this.tsmiGridDelete_Click);
            this.tsmiGridAddCustomer.Text = "加入客户";
            this.tsmiGridAddCustomer.Click += new System.EventHandler(this.tsmiGridAddCustomer_Click);
            this.tsmiGridRemoveDup.Text = "记录去重";
            this.tsmiGridRemoveDup.Click += new System.EventHandler(this.tsmiGridRemoveDup_Click);
            // 其余事件
            this.chkEngine1.CheckedChanged += new System.EventHandler(this.chkEngine1_CheckedChanged);
            this.chkEngine2.CheckedChanged += new System.EventHandler(this.chkEngine2_CheckedChanged);
            this.chkEngine3.CheckedChanged += new System.EventHandler(this.chkEngine3_CheckedChanged);
            this.chkEngine4.CheckedChanged += new System.EventHandler(this.chkEngine4_CheckedChanged);
            this.chkEngine5.CheckedChanged += new System.EventHandler(this.chkEngine5_CheckedChanged);
            this.chkEngine6.CheckedChanged += new System.EventHandler(this.chkEngine6_CheckedChanged);
            this.cboSearchDepth.SelectedIndexChanged += new System.EventHandler(this.cboSearchDepth_SelectedIndexChanged);
            this.btnOptionsOk.Click += new System.EventHandler(this.btnOptionsOk_Click);
            this.btnTaskQuery.Click += new System.EventHandler(this.btnTaskQuery_Click);
            this.btnRecordQuery.Click += new System.EventHandler(this.btnRecordQuery_Click);
            this.cboRecordTask.SelectionChangeCommitted += new System.EventHandler(this.btnRecordQuery_Click);
            this.btnExRecord.Click += new System.EventHandler(this.tsmiRecordExport_Click);
            this.btnRecordQC.Click += new System.EventHandler(this.tsmiRecordRemoveDup_Click);
            this.btnRecordGSF.Click += new System.EventHandler(this.btnRecordGSF_Click);
            this.btnDelRecord.Click += new System.EventHandler(this.tsmiRecordDelete_Click);
            this.btnRecordAddCus.Click += new System.EventHandler(this.tsmiRecordAddCustomer_Click);
            this.dgvRecord.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvRecord_DataBindingComplete);
            this.pnlTask.Paint += new PaintEventHandler(this.pnlTaskList_Paint);
            this.lblRecordPage.Click += new System.EventHandler(this.lblRecordStatus_Click);
            // SearchCenter
            this.BackColor = Color.White;
            this.Controls.AddRange(new Control[] { this.opaMask, this.pnlGoto, this.pnlAddTask, this.pnlBrowser, this.pnlOptions, this.pnlTask, this.pnlRecord });
            this.Name = "SearchCenter";
            this.Size = new Size(1000, 680);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTask)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRecord)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
