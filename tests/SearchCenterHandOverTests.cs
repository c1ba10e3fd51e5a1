/*
 * Drives SearchCenter's menus and buttons through TestUi against a database seeded by TestDb. Each
 * window an action opens is answered by a handler passed to TestUi.Answer. Results are then
 * checked in files, in database values or in the reloaded grids. Each test clears the database
 * first and closes the form that OpenCenter hands back.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Lanvinix.operateHelper;
using Lanvinix.SearchMng;
using Xunit;

namespace Lanvinix.Tests
{
    /// <summary>
    /// The record and task menus of SearchCenter, as the program builds it, open the windows that do
    /// the work and hand them the selection or the current filter.
    /// </summary>
    public class SearchCenterHandOverTests
    {
        /// <summary>
        /// Looks the menu item up by name and clicks it, so its handler runs just as from the menu.
        /// </summary>
        static void Menu(SearchCenter c, string item)
        {
            TestUi.Get<ToolStripMenuItem>(c, item).PerformClick();
        }

        /// <summary>
        /// Selects the first count rows without clearing any earlier selection; count must not
        /// exceed the rows shown.
        /// </summary>
        static void SelectRows(SearchCenter c, string grid, int count)
        {
            DataGridView dgv = TestUi.Get<DataGridView>(c, grid);
            for (int i = 0; i < count; i++)
            {
                dgv.Rows[i].Selected = true;
            }
        }

        [Fact]
        public void RecordMenuExportsSelectedRecordsAndReportsTheTotal()
        {
            TestDb.Clear();
            int task = TestDb.AddTask("k");
            for (int i = 0; i < 4; i++)
            {
                TestDb.AddRecord(task, "公司" + i);
            }
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            SelectRows(c, "dgvRecord", 3);
            // File.Delete does nothing when the file is absent, and it keeps a leftover export
            // from satisfying the line count.
            string path = Path.Combine(Path.GetTempPath(), "handover.csv");
            File.Delete(path);
            // The export window gets the target path and is confirmed; every other window, such as
            // the result message, is closed with OK.
            var texts = TestUi.Answer(() => Menu(c, "tsmiRecordExport"), f =>
            {
                if (f is frmExportData)
                {
                    TestUi.Get<TextBox>(f, "savePath_txt").Text = path;
                    TestUi.Click(TestUi.Get<Control>(f, "ok0Btn"));
                }
                else
                {
                    TestUi.Close(f, DialogResult.OK);
                }
            });
            // Four lines for three selected records is one line more than the rows exported, out
            // of four records in the task.
            Assert.Equal(4, File.ReadAllLines(path).Length);
            // The second window answered reports the three exported records.
            Assert.Contains("成功导出 3 条记录", texts[1]);
            form.Close();
        }

        [Fact]
        public void RecordMenusOpenDedupAndFormatOnTheCurrentFilterAndReload()
        {
            TestDb.Clear();
            int task = TestDb.AddTask("k");
            // Both records share the phone １２３ in full-width digits.
            TestDb.AddRecord(task, "甲", "１２３");
            TestDb.AddRecord(task, "乙", "１２３");
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            // The filter string is task id, field and keyword separated by |, here with no field
            // or keyword, and each dialog must receive it unchanged.
            TestUi.Set(c, "recordFilter", task + "||");
            TestUi.Answer(() => TestUi.Click(TestUi.Get<Control>(c, "btnRecordGSF")), f =>
            {
                Assert.Equal(task + "||", TestUi.Get<string>(f, "strWhere_Branch"));
                TestUi.Click(TestUi.Get<Control>(f, "okBtn"));
                // The wait for panel2 to appear lets the formatting finish before the window
                // closes.
                TestUi.WaitFor(() => TestUi.Get<Control>(f, "panel2").Visible);
                f.Close();
            });
            // Formatting turned the full-width digits into ASCII 123.
            Assert.Equal("123", new dbOperate().GetScalar("SELECT min(Phone) FROM SearchRecord"));
            TestUi.Answer(() => Menu(c, "tsmiRecordRemoveDup"), f =>
            {
                Assert.Equal(task + "||", TestUi.Get<string>(f, "m_strWhere"));
                // Deduplicating by 电话, the phone field, leaves one record once the grid reloads,
                // since both now hold 123.
                TestUi.Get<ComboBox>(f, "comboBox1").SelectedItem = "电话";
                TestUi.Click(TestUi.Get<Control>(f, "okBtn"));
                TestUi.WaitFor(() => TestUi.Get<Control>(f, "panel3").Visible);
                f.Close();
            });
            Assert.Single(TestUi.Get<DataGridView>(c, "dgvRecord").Rows);
            form.Close();
        }

        [Fact]
        public void TaskMenuMergesSelectedTasksAndRecordMenuOpensTheRecordPage()
        {
            TestDb.Clear();
            TestDb.AddRecord(TestDb.AddTask("a"), "甲");
            TestDb.AddRecord(TestDb.AddTask("b"), "乙");
            // Every record gets the same SearchUrl, so the page opened later can be checked
            // against it.
            new dbOperate().ExecuteSql("UPDATE SearchRecord SET SearchUrl='http://localhost:8090/site1/search?kw=a&page=1'");
            FormBase form;
            SearchCenter c = TestUi.OpenCenter(out form);
            SelectRows(c, "dgvTask", 2);
            TestUi.Answer(() => Menu(c, "tsmiTaskMerge"), f =>
            {
                // Only the merge window is confirmed and closed; the handler does nothing for any
                // other window.
                if (f is frmMergeTask)
                {
                    TestUi.Click(TestUi.Get<Control>(f, "OkBtn"));
                    f.Close();
                }
            });
            // Merging the two selected tasks leaves one task row.
            Assert.Single(TestUi.Get<DataGridView>(c, "dgvTask").Rows);
            SelectRows(c, "dgvRecord", 1);
            Menu(c, "tsmiRecordOpen");
            frmSelectSite site = null;
            // The record page window is found among the open forms. If several are open the last
            // one wins; if none is open, site stays null.
            foreach (Form f in Application.OpenForms)
            {
                site = f as frmSelectSite ?? site;
            }
            // The window receives the record's SearchUrl as its source.
            Assert.Equal("http://localhost:8090/site1/search?kw=a&page=1", site.m_strSource);
            site.Close();
            form.Close();
        }
    }
}
