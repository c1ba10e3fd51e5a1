/*
 * Appends time-stamped lines to log\yyyy-MM-dd.log in the program folder.
 */
using System;
using System.IO;

namespace Lanvinix.operateHelper
{
    /// <summary>
    /// Keeps one file per day; each call appends a single line stamped to the second, creating the
    /// log folder if it is missing.
    /// </summary>
    public class ClassFileLog
    {
        /// <summary>
        /// A static lock stops writers on different threads from interleaving their lines.
        /// </summary>
        private static readonly object logLock = new object();

        public static void WriteLog(string message)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            lock (logLock)
            {
                Directory.CreateDirectory(dir);
                File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
            }
        }
    }
}
