using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SmartEdit.Tests
{
    /// <summary>
    /// Answers the modal windows an action opens, as a user would: a timer, which runs inside the
    /// window's own message loop, hands each new window in turn to the next answer.
    /// </summary>
    public static class Modal
    {
        public static void Run(Action action, params Action<Form>[] answers)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            using (var timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !seen.Contains(f));
                    if (form == null || next == answers.Length) return;
                    seen.Add(form);
                    answers[next++](form);
                };
                timer.Start();
                action();
            }
            Assert.Equal(answers.Length, next);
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
    }
}
