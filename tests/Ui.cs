using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace BayernFlora.Tests
{
    /// <summary>
    /// Runs the tests' form work on one UI thread, as the program does, and answers the dialogs the form opens.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            // Every test's form work runs one at a time on this one thread. It is a background
            // thread, so it never keeps the test process alive.
            Thread t = new Thread(() => { foreach (Action a in Work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            // WinForms controls and dialogs need a single-threaded apartment.
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        public static void Run(Action action)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                // done is set in finally, so the caller is released even when the action throws.
                Work.Add(() => { try { action(); } catch (Exception ex) { error = ex; } finally { done.Set(); } });
                done.Wait();
            }
            // Rethrows on the test's thread with the original stack trace.
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>The main form after its Load, connected to the test database</summary>
        public static FormBayernFlora OpenForm()
        {
            FormBayernFlora form = new FormBayernFlora();
            form.Show();
            // Lets messages the form has queued run before the test reads its controls.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object o, string field) =>
            (T)o.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        /// <summary>Raises the event handler the designer wired, as a click or a choice does</summary>
        public static void Raise(object o, string handler) => Call(o, handler, o, EventArgs.Empty);

        /// <summary>
        /// Runs the action; every dialog it opens is handed to answer (which sets its controls and returns the button's result) and closed.
        /// Returns the titles and texts of the dialogs.
        /// </summary>
        public static List<string> Answering(Action action, Func<Form, DialogResult> answer)
        {
            List<string> seen = new List<string>();
            List<Form> answering = new List<Form>();
            Exception failed = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            // The timer ticks inside a dialog's own modal loop, so it can answer dialogs that the
            // action opens.
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answering.Contains(f)).ToList())
                {
                    // A dialog stays listed while it closes, so it is answered only once.
                    answering.Add(f);
                    seen.Add(f.Text + ": " + MessageText(f));
                    try { f.DialogResult = answer(f); }
                    catch (Exception ex) { failed = failed ?? ex; f.DialogResult = DialogResult.Cancel; }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (failed != null) ExceptionDispatchInfo.Capture(failed).Throw();
            return seen;
        }

        static string MessageText(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // The msgbox_text field holds the message when the dialog has one. Otherwise the texts
            // of its direct controls stand in for it.
            return text != null ? (string)text.GetValue(f) : string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
        }

        public static IEnumerable<T> All<T>(Control c) where T : Control =>
            c.Controls.Cast<Control>().SelectMany(All<T>).Concat(c.Controls.OfType<T>());
    }
}
