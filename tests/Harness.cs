using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace projeh.Tests
{
    /// <summary>
    /// The test run's own database, projeh_test, made afresh from db/schema.sql; the program's adapters
    /// are pointed at it, so a user's data is never touched.
    /// </summary>
    static class Db
    {
        const string Server = "Host=localhost;Username=projeh;Password=projeh;Database=";

        static Db()
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Server + "postgres"))
            {
                connection.Open();
                new NpgsqlCommand("DROP DATABASE IF EXISTS projeh_test WITH (FORCE)", connection).ExecuteNonQuery();
                new NpgsqlCommand("CREATE DATABASE projeh_test", connection).ExecuteNonQuery();
            }
            Properties.Settings.Default["projehConnectionString"] = Server + "projeh_test";
        }

        /// <summary>
        /// Leaves only db/schema.sql's tables and rows.
        /// </summary>
        public static void Reset()
        {
            Scalar("DROP SCHEMA public CASCADE; CREATE SCHEMA public; "
                + File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
        }

        /// <summary>
        /// Runs sql, whose @p0, @p1, … take the values, and returns the first value it reads.
        /// </summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = new NpgsqlConnection(Properties.Settings.Default.projehConnectionString))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, values[i]);
                }
                return command.ExecuteScalar();
            }
        }

        public static long Count(string table, string where = "true", params object[] values)
        {
            return (long)Scalar("SELECT count(*) FROM " + table + " WHERE " + where, values);
        }
    }

    /// <summary>
    /// Drives the program's windows as a user does, from a WinForms timer on the UI thread.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The texts of the message boxes that Message steps closed, in order.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Calls start, which shows a modal window, while the steps play in order; a step that returns
        /// false is tried again at the next tick. A step that throws, or 30 seconds without the end,
        /// closes every window and fails the test.
        /// </summary>
        public static void Play(Action start, params Func<bool>[] steps)
        {
            Messages.Clear();
            int next = 0;
            bool posted = false;
            Exception failure = null;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            Action playNext = () =>
            {
                posted = false;
                // The step may show a modal window, inside which the steps after it play.
                int step = next++;
                try
                {
                    if (!steps[step]())
                    {
                        next = step;
                        if (DateTime.Now > deadline)
                        {
                            throw new TimeoutException("step " + step + " waited too long");
                        }
                    }
                }
                catch (Exception exp)
                {
                    failure = exp;
                }
            };
            Control invoker = new Control();
            invoker.CreateControl();
            Timer timer = new Timer { Interval = 50 };
            // Mono does not tick a timer while its own Tick handler runs, so each step runs as a
            // posted call instead.
            timer.Tick += (sender, e) =>
            {
                if (failure != null && Application.OpenForms.Count > 0)
                {
                    // Each tick disposes the newest window, down to the one that start showed: Mono
                    // refuses to close a window while a bound box is empty.
                    Application.OpenForms[Application.OpenForms.Count - 1].Dispose();
                }
                else if (!posted && next < steps.Length)
                {
                    posted = true;
                    invoker.BeginInvoke(playNext);
                }
            };
            timer.Start();
            try
            {
                start();
            }
            finally
            {
                timer.Dispose();
                invoker.Dispose();
                // Program.Main adds its error handler at each start; the next start adds its own.
                typeof(Application).GetField("ThreadException", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            if (failure != null)
            {
                throw new Exception("UI step failed", failure);
            }
            Assert.Equal(steps.Length, next);
        }

        /// <summary>
        /// A step that waits for the visible window of that name and acts on it.
        /// </summary>
        public static Func<bool> On(string formName, Action<Form> act)
        {
            return () =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name == formName && f.Visible);
                if (form != null)
                {
                    act(form);
                }
                return form != null;
            };
        }

        /// <summary>
        /// A step that waits for a message box, notes its text and closes it.
        /// </summary>
        public static Func<bool> Message()
        {
            return () =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic
                        | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
                return box != null;
            };
        }

        /// <summary>
        /// A step that waits for an input box, types text into it and presses its OK button.
        /// </summary>
        public static Func<bool> Input(string text)
        {
            return () =>
            {
                Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType() == typeof(Form) && f.Visible);
                if (box != null)
                {
                    box.Controls.OfType<TextBox>().Single().Text = text;
                    ((Button)box.AcceptButton).PerformClick();
                }
                return box != null;
            };
        }

        public static Func<bool> Login(string userName, string password)
        {
            return On("Form_Login", login =>
            {
                Find<TextBox>(login, "textBox_UserName").Text = userName;
                Find<TextBox>(login, "textBox_Password").Text = password;
                Find<Button>(login, "button_Login").PerformClick();
            });
        }

        /// <summary>
        /// Starts the program through Program.Main and logs in as db/schema.sql's user; the steps
        /// then play in the main window, which the last of them must close.
        /// </summary>
        public static void RunProgram(params Func<bool>[] steps)
        {
            Play(() => typeof(Form_Main).Assembly.EntryPoint.Invoke(null, null),
                new[] { Login("admin", "admin") }.Concat(steps).ToArray());
        }

        /// <summary>
        /// Logs in, opens the window from its menu item, plays the steps in it, then closes it and
        /// the main window.
        /// </summary>
        public static void InWindow(string menuItem, string formName, params Func<bool>[] steps)
        {
            RunProgram(new[] { On("Form_Main", main => Click(main, menuItem)) }.Concat(steps).Concat(new[]
            {
                On(formName, form => form.Close()),
                On("Form_Main", main => main.Close()),
            }).ToArray());
        }

        /// <summary>
        /// Clicks the tool strip item with the mouse: the mouse's messages go through the window's own
        /// message handling, as a user's click does, which hands an error to Application.ThreadException.
        /// </summary>
        public static void MouseClick(ToolStripItem item)
        {
            MouseClick(item.Owner, item.Bounds);
        }

        /// <summary>
        /// Clicks the middle of the control's area with the mouse.
        /// </summary>
        public static void MouseClick(Control control, System.Drawing.Rectangle area)
        {
            IntPtr point = (IntPtr)((area.Top + area.Height / 2) << 16 | (area.Left + area.Width / 2));
            // WM_MOUSEMOVE, WM_LBUTTONDOWN, WM_LBUTTONUP
            foreach (int message in new[] { 0x200, 0x201, 0x202 })
            {
                Send(control, message, (IntPtr)(message == 0x201 ? 1 : 0), point);
            }
        }

        /// <summary>
        /// Presses the key in the focused control, as the keyboard does: the form sees it first.
        /// </summary>
        public static void Key(Form form, Keys key)
        {
            // WM_KEYDOWN, WM_KEYUP
            foreach (int message in new[] { 0x100, 0x101 })
            {
                Send(form.ActiveControl, message, (IntPtr)key, IntPtr.Zero);
            }
        }

        /// <summary>
        /// Hands the window message to the control's own message handling, as the message loop does.
        /// </summary>
        static void Send(Control control, int message, IntPtr wParam, IntPtr lParam)
        {
            MethodInfo wndProc = typeof(NativeWindow).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Static);
            wndProc.Invoke(null, new object[] { control.Handle,
                Enum.ToObject(wndProc.GetParameters()[1].ParameterType, message), wParam, lParam });
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks the tool strip button or menu item of that name.
        /// </summary>
        public static void Click(Form form, string name)
        {
            Func<ToolStripItemCollection, IEnumerable<ToolStripItem>> all = null;
            all = items => items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(
                item is ToolStripMenuItem ? all(((ToolStripMenuItem)item).DropDownItems) : new ToolStripItem[0]));
            all(form.Controls.OfType<ToolStrip>().Single().Items).Single(item => item.Name == name).PerformClick();
        }
    }
}
