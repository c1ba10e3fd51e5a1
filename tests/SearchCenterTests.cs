/*
 * Exercises SearchCenter's panels after TestDb seeds the database: saved options, the paged task
 * and record grids with their filters, deleting records, copying records into Customer, and adding
 * search tasks that start on a countdown. Private controls and fields are reached by name through
 * C. Each outcome is read both from the controls and with SQL through Count or dbOperate. Windows
 * opened by an action are answered by handlers passed to TestUi.Answer, and the message text is
 * looked for in the strings it returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Lanvinix.operateHelper;
using Lanvinix.SearchMng;
using Xunit;

namespace Lanvinix.Tests
{
    public class SearchCenterTests
    {
        /// <summary>
        /// Shorthand for TestUi.Get on the center, by control or field name.
        /// </summary>
        static T C<T>(SearchCenter c, string name)
        {
            return TestUi.Get<T>(c, name);
        }

        /// <summary>
        /// Clears the selection, then selects exactly the rows whose bound RecordId is in the list;
        /// every row must be bound to a DataRowView with a RecordId column.
        /// </summary>
        static void Select(DataGridView dgv, params int[] recordIds)
        {
            dgv.ClearSelection();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.Selected = Array.IndexOf(recordIds, Convert.ToInt32(((DataRowView)row.DataBoundItem)["RecordId"])) >= 0;
            }
        }

        /// <summary>
        /// Runs a scalar SQL query and converts its result to int.
        /// </summary>
        static int Count(string sql)
        {
            return Convert.ToInt32(new dbOperate().GetScalar(sql));
        }

        [Fact]
        public void OptionsSavedAndReadBack()
        {
            TestDb.Clear();
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            // chkEngine2's caption 商务名录 is the engine name later stored on tasks.
            Assert.Equal("商务名录", C<CheckBox>(c, "chkEngine2").Text);
            int raised = 0;
            // setOptionsRef fires once per changed option, so the three changes below raise it
            // three times. That needs chkEngine1 to start checked, chkEngine3 unchecked and the
            // depth not already 60.
            c.setOptionsRef += () => raised++;
            C<CheckBox>(c, "chkEngine1").Checked = false;
            C<CheckBox>(c, "chkEngine3").Checked = true;
            C<ComboBox>(c, "cboSearchDepth").SelectedItem = "60";
            Assert.Equal(3, raised);
            form.Close();

            // A new center reads the stored values back; SearchOption keeps the check boxes as the
            // strings 0 and 1.
            SearchCenter c2 = TestUi.OpenCenter(out form);
            Assert.False(C<CheckBox>(c2, "chkEngine1").Checked);
            Assert.True(C<CheckBox>(c2, "chkEngine3").Checked);
            Assert.Equal("60", C<ComboBox>(c2, "cboSearchDepth").SelectedItem);
            Assert.Equal("0", new dbOperate().GetScalar("SELECT Value FROM SearchOption WHERE Name='Engine1'"));
            Assert.Equal("1", new dbOperate().GetScalar("SELECT Value FROM SearchOption WHERE Name='Engine3'"));
            form.Close();
        }

        [Fact]
        public void TaskListPagingAndFilter()
        {
            TestDb.Clear();
            for (int i = 0; i < 25; i++)
            {
                TestDb.AddTask("kw" + i);
            }
            int apple = TestDb.AddTask("apple");
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            DataGridView dgv = C<DataGridView>(c, "dgvTask");
            Label page = C<Label>(c, "lblTaskPage");
            // Pages hold 20 rows, newest first, so apple, the last task added, heads page 1, and
            // 26 tasks make 2 pages.
            Assert.Equal(20, dgv.Rows.Count);
            Assert.Equal(apple, Convert.ToInt32(((DataRowView)dgv.Rows[0].DataBoundItem)["TaskId"]));
            Assert.Equal("1/2 页 共 26 条", page.Text);
            // A second Next on the last page stays there, leaving its 6 rows.
            TestUi.Click(C<Control>(c, "btnTaskNext"));
            TestUi.Click(C<Control>(c, "btnTaskNext"));
            Assert.Equal(6, dgv.Rows.Count);
            Assert.Equal("2/2 页 共 26 条", page.Text);
            TestUi.Click(C<Control>(c, "btnTaskPrev"));
            Assert.Equal("1/2 页 共 26 条", page.Text);
            TestUi.Click(C<Control>(c, "btnTaskLast"));
            TestUi.Click(C<Control>(c, "btnTaskFirst"));
            Assert.Equal("1/2 页 共 26 条", page.Text);

            // The first search field with keyword ppl matches apple as a substring, and the result
            // resets to a single page.
            C<ComboBox>(c, "cboTaskField").SelectedIndex = 0;
            C<TextBox>(c, "txtTaskKeyword").Text = "ppl";
            TestUi.Click(C<Control>(c, "btnTaskQuery"));
            Assert.Equal(1, dgv.Rows.Count);
            Assert.Equal("1/1 页 共 1 条", page.Text);
            form.Close();
        }

        [Fact]
        public void RecordListPagingFilterAndActionButtons()
        {
            TestDb.Clear();
            int t1 = TestDb.AddTask("a");
            int t2 = TestDb.AddTask("b");
            for (int i = 0; i < 21; i++)
            {
                TestDb.AddRecord(t1, "公司" + i);
            }
            TestDb.AddRecord(t2, "特别公司");
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            DataGridView dgv = C<DataGridView>(c, "dgvRecord");
            // 22 records make pages of 20 and 2.
            Assert.Equal(20, dgv.Rows.Count);
            Assert.Equal("1/2 页 共 22 条", C<Label>(c, "lblRecordPage").Text);
            // The delete button is hidden right after opening and shown once the last page is
            // loaded.
            Assert.False(C<Control>(c, "btnDelRecord").Visible);
            TestUi.Click(C<Control>(c, "btnRecordLast"));
            Assert.Equal(2, dgv.Rows.Count);
            Assert.True(C<Control>(c, "btnDelRecord").Visible);

            ComboBox tasks = C<ComboBox>(c, "cboRecordTask");
            // Task items are KeyValuePair entries keyed by the task id as a string.
            foreach (KeyValuePair<string, string> item in tasks.Items)
            {
                if (item.Key == t2.ToString())
                {
                    tasks.SelectedItem = item;
                }
            }
            TestUi.Click(C<Control>(c, "btnRecordQuery"));
            Assert.Equal(1, dgv.Rows.Count);
            // The stored filter joins task id, field and keyword with |: ComName is the field and
            // there is no keyword.
            Assert.Equal(t2 + "|ComName|", C<string>(c, "recordFilter"));

            C<TextBox>(c, "txtRecordKeyword").Text = "不存在";
            TestUi.Click(C<Control>(c, "btnRecordQuery"));
            // With no match the grid is empty, and the delete and export buttons are hidden again.
            Assert.Equal(0, dgv.Rows.Count);
            Assert.False(C<Control>(c, "btnDelRecord").Visible);
            Assert.False(C<Control>(c, "btnExRecord").Visible);
            form.Close();
        }

        [Fact]
        public void DeleteRecordsAsksAndDeletesSelected()
        {
            TestDb.Clear();
            int t = TestDb.AddTask("a");
            int r1 = TestDb.AddRecord(t, "甲");
            int r2 = TestDb.AddRecord(t, "乙");
            TestDb.AddRecord(t, "丙");
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            DataGridView dgv = C<DataGridView>(c, "dgvRecord");
            Control del = C<Control>(c, "btnDelRecord");

            dgv.ClearSelection();
            // With nothing selected a message asks for a selection first, and no row is deleted.
            List<string> shown = TestUi.Answer(() => TestUi.Click(del), f => TestUi.Close(f, DialogResult.OK));
            Assert.Contains("请先选择", string.Join(" ", shown.ToArray()));
            Assert.Equal(3, Count("SELECT count(*) FROM SearchRecord"));

            Select(dgv, r1, r2);
            // Answering No to the confirmation deletes nothing.
            TestUi.Answer(() => TestUi.Click(del), f => TestUi.Close(f, DialogResult.No));
            Assert.Equal(3, Count("SELECT count(*) FROM SearchRecord"));
            Select(dgv, r1, r2);
            // Answering Yes deletes both rows with only the confirmation shown, and the grid
            // reloads with the one record left.
            shown = TestUi.Answer(() => TestUi.Click(del), f => TestUi.Close(f, DialogResult.Yes));
            Assert.Single(shown);
            Assert.Equal(0, Count("SELECT count(*) FROM SearchRecord WHERE RecordId IN (" + r1 + "," + r2 + ")"));
            Assert.Equal(1, dgv.Rows.Count);
            form.Close();
        }

        [Fact]
        public void AddToCustomersOnce()
        {
            TestDb.Clear();
            int t = TestDb.AddTask("a");
            int r1 = TestDb.AddRecord(t, "甲", "010-1");
            int r2 = TestDb.AddRecord(t, "乙");
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            DataGridView dgv = C<DataGridView>(c, "dgvRecord");
            Control add = C<Control>(c, "btnRecordAddCus");

            dgv.ClearSelection();
            List<string> shown = TestUi.Answer(() => TestUi.Click(add), f => TestUi.Close(f, DialogResult.OK));
            Assert.Contains("请先选择", shown[0]);
            Assert.Equal(0, Count("SELECT count(*) FROM Customer"));

            Select(dgv, r1, r2);
            // Both selected records are copied and the message counts 2; ComName and Phone are
            // carried over together with the RecordId.
            shown = TestUi.Answer(() => TestUi.Click(add), f => TestUi.Close(f, DialogResult.OK));
            Assert.Contains(" 2 ", shown[0]);
            Assert.Equal(1, Count("SELECT count(*) FROM Customer WHERE RecordId=" + r1 + " AND ComName='甲' AND Phone='010-1'"));
            Select(dgv, r1, r2);
            // Records already in Customer are skipped, so the second run reports 0 and the table
            // still holds 2 rows.
            shown = TestUi.Answer(() => TestUi.Click(add), f => TestUi.Close(f, DialogResult.OK));
            Assert.Contains(" 0 ", shown[0]);
            Assert.Equal(2, Count("SELECT count(*) FROM Customer"));
            form.Close();
        }

        [Fact]
        public void AddSearchTasksThenAutoStart()
        {
            TestDb.Clear();
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            // Only engines 1 and 2 are enabled, so each keyword yields two tasks.
            for (int i = 1; i <= 6; i++)
            {
                C<CheckBox>(c, "chkEngine" + i).Checked = i <= 2;
            }
            // Two keywords (the trailing newline adds none) times two engines give four waiting
            // tasks.
            c.AddSearchTasks("a\nb\n");
            // Tasks are added in the background; the wait ends once adding has stopped and the
            // auto-start countdown has begun.
            TestUi.WaitFor(() => !C<bool>(c, "isAddingTasks") && C<int>(c, "autoStartCountdown") != 0);
            Assert.Equal(4, Count("SELECT count(*) FROM SearchTask WHERE TaskState=0"));
            Assert.Equal(1, Count("SELECT count(*) FROM SearchTask WHERE Keyword='b' AND Engine='商务名录'"));
            // The counters report all four added, none waiting and none failed.
            Assert.Equal("4", C<Label>(c, "lblSuccessCount").Text);
            Assert.Equal("0", C<Label>(c, "lblWaitCount").Text);
            Assert.Equal("0", C<Label>(c, "lblFailCount").Text);
            Assert.True(C<Control>(c, "pnlAddTask").Visible);
            Assert.StartsWith("自动开始搜索(", C<Control>(c, "btnAutoStart").Text);
            Assert.Equal(4, C<DataGridView>(c, "dgvTask").Rows.Count);

            // Starting by hand hides the panel, sets the countdown to 0, and gives every task a
            // state other than 0 and a BeginTime.
            TestUi.Click(C<Control>(c, "btnAutoStart"));
            Assert.False(C<Control>(c, "pnlAddTask").Visible);
            Assert.Equal("自动开始搜索(0)", C<Control>(c, "btnAutoStart").Text);
            Assert.Equal(0, Count("SELECT count(*) FROM SearchTask WHERE TaskState=0 OR BeginTime IS NULL"));
            Thread search = C<Thread>(c, "searchThread");
            Assert.NotNull(search);
            // Waits up to 30 seconds for the search thread before closing the form.
            search.Join(TimeSpan.FromSeconds(30));
            form.Close();
        }
    }
}
