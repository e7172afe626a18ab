/*
 * Turns off parallel test runs for the assembly, so only one test at a time uses the UI thread,
 * the database rows and the static settings. Ui queues each action onto one background STA thread
 * and blocks the caller until it ends, rethrowing any error there. It also reads non-public
 * fields, calls non-public methods and walks control trees. Dialogs runs an action while a
 * WinForms timer on that thread answers each modal form in turn, and Db rebuilds the TEST
 * company's rows and picture files.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Npgsql;
using PublicLib;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TRD.Tests
{
    /// <summary>Runs all WinForms work on one STA thread, as Mono's WinForms wants.</summary>
    internal static class Ui
    {
        /// <summary>
        /// Drained in order by the one thread the static constructor starts, so every form and
        /// control is made and used on that thread.
        /// </summary>
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            // The loop never ends, since Work is never marked complete. IsBackground lets the
            // process exit anyway, and the apartment state must be set before Start.
            Thread thread = new Thread(() => { foreach (Action a in Work.GetConsumingEnumerable()) { a(); } });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Blocks the caller until the action has run. Calling Run from inside such an action would
        /// wait on the only thread able to run it.
        /// </summary>
        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { action(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                // done is set in finally, so Wait returns even when the action throws. The error
                // is then rethrown below with its original stack trace, failing the test.
                done.Wait();
            }
            if (error != null) { ExceptionDispatchInfo.Capture(error).Throw(); }
        }

        /// <summary>Pumps messages until the condition holds (a picture loading, say).</summary>
        public static void PumpUntil(Func<bool> condition)
        {
            // Runs at most 3000 rounds of DoEvents plus a 10 ms sleep, about 30 seconds; the
            // assertion then fails the test if the condition still does not hold.
            for (int i = 0; i < 3000 && !condition(); i++) { Application.DoEvents(); Thread.Sleep(10); }
            Assert.True(condition());
        }

        public static T Field<T>(object owner, string name)
        {
            // Looked up on the runtime type, so private fields of base classes are not found, and
            // an unknown name ends in a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            // Reaches protected WinForms handlers such as OnKeyPress; an exception they throw
            // comes back wrapped in a TargetInvocationException.
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        public static IEnumerable<T> Find<T>(Control parent) where T : Control
        {
            foreach (Control child in parent.Controls)
            {
                if (child is T) { yield return (T)child; }
                foreach (T inner in Find<T>(child)) { yield return inner; }
            }
        }
    }

    /// <summary>Answers the modal dialogs that open while an action runs, in order.</summary>
    internal static class Dialogs
    {
        public static string Text(Form dialog)
        {
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return message == null ? dialog.Text : (string)message.GetValue(dialog);
        }

        /// <summary>Answers message boxes; returns what they said.</summary>
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            List<string> said = new List<string>();
            Handle(action, answers.Select(a => (Action<Form>)(f => { said.Add(Text(f)); f.DialogResult = a; })).ToArray());
            return said;
        }

        public static void Handle(Action action, params Action<Form>[] handlers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(handlers);
            List<string> unexpected = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            // The timer ticks through the UI thread's message loop, including the loop a modal
            // dialog runs. So it fires while action waits in ShowDialog, and each tick takes the
            // newest visible modal form not yet seen.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
            timer.Tick += delegate
            {
                Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (open == null) { return; }
                seen.Add(open);
                // Handlers go to dialogs in opening order. Any further dialog is cancelled and its
                // text kept, which the first assertion below reports.
                if (queue.Count > 0) { queue.Dequeue()(open); }
                else { unexpected.Add(Text(open)); open.DialogResult = DialogResult.Cancel; }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            Assert.Empty(unexpected);
            Assert.Empty(queue);
        }
    }

    /// <summary>The test company's rows: made anew for each test, with picture files.</summary>
    internal static class Db
    {
        public const string Company = "TEST";

        public static string Today { get { return DateTime.Today.ToString("yyyy-MM-dd"); } }

        /// <summary>
        /// Deletes only TEST rows, then inserts two customers and three rows per table. Those rows
        /// are dated today, this month's first day and last month's first day, and the last one is
        /// sold today. Only C1's first row gets pictures.
        /// </summary>
        public static void Seed()
        {
            Program.LoadSettings();
            ConstClass._COMP_CD = Company;
            Execute(@"
                DELETE FROM trade_store_img WHERE comp_cd = @c; DELETE FROM trade_store WHERE comp_cd = @c;
                DELETE FROM used_trade_img WHERE comp_cd = @c; DELETE FROM used_trade WHERE comp_cd = @c;
                DELETE FROM customer WHERE comp_cd = @c;
                INSERT INTO customer VALUES (@c, 'C1', '홍길동', '010-1111-2222'), (@c, 'C2', '김철수', '010-3333-4444');
                INSERT INTO trade_store (comp_cd, cust_cd, trd_cd, trd_date, store_nm, addr, square_size, deposit, month_fee, maint_fee, premium_fee, item_text, sale_yn, sale_dt) VALUES
                    (@c, 'C1', 1, current_date, '행복카페', '서울 강남구 1', 33.06, 15000000, 1200000, 100000, 30000000, '역세권', 'N', NULL),
                    (@c, 'C2', 1, date_trunc('month', current_date), '미소분식', '부산 해운대구 2', 20.5, 5000000, 500000, 50000, 0, '', 'N', NULL),
                    (@c, 'C2', 2, date_trunc('month', current_date) - interval '1 month', '옛날다방', '대구 중구 3', 10, 1000000, 300000, 0, 0, '', 'Y', current_date);
                INSERT INTO trade_store_img VALUES (@c, 'C1', 1, 1, 'test/s1.png'), (@c, 'C1', 1, 2, 'test/s2.png');
                INSERT INTO used_trade (comp_cd, cust_cd, trd_cd, trd_date, item_nm, sale_money, item_text, sale_yn, sale_dt) VALUES
                    (@c, 'C1', 1, current_date, '커피머신', 15000000, '역세권', 'N', NULL),
                    (@c, 'C2', 1, date_trunc('month', current_date), '냉장고', 300000, '', 'N', NULL),
                    (@c, 'C2', 2, date_trunc('month', current_date) - interval '1 month', '옛날의자', 10000, '', 'Y', current_date);
                INSERT INTO used_trade_img VALUES (@c, 'C1', 1, 1, 'test/u1.png'), (@c, 'C1', 1, 2, 'test/u2.png');");

            // The four PNG files are written on every seed, so files removed by an earlier test
            // exist again.
            Directory.CreateDirectory(ConstClass._FILE_URL + "test");
            foreach (string name in new[] { "s1", "s2", "u1", "u2" })
            {
                using (Bitmap picture = new Bitmap(8, 8)) { picture.Save(ConstClass._FILE_URL + "test/" + name + ".png", ImageFormat.Png); }
            }
        }

        public static DataTable Query(string sql)
        {
            using (NpgsqlConnection conn = Open())
            {
                NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("c", Company);
                DataTable table = new DataTable();
                new NpgsqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        public static void Execute(string sql)
        {
            using (NpgsqlConnection conn = Open())
            {
                NpgsqlCommand cmd = new NpgsqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("c", Company);
                cmd.ExecuteNonQuery();
            }
        }

        private static NpgsqlConnection Open()
        {
            NpgsqlConnection conn = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["TRD"].ConnectionString);
            conn.Open();
            return conn;
        }
    }
}
