/*
 * Lets the user pick a save path for each kind of export, then writes SearchRecord rows to an
 * Excel file, a delimited text file or a one-value-per-line list. Each export button calls
 * ExportTo with its path box and an optional column name. ExportTo builds one parameterised
 * SELECT, covering either the selected record ids or the stored filter, then hands the table to
 * DataExport. The column name chooses list output; otherwise the path box chooses Excel or text.
 * SelectPath fills one of the four path boxes from a code of 1 to 4, which also picks the dialog's
 * file filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Lanvinix.operateHelper;
using Lanvinix.BasicInfo.BasicInfoExport;

namespace Lanvinix.SearchMng
{
    partial class frmExportData
    {
        private void SelectPath(int code)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            // Code 1 offers xls/xlsx, code 2 offers txt/csv, and any other code offers txt only.
            if (code == 1)
            {
                dlg.Filter = "Excel 97-2003 文件(*.xls)|*.xls|Excel 文件(*.xlsx)|*.xlsx";
            }
            else if (code == 2)
            {
                dlg.Filter = "文本文件(*.txt)|*.txt|CSV 文件(*.csv)|*.csv";
            }
            else
            {
                dlg.Filter = "文本文件(*.txt)|*.txt";
            }
            // A cancelled dialog leaves the path box unchanged.
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The code is 1-based into this array, so code 3 writes tbPDuotxt and code 4 writes
            // tbDuoItemTxt.
            TextBox[] boxes = { savePath_exl, savePath_txt, tbPDuotxt, tbDuoItemTxt };
            boxes[code - 1].Text = dlg.FileName;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            ExportTo(savePath_exl, null);
        }

        private void ok0Btn_Click(object sender, EventArgs e)
        {
            ExportTo(savePath_txt, null);
        }

        private void ok2Btn_Click(object sender, EventArgs e)
        {
            // Mobile and Fax share the tbPDuotxt path box; only the column name passed here
            // differs.
            ExportTo(tbPDuotxt, "Mobile");
        }

        private void ok3Btn_Click(object sender, EventArgs e)
        {
            ExportTo(tbPDuotxt, "Fax");
        }

        private void ok4Btn_Click(object sender, EventArgs e)
        {
            ExportTo(tbDuoItemTxt, "Email");
        }

        /// <summary>
        /// 导出选中的记录 (m_selectMethod 为 0) 或筛选条件下的全部记录; column 为空时导出全部字段
        /// </summary>
        private void ExportTo(TextBox pathBox, string column)
        {
            string path = pathBox.Text.Trim();
            // A whitespace-only path counts as empty, so nothing is queried and the form stays
            // open.
            if (path == "")
            {
                MessageBox.Show("请先选择导出文件的保存路径！", "提示");
                return;
            }
            myOpa1.Visible = true;
            // The export runs on the UI thread, so Refresh paints the overlay before the blocking
            // work starts.
            myOpa1.Refresh();
            try
            {
                List<object> args = new List<object>();
                if (m_selectMethod == 0)
                {
                    List<string> ps = new List<string>();
                    foreach (string id in m_selectRowIds.Split(','))
                    {
                        // The placeholder number is read before the value is added, which keeps
                        // names and values paired: ids "7,12" give @p0,@p1 with args [7,12].
                        ps.Add("@p" + args.Count);
                        args.Add(int.Parse(id));
                    }
                    strSearchWhere = " WHERE RecordId IN (" + string.Join(",", ps.ToArray()) + ")";
                }
                else
                {
                    // With no selection, the stored filter text and the same args list go to
                    // dbOperate.RecordWhere to form the clause.
                    strSearchWhere = dbOperate.RecordWhere(m_ExPortWhere, args);
                }
                List<string> names = new List<string>();
                foreach (filedData f in lst_ExportFileds)
                {
                    names.Add(f.Name);
                }
                // Columns follow lst_ExportFileds order, and ORDER BY RecordId fixes the row order
                // of the output.
                m_sql = "SELECT " + string.Join(",", names.ToArray()) + " FROM SearchRecord" + strSearchWhere + " ORDER BY RecordId";
                DataTable dt = dbUse.GetDataTable(m_sql, args.ToArray());
                // A column name means single-column list output; otherwise the identity of the
                // path box decides Excel versus text.
                if (column != null)
                {
                    m_ExportTotal = DataExport.ToList(dt, column, path);
                }
                else if (pathBox == savePath_exl)
                {
                    m_ExportTotal = DataExport.ToExcel(dt, lst_ExportFileds, path);
                }
                else
                {
                    m_ExportTotal = DataExport.ToText(dt, lst_ExportFileds, path);
                }
                m_IsSuccess = true;
            }
            catch (Exception ex)
            {
                // On failure the error is logged and shown, and the form stays open for another
                // try.
                ClassFileLog.WriteLog("导出失败: " + ex.Message);
                MessageBox.Show("导出失败：" + ex.Message, "提示");
            }
            // This runs after both success and failure, before the form closes.
            Upd_Progress_Updated(null);
            if (m_IsSuccess)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }
}
