using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace InterFacePoint.Tests
{
    /// <summary>
    /// Runs the programs' forms and controls on one UI thread under Xvfb, answers their message
    /// boxes (Yes/OK) and keeps the texts, and reaches their private handlers by name.
    /// Work reaches the UI thread through its timer, as user input would.
    /// </summary>
    public static class Ui
    {
        public static readonly ConcurrentQueue<string> Messages = new ConcurrentQueue<string>();
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly object started = new object();
        static Thread uiThread;

        /// <summary>The tests' output folder, where the programs' data files lie.</summary>
        public static readonly string Dir = Path.GetDirectoryName(typeof(Ui).Assembly.Location);

        static Ui()
        {
            // The programs read their data files from the working folder, as their starts set it.
            Directory.SetCurrentDirectory(Dir);
        }

        static void Start()
        {
            lock (started)
            {
                if (uiThread != null) return;
                ManualResetEventSlim ready = new ManualResetEventSlim();
                uiThread = new Thread(() =>
                {
                    Application.ThreadException += (s, e) => Messages.Enqueue("Exception: " + e.Exception);
                    Form form = new Form();
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
                    timer.Tick += (s, e) =>
                    {
                        Action a;
                        if (work.TryTake(out a)) a();
                    };
                    timer.Start();

                    form.Load += (s, e) => ready.Set();
                    Application.Run(form);
                });
                uiThread.SetApartmentState(ApartmentState.STA);
                uiThread.IsBackground = true;
                uiThread.Start();
                ready.Wait();
                // Dialogs are answered from another thread, as the UI thread is inside their modal
                // loop while they are open.
                Thread answer = new Thread(() => { while (true) { AnswerDialogs(); Thread.Sleep(100); } });
                answer.IsBackground = true;
                answer.Start();
            }
        }

        static readonly System.Collections.Generic.HashSet<Form> answered = new System.Collections.Generic.HashSet<Form>();

        static void AnswerDialogs()
        {
            Form[] forms;
            try
            {
                forms = new Form[Application.OpenForms.Count];
                ((System.Collections.ICollection)Application.OpenForms).CopyTo(forms, 0);
            }
            catch (Exception) { return; }
            foreach (Form form in forms)
            {
                if (form == null || form.GetType().Name != "MessageBoxForm" || !form.Visible) continue;
                // A box is closed again on every pass until it is gone, its text kept once.
                if (answered.Add(form)) Messages.Enqueue(form.Text + ": " + Field<string>(form, "msgbox_text"));
                // The first button is the affirmative one (OK, Yes); Mono leaves its DialogResult
                // unset and sets it on the click.
                Button first = Field<Button[]>(form, "buttons")[0];
                form.BeginInvoke(new MethodInvoker(first.PerformClick));
            }
        }

        /// <summary>Runs f on the UI thread.</summary>
        public static T Run<T>(Func<T> f)
        {
            Start();
            if (Thread.CurrentThread == uiThread) return f();
            T result = default(T);
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { result = f(); }
                catch (Exception e) { error = e; }
                done.Set();
            });
            if (!done.Wait(TimeSpan.FromSeconds(60)))
            {
                string open = "";
                foreach (Form o in Application.OpenForms) open += " [" + o.GetType().Name + " " + o.Text + " " + o.Visible + "]";
                throw new TimeoutException("the UI thread is busy (a dialog left open?)" + open + " " + string.Join(" | ", Messages.ToArray()));
            }
            if (error != null) throw new TargetInvocationException(error);
            return result;
        }

        /// <summary>
        /// Posts a to the control's thread without waiting for it, so the test can go on while a
        /// dialog it opens is open.
        /// </summary>
        public static void Post(Control c, Action a)
        {
            c.BeginInvoke(new MethodInvoker(() =>
            {
                try { a(); }
                catch (Exception e) { Messages.Enqueue("Exception: " + e); }
            }));
        }

        public static void Run(Action a)
        {
            Run(() => { a(); return 0; });
        }

        /// <summary>Creates a control on the UI thread and shows it in a form.</summary>
        public static T Show<T>(Func<T> make) where T : Control
        {
            return Run(() =>
            {
                T control = make();
                Form form = control as Form;
                if (form == null)
                {
                    form = new Form { Width = 1000, Height = 700 };
                    control.Dock = DockStyle.Fill;
                    form.Controls.Add(control);
                }
                form.Show();
                return control;
            });
        }

        /// <summary>Waits until cond holds on the UI thread.</summary>
        public static void WaitFor(Func<bool> cond, int seconds = 40)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!Run(cond))
            {
                if (DateTime.Now > until) throw new TimeoutException("waited; messages: " + string.Join(" | ", Messages.ToArray()));
                Thread.Sleep(100);
            }
        }

        /// <summary>Waits for a message box whose text holds the given part.</summary>
        public static string WaitMessage(string part, int seconds = 40)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            string seen = "";
            while (DateTime.Now < until)
            {
                string m;
                while (Messages.TryDequeue(out m))
                    if (m.Contains(part)) return m;
                    else seen += m + " | ";
                Thread.Sleep(100);
            }
            throw new TimeoutException("no message with " + part + "; seen: " + seen);
        }

        public static T Field<T>(object o, string name)
        {
            return (T)Member(o.GetType(), name).GetValue(o);
        }

        static FieldInfo Member(Type t, string name)
        {
            for (; t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f;
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a private method (a handler) on the UI thread.</summary>
        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return Run(() => m.Invoke(o, args));
        }

        /// <summary>Calls a click-style handler (sender, EventArgs.Empty) on the UI thread.</summary>
        public static void Click(object o, string handler, object sender = null)
        {
            Call(o, handler, sender, EventArgs.Empty);
        }

        /// <summary>
        /// Types text into a grid's cell through the grid's own edit, as the user does; gives what
        /// ending the edit gives (false when it is refused).
        /// </summary>
        public static bool Type(DataGridView grid, int row, int column, string text)
        {
            // A cell whose edit was refused is still current and in edit, and is typed into again.
            if (grid.CurrentCell != grid.Rows[row].Cells[column]) grid.CurrentCell = grid.Rows[row].Cells[column];
            if (!grid.IsCurrentCellInEditMode && !grid.BeginEdit(true)) return false;
            grid.EditingControl.Text = text;
            return grid.EndEdit();
        }

        /// <summary>Waits until a form of type T (that which picks, if given) is shown.</summary>
        public static T WaitForm<T>(Func<T, bool> which = null) where T : Form
        {
            T form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)))) != null);
            return form;
        }

        /// <summary>Waits until the device has no request left.</summary>
        public static void WaitIdle(CommandDevice device)
        {
            WaitFor(() => device.GetCountAsyncReq() == 0);
        }

        /// <summary>
        /// An empty folder for files saved through dialogs. Mono's file dialog opens in the last
        /// folder used and lists it first, which takes long in a crowded one such as /tmp.
        /// </summary>
        public static string SaveFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ivt-tests-saved");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            return Directory.CreateDirectory(folder).FullName;
        }

        /// <summary>
        /// Answers the next file dialog with the given path, as a user types it and presses Save.
        /// </summary>
        public static void SaveAs(string path)
        {
            Form dialog = WaitForm<Form>(f => f.GetType().Name == "DialogForm");
            CommonDialog owner = Field<CommonDialog>(dialog, "owner");
            Run(() =>
            {
                Field<ComboBox>(owner, "fileNameComboBox").Text = path;
                Field<Button>(owner, "openSaveButton").PerformClick();
            });
            // The next dialog may reuse this one's form, so its modal loop must be over first.
            WaitFor(() => !dialog.Visible && !dialog.Modal);
        }
    }
}
