// Test helper: runs test bodies on one STA thread, as the program runs its forms, and answers the
// modal dialogs they open (tests never wait on a dialog). A message box's text is kept in Messages.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace MP.Tests
{
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        /// <summary>Texts of the message boxes answered during the last Run.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in queue.GetConsumingEnumerable()) action(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Runs body on the UI thread. Each modal dialog that opens meanwhile is passed to answer; when
        /// answer is missing or returns null, a message box is answered with Yes (OK when it has no Yes)
        /// and any other dialog is cancelled.
        /// </summary>
        public static void Run(Action body, Func<Form, DialogResult?> answer = null)
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                Messages.Clear();
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    {
                        var text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (text != null)
                            Messages.Add((string)text.GetValue(form));
                        var result = answer?.Invoke(form);
                        if (result == null)
                            result = text == null ? DialogResult.Cancel : Ask(form) ? DialogResult.Yes : DialogResult.OK;
                        form.DialogResult = result.Value;
                    }
                };
                timer.Start();
                try { body(); }
                catch (Exception ex) { error = ex; }
                finally { timer.Dispose(); done.Set(); }
            });
            done.Wait();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static bool Ask(Form box)
        {
            var buttons = (MessageBoxButtons)box.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            return buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel;
        }

        /// <summary>Calls a private member of the program's forms, as a click on it would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>Reads a private field of a form, e.g. one of its controls.</summary>
        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(target);
        }
    }
}
