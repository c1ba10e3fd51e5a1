/*
 * Merges several search tasks into one new task. OkBtn_Click needs at least two ids in taskId and
 * a non-empty name in textBox1. It then inserts a task with TaskState 2 and TaskType 1, whose
 * RecordCount is counted from the old tasks' records. Next it moves those records to the new task
 * and deletes the old tasks. Finally it sets isMerge and shows the result on panel2. parentTask
 * supplies the default name from the current time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Lanvinix.SearchMng
{
    partial class frmMergeTask
    {
        /// <summary>
        /// 新父任务的默认名称
        /// </summary>
        private void parentTask()
        {
            // The suffix is 14 digits, from year down to second, so default names made in
            // different seconds differ.
            textBox1.Text = "合并任务" + DateTime.Now.ToString("yyyyMMddHHmmss");
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            string name = textBox1.Text.Trim();
            // taskId is a comma list, and empty entries are dropped: "3,,5," gives two ids, and
            // null gives none. A non-numeric entry makes int.Parse below throw.
            string[] ids = (taskId ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (ids.Length < 2)
            {
                MessageBox.Show("请至少选择两个任务进行合并！", "提示");
                return;
            }
            if (name == "")
            {
                MessageBox.Show("请输入新任务名称！", "提示");
                return;
            }
            List<object> args = new List<object>();
            List<string> names = new List<string>();
            foreach (string id in ids)
            {
                // Each id becomes a numbered parameter. For ids 3 and 5, strTaskIds is "@p0,@p1"
                // and n is 2, so the name takes @p2 and the time takes @p3.
                names.Add("@p" + args.Count);
                args.Add(int.Parse(id));
            }
            strTaskIds = string.Join(",", names.ToArray());
            int n = args.Count;
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The record count is taken here, before any record moves. AddTime and EndTime get the
            // same time string.
            dbUse.ExecuteSql("INSERT INTO SearchTask(TaskState, TaskType, Keyword, RecordCount, AddTime, EndTime) SELECT 2, 1, @p" + n + ", count(*), @p" + (n + 1) + ", @p" + (n + 1) + " FROM SearchRecord WHERE TaskId IN (" + strTaskIds + ")",
                new List<object>(args) { name, now }.ToArray());
            // The new task is taken to be the row with the largest TaskId.
            int newId = Convert.ToInt32(dbUse.GetScalar("SELECT max(TaskId) FROM SearchTask"));
            // newId is appended as @pn after the old ids. The returned row count is the number
            // moved, which label7 reports.
            int moved = dbUse.ExecuteSql("UPDATE SearchRecord SET TaskId=@p" + n + " WHERE TaskId IN (" + strTaskIds + ")", new List<object>(args) { newId }.ToArray());
            // The old tasks are deleted only after their records have been moved to the new task.
            dbUse.ExecuteSql("DELETE FROM SearchTask WHERE TaskId IN (" + strTaskIds + ")", args.ToArray());
            isMerge = true;
            label7.Text = "合并完成，新任务“" + name + "”共 " + moved + " 条记录。";
            panel2.Visible = true;
        }
    }
}
