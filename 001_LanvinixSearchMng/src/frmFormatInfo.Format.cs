/*
 * Cleans the contact fields of SearchRecord rows on a background thread while a UI timer polls its
 * progress. okBtn_Click resets the shared counters and starts FormatRecords with the re-format
 * flag, then starts the timer. The worker writes the counters and the timer reads them until the
 * thread ends, then shows the totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Lanvinix.operateHelper;

namespace Lanvinix.SearchMng
{
    partial class frmFormatInfo
    {
        public frmFormatInfo(string strWhere) : this()
        {
            // FormatRecords later turns this filter into the WHERE clause.
            strWhere_Branch = strWhere;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            okBtn.Enabled = false;
            myOpa1.Visible = true;
            // Counters are reset before the thread starts so totals from an earlier run do not
            // carry over.
            m_formatJinDuCount = updateCount = FilterCount = 0;
            formatThread = new Thread(FormatRecords);
            formatThread.IsBackground = true;
            // The checkbox is read once here, so toggling it later has no effect on this run.
            formatThread.Start(DateisRetch.Checked);
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            label2.Text = "正在格式化，已处理 " + m_formatJinDuCount + " 条记录……";
            if (formatThread.IsAlive)
            {
                return;
            }
            timer1.Stop();
            myOpa1.Visible = false;
            label3.Text = "格式化完成，更新记录：" + updateCount + " 条";
            label4.Text = "清除无效邮箱：" + FilterCount + " 个";
            panel2.Visible = true;
        }

        /// <summary>
        /// 格式化线程: 电话、手机、传真、QQ 全角转半角去空格, 邮箱小写并清除无效邮箱
        /// </summary>
        private void FormatRecords(object again)
        {
            List<object> args = new List<object>();
            string where = dbOperate.RecordWhere(strWhere_Branch, args);
            // Unless re-formatting is asked for, only rows with Formatted=0 are taken, joined with
            // WHERE or AND depending on whether the filter is empty.
            if (!(bool)again)
            {
                where += (where == "" ? " WHERE " : " AND ") + "Formatted=0";
            }
            DataTable dt = dbUse.GetDataTable("SELECT Phone, Mobile, Fax, QQ, Email, RecordId FROM SearchRecord" + where, args.ToArray());
            foreach (DataRow row in dt.Rows)
            {
                object[] v = row.ItemArray;
                bool changed = false;
                // Indexes 0-4 are Phone, Mobile, Fax, QQ and Email; index 5, RecordId, is left
                // untouched as the last parameter.
                for (int i = 0; i < 5; i++)
                {
                    if (v[i] == DBNull.Value)
                    {
                        continue;
                    }
                    string s = v[i].ToString();
                    string n = i < 4 ? ToHalfWidth(s) : s.Trim().ToLower();
                    // A non-empty email that fails the pattern is blanked and counted; "a@b" fails
                    // because at least one dot segment must follow the domain.
                    if (i == 4 && n != "" && !Regex.IsMatch(n, @"^[\w.+-]+@[\w-]+(\.[\w-]+)+$"))
                    {
                        n = "";
                        FilterCount++;
                    }
                    // Comparing with the original counts a row once, however many of its fields
                    // changed.
                    changed |= n != s;
                    v[i] = n;
                }
                if (changed)
                {
                    updateCount++;
                }
                // Every fetched row is written back and marked Formatted=1, even if no field
                // changed.
                dbUse.ExecuteSql("UPDATE SearchRecord SET Phone=@p0, Mobile=@p1, Fax=@p2, QQ=@p3, Email=@p4, Formatted=1 WHERE RecordId=@p5", v);
                m_formatJinDuCount++;
            }
        }

        private static string ToHalfWidth(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s)
            {
                // Full-width characters FF01-FF5E map to ASCII 21-7E by subtracting 0xFEE0, e.g.
                // '１' (FF11) becomes '1' (0031); ASCII and ideographic spaces are dropped.
                if (c >= '\uFF01' && c <= '\uFF5E')
                {
                    sb.Append((char)(c - 0xFEE0));
                }
                else if (c != ' ' && c != '\u3000')
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
