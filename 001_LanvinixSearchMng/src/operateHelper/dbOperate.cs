/*
 * The tool's one SQLite database. Its file comes from App.config's DbPath (default data\search.db
 * beside the program) and its tables are created when missing. Values always go in as parameters:
 * @p0, @p1, ... in the SQL take the arguments in order.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace Lanvinix.operateHelper
{
    /// <summary>
    /// Every call opens its own connection and disposes it before returning, so no connection is
    /// shared between calls.
    /// </summary>
    public class dbOperate
    {
        /// <summary>
        /// IF NOT EXISTS lets the constructor run this on every start without touching existing
        /// tables or data. Columns declared without a type keep values in whatever type they were
        /// written with.
        /// </summary>
        private const string Schema =
            "CREATE TABLE IF NOT EXISTS SearchTask(TaskId INTEGER PRIMARY KEY AUTOINCREMENT, TaskState INTEGER, TaskType INTEGER, Keyword, Engine, RecordCount INTEGER, AddTime, BeginTime, EndTime, Remark);" +
            "CREATE TABLE IF NOT EXISTS SearchRecord(RecordId INTEGER PRIMARY KEY AUTOINCREMENT, TaskId INTEGER, ComName, LinkMan, Phone, Mobile, Fax, Email, QQ, Address, WebSite, SearchSite, SearchUrl, SearchDate, Formatted INTEGER DEFAULT 0);" +
            "CREATE TABLE IF NOT EXISTS Customer(CustomerId INTEGER PRIMARY KEY AUTOINCREMENT, RecordId INTEGER, ComName, LinkMan, Phone, Mobile, Fax, Email, QQ, Address, WebSite, AddTime);" +
            "CREATE TABLE IF NOT EXISTS SearchOption(Name PRIMARY KEY, Value);";

        private string connString;

        public dbOperate()
        {
            // A relative DbPath is placed under the program folder. An absolute one is used as is,
            // since Path.Combine returns a rooted second argument unchanged.
            string path = ConfigurationManager.AppSettings["DbPath"] ?? @"data\search.db";
            // Backslashes become the platform separator, so the Windows-style default also works
            // on other systems.
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.Replace('\\', Path.DirectorySeparatorChar));
            // The folder has to exist before SQLite can create the database file in it.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Default Timeout=30 lets a command wait up to 30 seconds for a locked database.
            connString = "Data Source=" + path + ";Version=3;Default Timeout=30";
            ExecuteSql(Schema);
        }

        public DataSet GetDataSet(string sql, params object[] args)
        {
            DataSet ds = new DataSet();
            using (SqliteConnection conn = new SqliteConnection(connString))
            using (SqliteCommand cmd = CreateCommand(conn, sql, args))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                // Fill opens and closes the connection by itself, which is why there is no Open
                // call here.
                da.Fill(ds);
            }
            return ds;
        }

        public DataTable GetDataTable(string sql, params object[] args)
        {
            // Only the first result table is returned. SQL that yields no result set leaves Tables
            // empty, and Tables[0] then throws.
            return GetDataSet(sql, args).Tables[0];
        }

        public int ExecuteSql(string sql, params object[] args)
        {
            using (SqliteConnection conn = new SqliteConnection(connString))
            using (SqliteCommand cmd = CreateCommand(conn, sql, args))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        public object GetScalar(string sql, params object[] args)
        {
            using (SqliteConnection conn = new SqliteConnection(connString))
            using (SqliteCommand cmd = CreateCommand(conn, sql, args))
            {
                conn.Open();
                // ExecuteScalar returns the first column of the first row, or null when there is
                // no row. An aggregate such as max over an empty table gives DBNull.
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// 记录筛选条件 "任务ID|字段|关键字" (各部分可空) 转为 WHERE 子句, 参数追加到 args
        /// </summary>
        public static string RecordWhere(string filter, List<object> args)
        {
            // For "7|ComName|甲" the result is " WHERE TaskId=@pK AND ComName LIKE @pK+1",
            // appending 7 and "%甲%". Here K is args.Count on entry, so parameters the caller added
            // earlier keep their numbers. A filter of "" gives an empty string.
            string[] parts = (filter ?? "").Split('|');
            List<string> conds = new List<string>();
            // parts[0] always exists, because Split returns at least one element. A non-number
            // there makes int.Parse throw.
            if (parts[0] != "")
            {
                conds.Add("TaskId=@p" + args.Count);
                args.Add(int.Parse(parts[0]));
            }
            // A LIKE condition is added only when both the field and the keyword are non-empty.
            if (parts.Length > 2 && parts[1] != "" && parts[2] != "")
            {
                conds.Add(parts[1] + " LIKE @p" + args.Count);
                args.Add("%" + parts[2] + "%");
            }
            return conds.Count == 0 ? "" : " WHERE " + string.Join(" AND ", conds.ToArray());
        }

        private static SqliteCommand CreateCommand(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
            {
                // Parameter names follow array position, so @pN in the SQL takes args[N]. A null
                // argument is bound as SQL NULL through DBNull.
                cmd.Parameters.AddWithValue("@p" + i, args[i] ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
