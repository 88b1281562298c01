using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace SmartEdit.Tests
{
    /// <summary>
    /// Answers the modal dialogs and message boxes that the code under test opens with
    /// ShowDialog, as a user would. Queue the answers, in the order the dialogs will open, before
    /// the call that opens them; each waits for its dialog to be the topmost open modal form, and
    /// then acts on it (sets fields, presses buttons). Done() checks that every answer was used.
    /// A modal form that nothing answers is closed with Cancel after a while, and Done() fails.
    /// Run(action, answers) does all three for one action.
    /// </summary>
    public static class Modal
    {
        private class Reply
        {
            public string What;
            public Func<Form, bool> Matches;
            public Action<Form> Act;
        }

        private static readonly TimeSpan Patience = TimeSpan.FromSeconds(15);
        private static readonly Queue<Reply> Answers = new Queue<Reply>();
        private static readonly List<string> Problems = new List<string>();
        private static Timer Watch;
        private static int WatchThread;
        private static DateTime? UnansweredSince;

        /// <summary>Acts on the next open modal form of that type.</summary>
        public static void Respond<TForm>(Action<TForm> act) where TForm : Form
        {
            Queue(typeof(TForm).Name, f => f is TForm, f => act((TForm)f));
        }

        /// <summary>Presses the button that gives that answer on the next message box with that caption.</summary>
        public static void Answer(string caption, DialogResult button)
        {
            Queue("message box \"" + caption + "\"", f => f.Text == caption && f.GetType().Namespace == "System.Windows.Forms",
                f => Click(f, button.ToString()));
        }

        /// <summary>Runs the action, handing each modal window it opens in turn to the next answer.</summary>
        public static void Run(Action action, params Action<Form>[] answers)
        {
            foreach (Action<Form> answer in answers)
                Queue("a window", f => true, answer);
            action();
            Done();
        }

        /// <summary>Clicks the window's button that has this text.</summary>
        public static void Click(Form form, string text)
        {
            All(form).OfType<Button>().Single(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        /// <summary>A message box's message (Mono's message box draws it, so it is read from its fields).</summary>
        public static string Message(Form box)
        {
            return box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box))
                .FirstOrDefault(s => !string.IsNullOrEmpty(s) && s != box.Text);
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>The form's control of that name, at any depth.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the control as the user's mouse would: a button, a label, a picture.</summary>
        public static void Click(Control control)
        {
            if (control is IButtonControl button) button.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Every answer was used and no dialog was left unanswered; clears both.</summary>
        public static void Done()
        {
            var left = Answers.Select(a => "never opened: " + a.What).Concat(Problems).ToList();
            Answers.Clear();
            Problems.Clear();
            Assert.Empty(left);
        }

        /// <summary>Forgets what an earlier test left, and watches from this thread on.</summary>
        public static void Reset()
        {
            Answers.Clear();
            Problems.Clear();
            Watching(true);
        }

        private static void Queue(string what, Func<Form, bool> matches, Action<Form> act)
        {
            Answers.Enqueue(new Reply { What = what, Matches = matches, Act = act });
            Watching(false);
        }

        /// <summary>Watches from the calling thread, whose message loop runs the dialogs.</summary>
        private static void Watching(bool anew)
        {
            if (!anew && Watch != null && WatchThread == Thread.CurrentThread.ManagedThreadId) return;
            Watch?.Dispose();
            UnansweredSince = null;
            WatchThread = Thread.CurrentThread.ManagedThreadId;
            Watch = new Timer { Interval = 50 };
            Watch.Tick += (s, e) => Look();
            Watch.Start();
        }

        private static void Look()
        {
            Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !f.Disposing);
            if (open == null || open.Tag == (object)Answers)
            {
                UnansweredSince = null;
                return;
            }
            if (Answers.Count > 0 && Answers.Peek().Matches(open))
            {
                Reply answer = Answers.Dequeue();
                UnansweredSince = null;
                // Marked so the same form is not answered twice while its answer waits to run;
                // the answer runs from the dialog's own message loop, not inside this tick, so
                // the dialogs it opens are watched too.
                object tag = open.Tag;
                open.Tag = Answers;
                open.BeginInvoke(new Action(() =>
                {
                    open.Tag = tag;
                    try
                    {
                        answer.Act(open);
                    }
                    catch (Exception ex)
                    {
                        Problems.Add(answer.What + ": " + ex);
                        open.DialogResult = DialogResult.Cancel;
                    }
                }));
                return;
            }
            UnansweredSince = UnansweredSince ?? DateTime.Now;
            if (DateTime.Now - UnansweredSince > Patience)
            {
                Problems.Add("unanswered: " + open.GetType().Name + " \"" + open.Text + "\"");
                UnansweredSince = null;
                open.DialogResult = DialogResult.Cancel;
            }
        }
    }
}
