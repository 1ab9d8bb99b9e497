using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QUADATRA.Tests
{
    /// <summary>
    /// One GUI thread for all tests. A timer on it plays the user in front of the dialogs that
    /// the program opens: a handler registered for a dialog's title runs once when the dialog is
    /// up, and other message boxes are read and closed.
    /// </summary>
    public static class UI
    {
        private static Control invoker;
        private static readonly List<KeyValuePair<string, Action<Form>>> handlers = new List<KeyValuePair<string, Action<Form>>>();
        private static readonly Dictionary<Action<Form>, DateTime> registered = new Dictionary<Action<Form>, DateTime>();
        private static readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
        public static readonly List<string> Messages = new List<string>();

        private static void start()
        {
            if (invoker != null)
            {
                return;
            }
            Environment.CurrentDirectory = Path.GetDirectoryName(new Uri(typeof(UI).Assembly.CodeBase).LocalPath);
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                invoker = new Control();
                invoker.CreateControl();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => serveDialogs();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            Thread.Sleep(200);
        }

        /// <summary>
        /// Runs the action on the GUI thread and waits for it.
        /// </summary>
        public static void Run(Action action)
        {
            start();
            Exception error = null;
            invoker.Invoke((MethodInvoker)delegate
            {
                try { action(); }
                catch (Exception ex) { error = ex; }
            });
            if (error != null)
            {
                throw new Exception("on the GUI thread: " + error.Message, error);
            }
        }

        public static T Get<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => result = func());
            return result;
        }

        /// <summary>
        /// The next dialog whose title is this one gets the handler.
        /// </summary>
        public static void When(string title, Action<Form> handler)
        {
            lock (handlers)
            {
                handlers.Add(new KeyValuePair<string, Action<Form>>(title, handler));
                registered[handler] = DateTime.Now;
            }
        }

        public static string TakeMessages()
        {
            lock (Messages)
            {
                string all = string.Join("\n", Messages);
                Messages.Clear();
                return all;
            }
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Raises the event that the form's window manager would raise, for a form that fills
        /// itself in on activation.
        /// </summary>
        public static void Activate(Form form)
        {
            Raise(form, "OnActivated", EventArgs.Empty);
        }

        /// <summary>
        /// Raises an event of the control through its protected On method, as its window would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Handlers run from the message loop, not from the tick, so a dialog they open gets
        /// served too.
        /// </summary>
        private static void serveDialogs()
        {
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!form.Visible)
                    {
                        continue;
                    }
                    Action<Form> handler = null;
                    lock (handlers)
                    {
                        // a handler whose dialog never came does not answer a later one
                        handlers.RemoveAll(h => (DateTime.Now - registered[h.Value]).TotalSeconds > 30);
                        int i = handlers.FindIndex(h => h.Key == form.Text);
                        if (i >= 0)
                        {
                            handler = handlers[i].Value;
                            handlers.RemoveAt(i);
                        }
                    }
                    if (handler != null)
                    {
                        invoker.BeginInvoke(handler, form);
                    }
                    else if (form.GetType().Name == "MessageBoxForm")
                    {
                        FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        lock (Messages)
                        {
                            Messages.Add(form.Text + ": " + (text != null ? text.GetValue(form) : ""));
                        }
                        form.Close();
                    }
                    else if (form.Modal)
                    {
                        // a modal dialog nobody answers would hang the run: close it, and say so
                        if (!seen.ContainsKey(form))
                        {
                            seen[form] = DateTime.Now;
                        }
                        else if ((DateTime.Now - seen[form]).TotalSeconds > 60)
                        {
                            seen.Remove(form);
                            lock (Messages)
                            {
                                Messages.Add("unanswered dialog: " + form.Text);
                            }
                            form.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Brings the button's tab page to the front, as a user does, and clicks it.
        /// </summary>
        public static void Press(Control parent, string name)
        {
            Button button = Find<Button>(parent, name);
            for (Control c = button; c.Parent != null; c = c.Parent)
            {
                if (c is TabPage)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                }
            }
            button.PerformClick();
        }

        /// <summary>
        /// The next file dialog with this title gets the path typed as its file name and its
        /// Save or Open button pressed.
        /// </summary>
        public static void ChooseFile(string title, string path)
        {
            When(title, dialog =>
            {
                Label fileNameLabel = dialog.Controls.OfType<Label>().First(l => l.Text == "File name:");
                ComboBox fileName = dialog.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox))
                    .OrderBy(c => Math.Abs(c.Top - fileNameLabel.Top)).First();
                fileName.Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            });
        }

        /// <summary>
        /// Whether the window takes input: Mono's windowing layer, not Control.Enabled, holds
        /// what a modal dialog disables.
        /// </summary>
        public static bool TakesInput(Form form)
        {
            Type hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
            object window = hwnd.GetMethod("ObjectFromHandle", BindingFlags.Static | BindingFlags.Public).Invoke(null, new object[] { form.Handle });
            return (bool)hwnd.GetProperty("Enabled").GetValue(window);
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Waits, serving dialogs, until the condition holds on the GUI thread.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (DateTime.Now < end)
            {
                if (Get(condition))
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }
    }
}
