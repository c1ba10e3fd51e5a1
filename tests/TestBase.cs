/*
 * Shared by the tests: one database for all (so tests run one at a time), rows to start from,
 * private members reached by reflection, clicks, and answers to modal windows and message boxes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Lanvinix.operateHelper;
using Lanvinix.SearchMng;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lanvinix.Tests
{
    /// <summary>
    /// Test data helpers: each method opens its own dbOperate on the one shared database.
    /// </summary>
    static class TestDb
    {
        /// <summary>
        /// Empties the four tables a test touches, so each test starts from no rows, and returns
        /// the connection for further setup.
        /// </summary>
        public static dbOperate Clear()
        {
            dbOperate db = new dbOperate();
            db.ExecuteSql("DELETE FROM SearchTask; DELETE FROM SearchRecord; DELETE FROM Customer; DELETE FROM SearchOption;");
            return db;
        }

        public static int AddTask(string keyword, int state = 2, string engine = "企业黄页")
        {
            dbOperate db = new dbOperate();
            db.ExecuteSql("INSERT INTO SearchTask(TaskState, TaskType, Keyword, Engine, RecordCount, AddTime) VALUES(@p0, 0, @p1, @p2, 0, @p3)",
                state, keyword, engine, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The highest TaskId is taken as the new row's id, which holds only because tests
            // never run in parallel.
            return Convert.ToInt32(db.GetScalar("SELECT max(TaskId) FROM SearchTask"));
        }

        /// <summary>
        /// Inserts a record for taskId with SearchSite fixed and empty contact fields by default,
        /// returning its id the same way as AddTask.
        /// </summary>
        public static int AddRecord(int taskId, string comName, string phone = "", string mobile = "", string email = "", string fax = "")
        {
            dbOperate db = new dbOperate();
            db.ExecuteSql("INSERT INTO SearchRecord(TaskId, ComName, Phone, Mobile, Email, Fax, SearchSite, SearchDate) VALUES(@p0, @p1, @p2, @p3, @p4, @p5, '企业黄页', @p6)",
                taskId, comName, phone, mobile, email, fax, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            return Convert.ToInt32(db.GetScalar("SELECT max(RecordId) FROM SearchRecord"));
        }
    }

    static class TestUi
    {
        /// <summary>
        /// Lets Get, Set and Call reach private and static members as well as public ones.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name)
        {
            // An unknown field name makes GetField return null and this line throw, and a wrong T
            // fails the cast.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // GetMethod throws when the name is overloaded, so this suits only methods with a
            // single overload.
            return o.GetType().GetMethod(name, All).Invoke(o, args);
        }

        public static void Click(Control c)
        {
            // Calling the protected OnClick raises the control's Click event as a user click
            // would, and reaches a subclass override through virtual dispatch.
            typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs act; each modal window or message box it opens is handed to answer (which closes it)
        /// and its text is collected in the returned list.
        /// </summary>
        public static List<string> Answer(Action act, Action<Form> answer)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            // A Windows Forms timer ticks on this thread, so it still fires while act is blocked
            // inside a dialog's own message loop.
            timer.Tick += delegate
            {
                foreach (Form f in ToArray())
                {
                    // Only forms first seen here are answered, so a dialog still closing on the
                    // next tick is not answered twice.
                    if (f.Modal && seen.Add(f))
                    {
                        // Text is the title, a bar, every child control's text, then msgbox_text
                        // if the form has that field.
                        texts.Add(f.Text + "|" + AllText(f) + MessageText(f));
                        answer(f);
                    }
                }
            };
            timer.Start();
            // The timer is stopped even when act throws, so it cannot answer a later test's
            // dialogs.
            try { act(); } finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// As Program builds it: a SearchCenter docked in a shown FormBase.
        /// </summary>
        public static SearchCenter OpenCenter(out FormBase form)
        {
            form = new FormBase();
            SearchCenter center = new SearchCenter();
            center.Dock = DockStyle.Fill;
            form.Controls.Add(center);
            form.Show();
            // Lets the queued load and layout messages run before the test touches the control.
            Application.DoEvents();
            return center;
        }

        /// <summary>
        /// Pumps the message loop until done() holds, for at most ten seconds.
        /// </summary>
        public static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            // On timeout this returns without error, so the caller must check the condition
            // itself.
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        public static void Close(Form f, DialogResult result)
        {
            f.DialogResult = result;
            f.Close();
        }

        static Form[] ToArray()
        {
            List<Form> forms = new List<Form>();
            // A copy is taken because answering a dialog closes it and changes
            // Application.OpenForms mid-loop.
            foreach (Form f in Application.OpenForms) forms.Add(f);
            return forms.ToArray();
        }

        static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", All);
            return fi == null ? "" : (string)fi.GetValue(f);
        }

        static string AllText(Control c)
        {
            string s = "";
            // Depth first: each child's text, a space, then its own descendants' text.
            foreach (Control child in c.Controls) s += child.Text + " " + AllText(child);
            return s;
        }
    }
}
