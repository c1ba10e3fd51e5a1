/*
 * Removes duplicate search records in one SQL statement, keeping the lowest RecordId for each
 * value.
 */
using System.Collections.Generic;
using Lanvinix.operateHelper;

namespace SearchEngine
{
    public class CommonOperateClass
    {
        /// <summary>
        /// 删除字段 column 的非空值与 RecordId 更小的记录重复的记录 (范围: 筛选条件 filter, inTask 时在同一任务内), 返回删除数
        /// </summary>
        public int DeleteRepeatRecords(dbOperate db, string column, bool inTask, string filter)
        {
            List<object> args = new List<object>();
            string where = dbOperate.RecordWhere(filter, args);
            // Only rows under the filter are compared: RecordIds 3, 7 and 9 with the same
            // non-empty Phone lose 7 and 9, and with inTask the groups are per value and task.
            string sql = "WITH s AS (SELECT RecordId, TaskId, " + column + " AS v FROM SearchRecord" + where + ") "
                + "DELETE FROM SearchRecord WHERE RecordId IN (SELECT RecordId FROM s WHERE v<>'' AND RecordId NOT IN "
                + "(SELECT min(RecordId) FROM s GROUP BY v" + (inTask ? ", TaskId" : "") + "))";
            return db.ExecuteSql(sql, args.ToArray());
        }
    }
}
