/*
 * Drives the search center's options, task and record panels. Search sites come from
 * Config/SearchSite.xml into the engine check boxes, and the box and depth choices are stored in
 * the SearchOption table. The task grid and the record grid each page through a "|"-separated
 * filter string and share the page arithmetic in PageOf; every task reload also rebuilds the
 * record panel's task picker. Adding tasks inserts keyword × engine rows on a background thread
 * that reports back through BeginInvoke, then a one-second timer counts down to the search start.
 * Starting the search marks waiting tasks as running and launches SearchTasks only when no search
 * thread is flagged as running.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Lanvinix.BasicInfo;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class SearchCenter
    {
        /// <summary>
        /// 任务列表可查询的字段 (与 cboTaskField 的项对应)
        /// </summary>
        private static readonly string[] taskFields = { "Keyword", "Engine", "Remark" };
        /// <summary>
        /// Export fields from ConfigUtil, in the same order as cboRecordField's items; they supply
        /// the record filter's column and the record grid's column captions.
        /// </summary>
        private List<filedData> recordFields;
        /// <summary>
        /// 读取已保存选项时为 true, 此时勾选框和深度框的变化不保存
        /// </summary>
        private bool isLoadingOptions = false;
        /// <summary>
        /// Countdown timer for the automatic search start; it is null when no countdown is running,
        /// and StopAutoStart disposes it before a new one is made.
        /// </summary>
        private System.Windows.Forms.Timer autoStartTimer;

        /// <summary>
        /// 读取 Config/SearchSite.xml 中的搜索网站
        /// </summary>
        private void setSearchEngineson()
        {
            // Reads the site list from the Config folder next to the executable; site i fills
            // index i of siteNames, siteUrls and siteTypes, so the three arrays stay aligned.
            configXml.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "SearchSite.xml"));
            XmlNodeList sites = configXml.SelectNodes("/sites/site");
            siteNames = new string[sites.Count];
            siteUrls = new string[sites.Count];
            siteTypes = new string[sites.Count];
            for (int i = 0; i < sites.Count; i++)
            {
                siteNames[i] = sites[i]["name"].InnerText;
                siteUrls[i] = sites[i]["url"].InnerText;
                siteTypes[i] = sites[i]["method"].InnerText;
            }
            // engineNames is the same array as siteNames, so AddSearchTasks pairs check box i with
            // site i.
            engineNames = siteNames;
            // Set before touching the boxes so that SaveSearchOptions, which returns early on this
            // flag, does not write back half-loaded state while labels, checks and depth are being
            // assigned.
            isLoadingOptions = true;
            CheckBox[] engines = EngineBoxes();
            // Labels only as many boxes as both the six boxes and the site list allow; sites past
            // the sixth get no box.
            for (int i = 0; i < engines.Length && i < siteNames.Length; i++)
            {
                engines[i].Text = siteNames[i];
            }
            cboSearchDepth.Items.Clear();
            cboSearchDepth.Items.AddRange(new object[] { "5", "20", "40", "60", "80", "100", "120" });
            // 20 is the default depth; a saved SearchDepth replaces it only when it is one of the
            // listed values.
            cboSearchDepth.SelectedItem = "20";
            foreach (DataRow row in new dbOperate().GetDataTable("SELECT Name, Value FROM SearchOption").Rows)
            {
                string name = row["Name"].ToString();
                if (name.StartsWith("Engine"))
                {
                    // The digits after "Engine" are a 1-based box number: "Engine3" with value "1"
                    // checks the box at index 2, chkEngine3.
                    engines[int.Parse(name.Substring(6)) - 1].Checked = row["Value"].ToString() == "1";
                }
                else if (name == "SearchDepth" && cboSearchDepth.Items.Contains(row["Value"].ToString()))
                {
                    cboSearchDepth.SelectedItem = row["Value"].ToString();
                }
            }
            isLoadingOptions = false;
        }

        /// <summary>
        /// Fixed order of the six engine boxes; index i pairs with engineNames[i] and with the
        /// option name "Engine" + (i + 1).
        /// </summary>
        private CheckBox[] EngineBoxes()
        {
            return new CheckBox[] { chkEngine1, chkEngine2, chkEngine3, chkEngine4, chkEngine5, chkEngine6 };
        }

        /// <summary>
        /// 保存搜索引擎勾选和搜索深度
        /// </summary>
        private void SaveSearchOptions()
        {
            if (isLoadingOptions)
            {
                return;
            }
            dbOperate db = new dbOperate();
            CheckBox[] engines = EngineBoxes();
            for (int i = 0; i < engines.Length; i++)
            {
                // Every box is written on each save, "1" for checked and "0" for unchecked, under
                // the names Engine1 to Engine6.
                db.ExecuteSql("INSERT OR REPLACE INTO SearchOption(Name, Value) VALUES(@p0, @p1)", "Engine" + (i + 1), engines[i].Checked ? "1" : "0");
            }
            // With no selection the depth is stored as "20", the same value SearchTask falls back
            // to.
            db.ExecuteSql("INSERT OR REPLACE INTO SearchOption(Name, Value) VALUES(@p0, @p1)", "SearchDepth", Convert.ToString(cboSearchDepth.SelectedItem ?? "20"));
            // The optional callback runs only after all option rows are written.
            if (setOptionsRef != null)
            {
                setOptionsRef();
            }
        }

        #region 任务列表
        private void InitTaskList()
        {
            // The page size must be set before the first reload, because the page count divides by
            // it.
            taskPageSize = 20;
            cboTaskField.Items.AddRange(new object[] { "关键字", "搜索引擎", "备注" });
            cboTaskField.SelectedIndex = 0;
            ReloadTaskList();
        }

        /// <summary>
        /// 按 taskFilter ("字段|关键字") 读取当前页任务, 新任务在前
        /// </summary>
        private void ReloadTaskList()
        {
            dbOperate db = new dbOperate();
            List<object> args = new List<object>();
            string where = "";
            // taskFilter has the form "column|text", for example "Keyword|shoe"; with no "|" or
            // with empty text, every task is counted and listed.
            string[] parts = taskFilter.Split('|');
            if (parts.Length > 1 && parts[1] != "")
            {
                where = " WHERE " + parts[0] + " LIKE @p0";
                // The text is wrapped in % for a substring match: "shoe" becomes "%shoe%" as @p0.
                args.Add("%" + parts[1] + "%");
            }
            taskTotalCount = Convert.ToInt32(db.GetScalar("SELECT count(*) FROM SearchTask" + where, args.ToArray()));
            // Ceiling division with at least one page: 45 tasks at 20 per page give (45 + 19) / 20
            // = 3 pages, and 0 tasks still give 1.
            taskPageCount = Math.Max(1, (taskTotalCount + taskPageSize - 1) / taskPageSize);
            // Keeps the page inside 0..pageCount-1, so a page that disappears after deletes or a
            // new filter falls back to the last page.
            taskPageIndex = Math.Max(0, Math.Min(taskPageIndex, taskPageCount - 1));
            // Limit and offset come after any filter argument, so their parameter numbers follow
            // args.Count: with a filter they are @p1 and @p2, without one @p0 and @p1.
            args.Add(taskPageSize);
            args.Add(taskPageIndex * taskPageSize);
            // TaskState 0, 1 and 2 are shown as waiting, searching and done, and any other value
            // as failed; the newest tasks come first.
            taskDataSet = db.GetDataSet("SELECT TaskId, CASE TaskState WHEN 0 THEN '等待' WHEN 1 THEN '搜索中' WHEN 2 THEN '完成' ELSE '失败' END AS StateName, Keyword, Engine, RecordCount, AddTime, BeginTime, EndTime, Remark FROM SearchTask"
                + where + " ORDER BY TaskId DESC LIMIT @p" + (args.Count - 2) + " OFFSET @p" + (args.Count - 1), args.ToArray());
            dgvTask.DataSource = taskDataSet.Tables[0];
            lblTaskPage.Text = string.Format("{0}/{1} 页 共 {2} 条", taskPageIndex + 1, taskPageCount, taskTotalCount);
            // The record panel's task picker is rebuilt on every task reload, so added, merged or
            // finished tasks show up there too.
            FillRecordTasks(db);
        }

        private void btnTaskPage_Click(object sender, EventArgs e)
        {
            // ReloadTaskList clamps the new page again in case the task count changed.
            taskPageIndex = PageOf(sender, btnTaskFirst, btnTaskPrev, btnTaskNext, taskPageIndex, taskPageCount);
            ReloadTaskList();
        }

        private void btnTaskQuery_Click(object sender, EventArgs e)
        {
            // A field index of -1 (nothing selected) is read as the first field, Keyword, and a
            // new query always starts on the first page.
            taskFilter = taskFields[Math.Max(0, cboTaskField.SelectedIndex)] + "|" + txtTaskKeyword.Text.Trim();
            taskPageIndex = 0;
            ReloadTaskList();
        }

        /// <summary>
        /// 首页/上一页/下一页/末页 对应的页号
        /// </summary>
        private static int PageOf(object sender, Control first, Control prev, Control next, int index, int count)
        {
            // Compares the clicked control with the three navigation buttons; any other sender,
            // the last-page button, goes to count - 1.
            if (sender == first)
            {
                return 0;
            }
            if (sender == prev)
            {
                // Previous stops at 0 and next stops at count - 1: on page index 2 of 3 pages,
                // next stays at 2.
                return Math.Max(0, index - 1);
            }
            if (sender == next)
            {
                return Math.Min(count - 1, index + 1);
            }
            return count - 1;
        }

        private void tsmiTaskMerge_Click(object sender, EventArgs e)
        {
            frmMergeTask frm = new frmMergeTask();
            // The merge dialog gets the selected task ids as a comma list; both grids reload only
            // when it reports that a merge happened.
            frm.taskId = SelectedIds(dgvTask, "TaskId");
            frm.ShowDialog();
            if (frm.isMerge)
            {
                ReloadTaskList();
                ReloadRecordList();
            }
        }
        #endregion

        #region 记录列表
        private void InitRecordList()
        {
            recordPageSize = 20;
            // Combo items follow the order of recordFields, so cboRecordField's index selects
            // recordFields[index].
            recordFields = ConfigUtil.getExportFileds();
            foreach (filedData f in recordFields)
            {
                cboRecordField.Items.Add(f.Caption);
            }
            cboRecordField.SelectedIndex = 0;
            ReloadRecordList();
        }

        /// <summary>
        /// cboRecordTask: 全部任务, 再每个任务一项 (Key 为任务编号), 保留原来的选择
        /// </summary>
        private void FillRecordTasks(dbOperate db)
        {
            // Remembers the selected task id before clearing; each item holds the task id as Key
            // and "id keyword (engine)" as Value.
            string selected = cboRecordTask.SelectedItem == null ? "" : ((KeyValuePair<string, string>)cboRecordTask.SelectedItem).Key;
            cboRecordTask.Items.Clear();
            cboRecordTask.Items.Add(new KeyValuePair<string, string>("", "全部任务"));
            // The all-tasks entry, whose Key is empty, is selected first and stays selected when
            // the previously chosen task no longer exists.
            cboRecordTask.SelectedIndex = 0;
            foreach (DataRow row in db.GetDataTable("SELECT TaskId, Keyword, Engine FROM SearchTask ORDER BY TaskId DESC").Rows)
            {
                KeyValuePair<string, string> item = new KeyValuePair<string, string>(row["TaskId"].ToString(), row["TaskId"] + " " + row["Keyword"] + " (" + row["Engine"] + ")");
                cboRecordTask.Items.Add(item);
                // A task that still exists is selected again, so a reload keeps the user's choice.
                if (item.Key == selected)
                {
                    cboRecordTask.SelectedItem = item;
                }
            }
        }

        /// <summary>
        /// 按 recordFilter ("任务ID|字段|关键字") 读取当前页记录
        /// </summary>
        private void ReloadRecordList()
        {
            dbOperate db = new dbOperate();
            List<object> args = new List<object>();
            // Any parameters that RecordWhere adds for recordFilter come first, so the limit and
            // offset numbers below are computed from args.Count, as in ReloadTaskList.
            string where = dbOperate.RecordWhere(recordFilter, args);
            recordTotalCount = Convert.ToInt32(db.GetScalar("SELECT count(*) FROM SearchRecord" + where, args.ToArray()));
            // Same page arithmetic and clamping as the task list.
            recordPageCount = Math.Max(1, (recordTotalCount + recordPageSize - 1) / recordPageSize);
            recordPageIndex = Math.Max(0, Math.Min(recordPageIndex, recordPageCount - 1));
            args.Add(recordPageSize);
            args.Add(recordPageIndex * recordPageSize);
            recordDataSet = db.GetDataSet("SELECT RecordId, TaskId, ComName, LinkMan, Phone, Mobile, Fax, Email, QQ, Address, WebSite, SearchSite, SearchDate, SearchUrl FROM SearchRecord"
                + where + " ORDER BY RecordId DESC LIMIT @p" + (args.Count - 2) + " OFFSET @p" + (args.Count - 1), args.ToArray());
            dgvRecord.DataSource = recordDataSet.Tables[0];
            // Starting with no selection matters because SelectedIds returns "" then, which
            // ExportRecords treats as "export by filter" and the other actions as "nothing
            // chosen".
            dgvRecord.ClearSelection();
            lblRecordPage.Text = string.Format("{0}/{1} 页 共 {2} 条", recordPageIndex + 1, recordPageCount, recordTotalCount);
            // The action buttons are shown only when the current page has rows.
            bool hasRows = recordDataSet.Tables[0].Rows.Count > 0;
            btnExRecord.Visible = hasRows;
            btnRecordQC.Visible = hasRows;
            btnRecordGSF.Visible = hasRows;
            btnDelRecord.Visible = hasRows;
            btnRecordAddCus.Visible = hasRows;
        }

        /// <summary>
        /// 列标题用导出字段的中文名称; 绑定后不默认选中行
        /// </summary>
        private void dgvRecord_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn col in dgvRecord.Columns)
            {
                // A column whose DataPropertyName matches an export field's Name takes that
                // field's Caption; RecordId gets its own caption, and other columns keep theirs.
                filedData f = recordFields == null ? null : recordFields.Find(x => x.Name == col.DataPropertyName);
                col.HeaderText = f != null ? f.Caption : (col.DataPropertyName == "RecordId" ? "编号" : col.HeaderText);
                // TaskId and SearchUrl stay in the bound rows but are hidden, so
                // tsmiRecordOpen_Click can still read SearchUrl from the row.
                col.Visible = col.DataPropertyName != "TaskId" && col.DataPropertyName != "SearchUrl";
            }
            dgvRecord.ClearSelection();
        }

        private void btnRecordPage_Click(object sender, EventArgs e)
        {
            recordPageIndex = PageOf(sender, btnRecordFirst, btnRecordPrev, btnRecordNext, recordPageIndex, recordPageCount);
            ReloadRecordList();
        }

        private void btnRecordQuery_Click(object sender, EventArgs e)
        {
            // An empty Key means all tasks; the filter becomes "taskId|column|text", for example
            // "12|ComName|abc" or "|Phone|".
            string taskId = cboRecordTask.SelectedItem == null ? "" : ((KeyValuePair<string, string>)cboRecordTask.SelectedItem).Key;
            recordFilter = taskId + "|" + recordFields[Math.Max(0, cboRecordField.SelectedIndex)].Name + "|" + txtRecordKeyword.Text.Trim();
            recordPageIndex = 0;
            ReloadRecordList();
        }

        /// <summary>
        /// 选中行的某列值, 逗号分隔
        /// </summary>
        private static string SelectedIds(DataGridView dgv, string column)
        {
            // Returns an empty string when no row is selected, which callers use as their "nothing
            // chosen" test; ids come in SelectedRows order, for example "5,3,9".
            List<string> ids = new List<string>();
            foreach (DataGridViewRow row in dgv.SelectedRows)
            {
                ids.Add(((DataRowView)row.DataBoundItem)[column].ToString());
            }
            return string.Join(",", ids.ToArray());
        }

        private void ExportRecords()
        {
            frmExportData frm = new frmExportData();
            // Selected rows are exported by id (method 0); when none are selected, every record
            // under the current filter is exported (method 1).
            string ids = SelectedIds(dgvRecord, "RecordId");
            if (ids != "")
            {
                frm.m_selectMethod = 0;
                frm.m_selectRowIds = ids;
            }
            else
            {
                frm.m_selectMethod = 1;
                frm.m_ExPortWhere = recordFilter;
            }
            frm.ShowDialog();
            if (frm.m_IsSuccess)
            {
                MessageBox.Show("成功导出 " + frm.m_ExportTotal + " 条记录", "提示");
            }
        }

        private void DeleteRecords()
        {
            string ids = SelectedIds(dgvRecord, "RecordId");
            if (ids == "")
            {
                MessageBox.Show("请先选择要删除的记录", "提示");
                return;
            }
            // The confirmation count comes from the split list, and each id is then deleted by its
            // own statement.
            string[] idList = ids.Split(',');
            if (MessageBox.Show("确定删除选中的 " + idList.Length + " 条记录吗?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                return;
            }
            dbOperate db = new dbOperate();
            foreach (string id in idList)
            {
                db.ExecuteSql("DELETE FROM SearchRecord WHERE RecordId=@p0", int.Parse(id));
            }
            ReloadRecordList();
        }

        private void AddRecordsToCustomers()
        {
            string ids = SelectedIds(dgvRecord, "RecordId");
            if (ids == "")
            {
                MessageBox.Show("请先选择要加入客户的记录", "提示");
                return;
            }
            dbOperate db = new dbOperate();
            int added = 0;
            // Each record is copied into Customer with the current time, and NOT EXISTS skips a
            // RecordId already there, so repeating the action adds no duplicates; added sums
            // ExecuteSql's results.
            foreach (string id in ids.Split(','))
            {
                added += db.ExecuteSql("INSERT INTO Customer(RecordId, ComName, LinkMan, Phone, Mobile, Fax, Email, QQ, Address, WebSite, AddTime) SELECT RecordId, ComName, LinkMan, Phone, Mobile, Fax, Email, QQ, Address, WebSite, @p1 FROM SearchRecord"
                    + " WHERE RecordId=@p0 AND NOT EXISTS (SELECT 1 FROM Customer WHERE Customer.RecordId=@p0)", int.Parse(id), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            MessageBox.Show("成功加入客户 " + added + " 条记录", "提示");
        }

        private void RemoveDuplicateRecords()
        {
            // The dialog works on the current record filter, and the grid reloads after it closes
            // whatever it did.
            new frmDeduplicateInfo(recordFilter).ShowDialog();
            ReloadRecordList();
        }

        private void btnRecordGSF_Click(object sender, EventArgs e)
        {
            // Same pattern as deduplication: the dialog gets the current filter and the grid
            // reloads afterwards.
            new frmFormatInfo(recordFilter).ShowDialog();
            ReloadRecordList();
        }

        private void tsmiRecordOpen_Click(object sender, EventArgs e)
        {
            // Only the first selected row is opened, at the request URL stored with the record.
            if (dgvRecord.SelectedRows.Count == 0)
            {
                return;
            }
            frmSelectSite frm = new frmSelectSite();
            frm.m_strSource = ((DataRowView)dgvRecord.SelectedRows[0].DataBoundItem)["SearchUrl"].ToString();
            frm.webBrowser1.Navigate(frm.m_strSource);
            // Shown without ShowDialog, so the main form stays usable while the page is open.
            frm.Show();
        }
        #endregion

        #region 首页与添加任务
        private void LoadHomePage()
        {
            // Loads html/index.html from the program folder into webMain.
            webMain.Navigate(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "html", "index.html"));
        }

        private void btnOptionsOk_Click(object sender, EventArgs e)
        {
            pnlOptions.Visible = false;
        }

        private void btnGoto_Click(object sender, EventArgs e)
        {
            pnlGoto.Visible = false;
        }

        /// <summary>
        /// 页面脚本调用: 每行关键字 × 每个勾选的搜索引擎 新建一个等待任务
        /// </summary>
        public void AddSearchTasks(string keywords)
        {
            // Splits on CR and LF with empty entries removed, so "a\r\n\r\nb" gives two keywords;
            // a null argument gives none.
            keywordList = (keywords ?? "").Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
            List<string> engines = new List<string>();
            CheckBox[] boxes = EngineBoxes();
            for (int i = 0; i < boxes.Length; i++)
            {
                // Box i maps to engineNames[i], and boxes beyond the loaded site list are skipped.
                if (boxes[i].Checked && i < engineNames.Length)
                {
                    engines.Add(engineNames[i]);
                }
            }
            // Cancels any countdown left from an earlier add so it cannot fire during this one.
            StopAutoStart();
            // The total is keywords × checked engines: 3 keywords with 2 engines make 6 waiting
            // tasks.
            totalNewTaskCount = keywordList.Length * engines.Count;
            pendingTaskCount = totalNewTaskCount;
            successTaskCount = 0;
            failedTaskCount = 0;
            ShowAddCounts();
            pnlAddTask.Visible = true;
            pnlAddTask.BringToFront();
            // Set before the thread starts because AddTasks checks the flag before every insert;
            // btnStopAdd_Click clears it.
            isAddingTasks = true;
            // The engine list is handed to the thread, while keywordList is read from the shared
            // field.
            addTaskThread = new Thread(() => AddTasks(engines));
            addTaskThread.IsBackground = true;
            addTaskThread.Start();
        }

        private void AddTasks(List<string> engines)
        {
            dbOperate db = new dbOperate();
            foreach (string keyword in keywordList)
            {
                foreach (string engine in engines)
                {
                    // break leaves only the engine loop, but each later keyword hits this check
                    // first, so no more rows are inserted after a stop.
                    if (!isAddingTasks)
                    {
                        break;
                    }
                    try
                    {
                        // New tasks start in state 0 (waiting) with zero records; the keyword is
                        // trimmed and the engine is stored by site name.
                        db.ExecuteSql("INSERT INTO SearchTask(TaskState, TaskType, Keyword, Engine, RecordCount, AddTime) VALUES(0, 0, @p0, @p1, 0, @p2)", keyword.Trim(), engine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                        successTaskCount++;
                    }
                    catch (Exception ex)
                    {
                        // A failed insert is counted and logged, and the loop goes on to the next
                        // pair.
                        failedTaskCount++;
                        ClassFileLog.WriteLog(ex.Message + "------  错误函数名称 AddTasks");
                    }
                    // Counters change on this worker thread and are shown on the UI thread through
                    // BeginInvoke, because the labels belong to the form.
                    pendingTaskCount--;
                    BeginInvoke(new MethodInvoker(ShowAddCounts));
                }
            }
            // Reached after both a full run and a stop, so the countdown in AddTasksEnded starts
            // either way.
            isAddingTasks = false;
            BeginInvoke(new MethodInvoker(AddTasksEnded));
        }

        private void ShowAddCounts()
        {
            lblWaitCount.Text = pendingTaskCount.ToString();
            lblSuccessCount.Text = successTaskCount.ToString();
            lblFailCount.Text = failedTaskCount.ToString();
        }

        /// <summary>
        /// 添加结束: 刷新任务列表, 倒计时后自动开始搜索
        /// </summary>
        private void AddTasksEnded()
        {
            ReloadTaskList();
            // Five ticks of 1000 ms: the button reads (5), (4) and so on, and when the count
            // reaches 0, AutoStartCallback runs with null.
            autoStartCountdown = 5;
            btnAutoStart.Text = "自动开始搜索(" + autoStartCountdown + ")";
            autoStartTimer = new System.Windows.Forms.Timer();
            autoStartTimer.Interval = 1000;
            autoStartTimer.Tick += delegate
            {
                autoStartCountdown--;
                btnAutoStart.Text = "自动开始搜索(" + autoStartCountdown + ")";
                if (autoStartCountdown <= 0)
                {
                    AutoStartCallback(null);
                }
            };
            autoStartTimer.Start();
        }

        /// <summary>
        /// Does nothing to the timer when none exists, but always resets the count and the button
        /// text to 0.
        /// </summary>
        private void StopAutoStart()
        {
            if (autoStartTimer != null)
            {
                autoStartTimer.Stop();
                autoStartTimer.Dispose();
                autoStartTimer = null;
            }
            autoStartCountdown = 0;
            btnAutoStart.Text = "自动开始搜索(0)";
        }

        private void btnStopAdd_Click(object sender, EventArgs e)
        {
            // Only clears the flag; the worker sees it before its next insert and then finishes
            // normally.
            isAddingTasks = false;
        }

        private void btnContinueAdd_Click(object sender, EventArgs e)
        {
            // Closes the add panel without starting the search, so the new tasks stay waiting.
            StopAutoStart();
            pnlAddTask.Visible = false;
        }

        /// <summary>
        /// 等待的任务改为搜索中, 启动搜索线程 (sender 和 e 可为 null)
        /// </summary>
        private void btnAutoStart_Click(object sender, EventArgs e)
        {
            StopAutoStart();
            pnlAddTask.Visible = false;
            // Every waiting task, not only the ones just added, moves to state 1 with the same
            // BeginTime.
            new dbOperate().ExecuteSql("UPDATE SearchTask SET TaskState=1, BeginTime=@p0 WHERE TaskState=0", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // A search thread that is already running picks these tasks up, because SearchTasks
            // queries state 1 again after each task; a new thread starts only when none is flagged
            // as running.
            if (!isSearching)
            {
                isSearching = true;
                searchThread = new Thread(SearchTasks);
                searchThread.IsBackground = true;
                searchThread.Start();
            }
            ReloadTaskList();
        }
        #endregion
    }
}
