/*
 * Checks frmDeduplicateInfo's three scopes for removing records whose 电话 repeats: within each
 * task, within the current filter, and over all records. Seed makes six records in two tasks.
 * Dedup picks the phone field and a scope, clicks okBtn and waits for workThread to finish and the
 * mask to hide. AssertDeleted then compares the remaining ids, m_delTotal and label7 against the
 * ids expected to be gone.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using Lanvinix.operateHelper;
using Lanvinix.SearchMng;
using Xunit;

namespace Lanvinix.Tests
{
    public class DeduplicateTests
    {
        // 任务1: r[0] 111, r[1] 111 (甲), r[2] 空, r[3] 空; 任务2: r[4] 111 (甲), r[5] 222
        int[] r;

        void Seed()
        {
            TestDb.Clear();
            int t1 = TestDb.AddTask("一"), t2 = TestDb.AddTask("二");
            r = new[] { TestDb.AddRecord(t1, "公司", "111"), TestDb.AddRecord(t1, "甲公司", "111"),
                TestDb.AddRecord(t1, "公司"), TestDb.AddRecord(t1, "公司"),
                TestDb.AddRecord(t2, "甲公司", "111"), TestDb.AddRecord(t2, "公司", "222") };
        }

        static void Dedup(frmDeduplicateInfo form, string radio)
        {
            form.Show();
            ComboBox cb = TestUi.Get<ComboBox>(form, "comboBox1");
            Assert.Equal("公司名称", cb.Text);
            // The combo starts on 公司名称; switching to 电话 is what makes r[0], r[1] and r[4] repeats
            // of 111.
            cb.SelectedIndex = cb.Items.IndexOf("电话");
            TestUi.Get<RadioButton>(form, radio).Checked = true;
            TestUi.Click(TestUi.Get<Button>(form, "okBtn"));
            Thread th = TestUi.Get<Thread>(form, "workThread");
            // Deduplication runs on workThread, so the results are checked only after the thread
            // ends.
            TestUi.WaitFor(() => !th.IsAlive);
            Assert.False(th.IsAlive);
            Assert.False(TestUi.Get<Control>(form, "myOpa1").Visible);
        }

        void AssertDeleted(frmDeduplicateInfo form, params int[] deleted)
        {
            List<int> left = new List<int>();
            // Ids are read back in RecordId order, which matches the order of r because the
            // records were added in that order.
            foreach (DataRow row in new dbOperate().GetDataTable("SELECT RecordId FROM SearchRecord ORDER BY RecordId").Rows)
            {
                left.Add(System.Convert.ToInt32(row[0]));
            }
            List<int> expected = new List<int>(r);
            expected.RemoveAll(id => System.Array.IndexOf(deleted, id) >= 0);
            Assert.Equal(expected, left);
            Assert.Equal(deleted.Length, form.m_delTotal);
            // The label must hold the deleted count set off by spaces, for example " 2 ".
            Assert.Contains(" " + deleted.Length + " ", TestUi.Get<Label>(form, "label7").Text);
            Assert.True(TestUi.Get<Panel>(form, "panel3").Visible);
        }

        [Fact]
        public void WithinEachTask_DeletesOnlyTheInTaskRepeat()
        {
            Seed();
            using (frmDeduplicateInfo form = new frmDeduplicateInfo(""))
            {
                Dedup(form, "radioButton1");
                // Within task 1 only r[1] repeats r[0]'s 111. The empty phones r[2] and r[3] are
                // not treated as repeats, and r[4] belongs to task 2.
                AssertDeleted(form, r[1]);
            }
        }

        [Fact]
        public void AllRecords_DeletesCrossTaskRepeatsAndKeepsEmptiesAndLowestId()
        {
            Seed();
            using (frmDeduplicateInfo form = new frmDeduplicateInfo(""))
            {
                Assert.Equal("共 6 条记录", TestUi.Get<Label>(form, "label6").Text);
                Dedup(form, "radioButton3");
                // Over all records, 111 is kept at r[0] (the lowest id) while r[1] and r[4] are
                // deleted. The total in label6 drops from 6 to 4.
                AssertDeleted(form, r[1], r[4]);
                Assert.Equal("共 4 条记录", TestUi.Get<Label>(form, "label6").Text);
            }
        }

        [Fact]
        public void CurrentFilter_DeletesOnlyWithinTheFilteredRecords()
        {
            Seed();
            // The filter matches only r[1] and r[4], one in each task, so only r[4], the higher
            // id, is deleted.
            using (frmDeduplicateInfo form = new frmDeduplicateInfo("|ComName|甲"))
            {
                Assert.Equal("共 2 条记录", TestUi.Get<Label>(form, "label5").Text);
                Assert.Equal("共 2 个任务", TestUi.Get<Label>(form, "label4").Text);
                Dedup(form, "radioButton2");
                AssertDeleted(form, r[4]);
            }
        }
    }
}
