/*
 * Backs the duplicate-removal dialog. It shows task and record counts for the filter it was given,
 * and on confirm it runs DeleteRepeatRecords on a worker thread behind the myOpa1 overlay.
 * Afterwards it shows how many rows were deleted and refreshes the counts.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Lanvinix.BasicInfo;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmDeduplicateInfo
    {
        /// <summary>
        /// 当前记录筛选条件 (见 dbOperate.RecordWhere)
        /// </summary>
        private string m_strWhere = "";
        private List<filedData> m_fileds;

        public frmDeduplicateInfo(string strWhere) : this()
        {
            m_strWhere = strWhere;
            loadTreesData();
        }

        private List<filedData> loadFormatFiledData()
        {
            return ConfigUtil.getExportFileds();
        }

        private void loadMsgContent(List<filedData> lst)
        {
            // m_fileds keeps the same order as comboBox1's items, so okBtn_Click can index it by
            // SelectedIndex.
            m_fileds = lst;
            foreach (filedData f in lst)
            {
                comboBox1.Items.Add(f.Caption);
            }
            comboBox1.SelectedIndex = 0;
        }

        private void loadTreesData()
        {
            List<object> args = new List<object>();
            string where = dbOperate.RecordWhere(m_strWhere, args);
            // label4 counts all tasks, label5 the records under the filter, and label6 all
            // records.
            label4.Text = "共 " + dbUse.GetScalar("SELECT count(*) FROM SearchTask") + " 个任务";
            label5.Text = "共 " + dbUse.GetScalar("SELECT count(*) FROM SearchRecord" + where, args.ToArray()) + " 条记录";
            label6.Text = "共 " + dbUse.GetScalar("SELECT count(*) FROM SearchRecord") + " 条记录";
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            string column = m_fileds[comboBox1.SelectedIndex].Name;
            // radioButton1 groups duplicates per task over all records, radioButton2 compares
            // across tasks within the current filter, and radioButton3 compares all records across
            // tasks.
            bool inTask = radioButton1.Checked;
            string filter = radioButton2.Checked ? m_strWhere : "";
            myOpa1.Visible = true;
            myOpa1.BringToFront();
            workThread = new Thread(delegate()
            {
                // Runs on the worker thread; the result is shown through Invoke, which also
                // refreshes the counts, and btnT reruns this same handler.
                m_delTotal = commonOperate.DeleteRepeatRecords(dbUse, column, inTask, filter);
                Invoke(new MethodInvoker(delegate
                {
                    label7.Text = "共删除重复记录 " + m_delTotal + " 条";
                    panel3.Visible = true;
                    myOpa1.Visible = false;
                    loadTreesData();
                }));
            });
            workThread.IsBackground = true;
            workThread.Start();
        }
    }
}
