/*
 * frmFormatInfo formats the filtered records, frmMergeTask merges the selected tasks into a new
 * one, frmSelectSite's title buttons minimize and close it.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Lanvinix.operateHelper;
using Lanvinix.SearchMng;
using Xunit;

namespace Lanvinix.Tests
{
    /// <summary>
    /// Each test starts with TestDb.Clear and seeds only the rows it checks.
    /// </summary>
    public class FormatMergeSiteTests
    {
        static DataRow Record(dbOperate db, int id)
        {
            // Rows[0] throws when the record is gone, so each lookup also asserts that the record
            // still exists.
            return db.GetDataTable("SELECT * FROM SearchRecord WHERE RecordId=@p0", id).Rows[0];
        }

        static frmFormatInfo RunFormat(string filter, bool again)
        {
            frmFormatInfo f = new frmFormatInfo(filter);
            f.Show();
            // Checking DateisRetch asks for records already marked Formatted to be formatted
            // again.
            TestUi.Get<CheckBox>(f, "DateisRetch").Checked = again;
            TestUi.Click(TestUi.Get<Button>(f, "okBtn"));
            System.Windows.Forms.Timer timer = TestUi.Get<System.Windows.Forms.Timer>(f, "timer1");
            // Formatting is driven by timer1, so the test waits until the form switches the timer
            // off.
            TestUi.WaitFor(() => !timer.Enabled);
            return f;
        }

        [Fact]
        public void Format_CleansFilteredRecordsAndSkipsFormattedOnes()
        {
            dbOperate db = TestDb.Clear();
            int t = TestDb.AddTask("机械");
            // Full-width digits and spaces in the phone, and a padded mixed-case email, are what
            // the formatting must clean.
            int phone = TestDb.AddRecord(t, "甲公司", "１３８ ００００ ０１２３", "", " Foo@Example.COM ");
            int bad = TestDb.AddRecord(t, "乙公司", "", "", "not-an-email");
            int done = TestDb.AddRecord(t, "丙公司", "010 1234");
            db.ExecuteSql("UPDATE SearchRecord SET Formatted=1 WHERE RecordId=@p0", done);
            int other = TestDb.AddRecord(TestDb.AddTask("其他"), "丁公司", "020 5678");

            // The filter "t||" limits formatting to task 机械, so 丁's record in the other task stays
            // untouched.
            frmFormatInfo f = RunFormat(t + "||", false);

            // Full-width digits become ASCII and the spaces are dropped; the email is trimmed and
            // lowercased.
            Assert.Equal("13800000123", Record(db, phone)["Phone"]);
            Assert.Equal("foo@example.com", Record(db, phone)["Email"]);
            // An invalid email is blanked, yet the record is still marked Formatted=1.
            Assert.Equal("", Record(db, bad)["Email"]);
            // Without the again box, the already formatted 丙 keeps its spaced phone.
            Assert.Equal("010 1234", Record(db, done)["Phone"]);
            Assert.Equal("020 5678", Record(db, other)["Phone"]);
            Assert.Equal(1L, Record(db, bad)["Formatted"]);
            // One record (丙) is filtered out as already formatted, and two are updated. The update
            // count is also the progress count, and label3 and label4 show both figures.
            Assert.Equal(1, TestUi.Get<int>(f, "FilterCount"));
            Assert.Equal(2, TestUi.Get<int>(f, "updateCount"));
            Assert.Equal(2, f.m_formatJinDuCount);
            Assert.Contains("2", TestUi.Get<Label>(f, "label3").Text);
            Assert.Contains("1", TestUi.Get<Label>(f, "label4").Text);
            // DateBtnEnd closes and disposes the form.
            TestUi.Click(TestUi.Get<Button>(f, "DateBtnEnd"));
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void Format_AgainFormatsFormattedRecords()
        {
            dbOperate db = TestDb.Clear();
            int done = TestDb.AddRecord(TestDb.AddTask("机械"), "丙公司", "010 1234");
            db.ExecuteSql("UPDATE SearchRecord SET Formatted=1 WHERE RecordId=@p0", done);

            frmFormatInfo f = RunFormat("", true);

            // With the again box checked, the formatted record is cleaned too: "010 1234" becomes
            // "0101234".
            Assert.Equal("0101234", Record(db, done)["Phone"]);
            Assert.Equal(1, TestUi.Get<int>(f, "updateCount"));
            f.Close();
        }

        [Fact]
        public void Merge_MovesRecordsToNewTaskAndDeletesOldTasks()
        {
            dbOperate db = TestDb.Clear();
            int a = TestDb.AddTask("机械");
            int b = TestDb.AddTask("五金");
            int keep = TestDb.AddTask("化工");
            for (int i = 0; i < 3; i++) TestDb.AddRecord(a, "甲" + i);
            for (int i = 0; i < 4; i++) TestDb.AddRecord(b, "乙" + i);

            frmMergeTask f = new frmMergeTask();
            // The comma list names the two tasks to merge; keep (化工) is left out and must survive.
            f.taskId = a + "," + b;
            // The default name is read before the click so it can be compared with the new task's
            // Keyword.
            string name = TestUi.Get<TextBox>(f, "textBox1").Text;
            TestUi.Click(TestUi.Get<Button>(f, "OkBtn"));

            DataTable tasks = db.GetDataTable("SELECT * FROM SearchTask WHERE TaskId<>@p0", keep);
            // Apart from keep, exactly one task remains, so a and b have been deleted.
            Assert.Single(tasks.Rows);
            DataRow t = tasks.Rows[0];
            Assert.StartsWith("合并任务", name);
            Assert.Equal(name, t["Keyword"]);
            Assert.Equal(1L, t["TaskType"]);
            Assert.Equal(2L, t["TaskState"]);
            // The 3 + 4 = 7 records are counted into RecordCount and all point to the new TaskId.
            Assert.Equal(7L, t["RecordCount"]);
            Assert.Equal(7L, db.GetScalar("SELECT count(*) FROM SearchRecord WHERE TaskId=@p0", t["TaskId"]));
            Assert.True(f.isMerge);
            Assert.Contains("7", TestUi.Get<Label>(f, "label7").Text);
            // btnT closes the form after the merge.
            TestUi.Click(TestUi.Get<Button>(f, "btnT"));
            Assert.True(f.IsDisposed);
        }

        /// <summary>
        /// One task id, or two ids with a name that trims to empty: each case must show one message
        /// and change nothing.
        /// </summary>
        [Theory]
        [InlineData(1, "新任务")]
        [InlineData(2, " ")]
        public void Merge_RefusesOneTaskOrEmptyName(int count, string name)
        {
            dbOperate db = TestDb.Clear();
            int a = TestDb.AddTask("机械");
            int b = TestDb.AddTask("五金");
            TestDb.AddRecord(a, "甲");
            frmMergeTask f = new frmMergeTask();
            f.taskId = count == 1 ? a.ToString() : a + "," + b;
            TestUi.Get<TextBox>(f, "textBox1").Text = name;

            var shown = TestUi.Answer(() => TestUi.Click(TestUi.Get<Button>(f, "OkBtn")), m => TestUi.Close(m, DialogResult.OK));

            Assert.Single(shown);
            Assert.False(f.isMerge);
            // Both tasks still exist, and the single record still belongs to a.
            Assert.Equal(2L, db.GetScalar("SELECT count(*) FROM SearchTask"));
            Assert.Equal((long)a, db.GetScalar("SELECT TaskId FROM SearchRecord"));
            f.Dispose();
        }

        [Fact]
        public void SelectSite_TitleButtonsMinimizeAndClose()
        {
            frmSelectSite f = new frmSelectSite();
            Button min = TestUi.Get<Button>(f, "btnMin");
            Button close = TestUi.Get<Button>(f, "btnClose");
            // Minimize must sit left of close, and close must end within 10 pixels of the right
            // edge, as m_settingButton places them.
            Assert.True(min.Right < close.Left && close.Right > f.ClientSize.Width - 10);

            // Xvfb has no window manager to iconify a shown window, so minimize is clicked first.
            TestUi.Click(min);
            Assert.Equal(FormWindowState.Minimized, f.WindowState);
            f.Show();
            TestUi.Click(close);
            // Clicking close disposes the form rather than only hiding it.
            Assert.True(f.IsDisposed);
        }
    }
}
