/*
 * Drives frmExportData's export buttons against a seeded database and reads the written files
 * back. Seed makes four records in one task and one in another. Selected picks the first three
 * records by id, and Run types a fresh temp path into a path box and clicks a button. The tests
 * cover Excel in both formats through NPOI, comma and tab text, export of a whole filter, mobiles
 * only, and the messages for an empty or unwritable path.
 */
using System.IO;
using System.Windows.Forms;
using Lanvinix.SearchMng;
using NPOI.SS.UserModel;
using Xunit;

namespace Lanvinix.Tests
{
    public class ExportTests
    {
        static string[] captions = { "公司名称", "联系人", "电话", "手机", "传真", "邮箱", "QQ", "地址", "网址", "搜索地址", "采集时间" };

        /// <summary>
        /// Four records of one task (the first three are the selection) and one of another task.
        /// </summary>
        static int[] Seed(out int taskId)
        {
            TestDb.Clear();
            taskId = TestDb.AddTask("机械");
            // 乙 has no mobile, and 丙's name holds a comma, which the CSV check expects to be
            // quoted.
            int[] ids = {
                TestDb.AddRecord(taskId, "甲公司", "010-1", "13800000001", "a@x.com", "010-9"),
                TestDb.AddRecord(taskId, "乙公司", "010-2", "", "b@x.com"),
                TestDb.AddRecord(taskId, "丙,公司", "010-3", "13800000003"),
                TestDb.AddRecord(taskId, "丁公司", "010-4", "13800000004") };
            // This record's task, 五金, is never selected or filtered, so it must never show up in
            // an export.
            TestDb.AddRecord(TestDb.AddTask("五金"), "戊公司", "020-5", "13900000005");
            return ids;
        }

        static frmExportData Selected(int[] ids)
        {
            // m_selectMethod 0 exports the ids listed in m_selectRowIds; the filter test below
            // uses 1 with m_ExPortWhere instead.
            return new frmExportData { m_selectMethod = 0, m_selectRowIds = ids[0] + "," + ids[1] + "," + ids[2] };
        }

        static string Run(frmExportData f, string box, string button, string ext)
        {
            string path = Path.Combine(Path.GetTempPath(), "export_test" + ext);
            // The old file is deleted first so that whatever is read back was written by this run.
            File.Delete(path);
            TestUi.Get<TextBox>(f, box).Text = path;
            TestUi.Click(TestUi.Get<Control>(f, button));
            return path;
        }

        [Fact]
        public void QuickExcelExportWritesCaptionsAndSelectedRecordsAsXlsAndXlsx()
        {
            int taskId;
            int[] ids = Seed(out taskId);
            foreach (string ext in new[] { ".xls", ".xlsx" })
            {
                frmExportData f = Selected(ids);
                string path = Run(f, "savePath_exl", "okBtn", ext);
                Assert.True(f.m_IsSuccess);
                Assert.Equal(3, f.m_ExportTotal);
                IWorkbook wb;
                using (FileStream fs = File.OpenRead(path))
                {
                    wb = WorkbookFactory.Create(fs);
                }
                // The extension picks the workbook type: .xlsx gives XSSFWorkbook and .xls gives
                // HSSFWorkbook.
                Assert.Equal(ext == ".xlsx" ? "XSSFWorkbook" : "HSSFWorkbook", wb.GetType().Name);
                ISheet sheet = wb.GetSheetAt(0);
                // LastRowNum is zero-based, so 3 means the caption row plus three record rows.
                Assert.Equal(3, sheet.LastRowNum);
                for (int j = 0; j < captions.Length; j++)
                {
                    Assert.Equal(captions[j], sheet.GetRow(0).GetCell(j).StringCellValue);
                }
                Assert.Equal("甲公司", sheet.GetRow(1).GetCell(0).StringCellValue);
                // The mobile number must come back as a string cell, not a numeric one.
                Assert.Equal("13800000001", sheet.GetRow(1).GetCell(3).StringCellValue);
                Assert.Equal("b@x.com", sheet.GetRow(2).GetCell(5).StringCellValue);
                Assert.Equal("丙,公司", sheet.GetRow(3).GetCell(0).StringCellValue);
            }
        }

        [Fact]
        public void QuickTextExportSeparatesCsvByCommasAndTxtByTabs()
        {
            int taskId;
            int[] ids = Seed(out taskId);
            string[] csv = File.ReadAllLines(Run(Selected(ids), "savePath_txt", "ok0Btn", ".csv"));
            Assert.Equal(4, csv.Length);
            Assert.Equal(string.Join(",", captions), csv[0]);
            // StartsWith skips the time column. 联系人, QQ, 地址 and 网址 are empty, and 企业黄页 sits in the
            // 搜索地址 column.
            Assert.StartsWith("甲公司,,010-1,13800000001,010-9,a@x.com,,,,企业黄页,", csv[1]);
            // A comma inside a CSV field is quoted, while in the .txt export below the same name
            // stays bare because tabs separate the fields.
            Assert.StartsWith("\"丙,公司\",", csv[3]);
            string[] txt = File.ReadAllLines(Run(Selected(ids), "savePath_txt", "ok0Btn", ".txt"));
            Assert.Equal(4, txt.Length);
            Assert.Equal(string.Join("\t", captions), txt[0]);
            Assert.StartsWith("丙,公司\t\t010-3\t13800000003\t", txt[3]);
        }

        [Fact]
        public void WithoutSelectionAllRecordsOfTheFilterAreExported()
        {
            int taskId;
            Seed(out taskId);
            // taskId followed by "||" filters by task only, so all four of its records are
            // exported, with 丁, added last, on the last line.
            frmExportData f = new frmExportData { m_selectMethod = 1, m_ExPortWhere = taskId + "||" };
            string[] lines = File.ReadAllLines(Run(f, "savePath_txt", "ok0Btn", ".txt"));
            Assert.Equal(4, f.m_ExportTotal);
            Assert.Equal(5, lines.Length);
            Assert.StartsWith("丁公司\t", lines[4]);
        }

        [Fact]
        public void MobilesOnlyWritesOneNonEmptyMobileALine()
        {
            int taskId;
            int[] ids = Seed(out taskId);
            frmExportData f = Selected(ids);
            string path = Run(f, "tbPDuotxt", "ok2Btn", ".txt");
            // Only mobiles are written, one per line and with no header. 乙's empty mobile is
            // skipped, so two of the three selected records remain.
            Assert.Equal(new[] { "13800000001", "13800000003" }, File.ReadAllLines(path));
            Assert.Equal(2, f.m_ExportTotal);
        }

        [Fact]
        public void EmptyPathOrFailedWriteGivesAMessageAndExportsNothing()
        {
            int taskId;
            int[] ids = Seed(out taskId);
            frmExportData f = Selected(ids);
            // Answer runs the click, closes each message window with OK and returns their texts.
            // With the path box left empty, exactly one message mentioning 路径 must appear.
            var shown = TestUi.Answer(() => TestUi.Click(TestUi.Get<Control>(f, "okBtn")), w => TestUi.Close(w, DialogResult.OK));
            Assert.Single(shown);
            Assert.Contains("路径", shown[0]);
            Assert.False(f.m_IsSuccess);
            Assert.Equal(0, f.m_ExportTotal);
            // A path inside a missing folder makes the write fail, which must give a single 导出失败
            // message and leave m_IsSuccess false.
            TestUi.Get<TextBox>(f, "savePath_exl").Text = Path.Combine(Path.GetTempPath(), "no_such_dir", "a.xls");
            shown = TestUi.Answer(() => TestUi.Click(TestUi.Get<Control>(f, "okBtn")), w => TestUi.Close(w, DialogResult.OK));
            Assert.Contains("导出失败", Assert.Single(shown));
            Assert.False(f.m_IsSuccess);
        }
    }
}
