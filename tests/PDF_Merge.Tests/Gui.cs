using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PDF_Merge.Tests
{
    /// <summary>
    /// Runs WinForms code on one UI thread with its own message loop, and answers the modal
    /// windows the program opens, as a user would.
    /// </summary>
    internal static class Gui
    {
        private static readonly Lazy<Control> s_objInvoker = new Lazy<Control>(StartUiThread);

        private static Control StartUiThread()
        {
            Control invoker = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                // Background workers started here report back on this thread, as in the program.
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                invoker = new Control();
                invoker.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return invoker;
        }

        public static void Run(Action p_action) => s_objInvoker.Value.Invoke(p_action);

        public static T Run<T>(Func<T> p_function) => (T)s_objInvoker.Value.Invoke(p_function);

        /// <summary>Starts p_action on the UI thread without waiting, for one that opens a modal window.</summary>
        public static void Post(Action p_action) => s_objInvoker.Value.BeginInvoke(p_action);

        public static T Find<T>(Control p_root, string p_name) where T : Control => (T)p_root.Controls.Find(p_name, true).Single();

        public static void WaitUntil(Func<bool> p_condition, int p_timeoutMs = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!Run(p_condition))
            {
                if (watch.ElapsedMilliseconds > p_timeoutMs)
                    throw new TimeoutException("The condition did not come true.");
                Thread.Sleep(50);
            }
        }

        /// <summary>Waits for an open window that p_match chooses.</summary>
        public static Form WaitForForm(Func<Form, bool> p_match)
        {
            Form form = null;
            WaitUntil(() => (form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && p_match(f))) != null);
            return form;
        }

        /// <summary>
        /// Waits for a modal alert, presses its p_button and returns the alert's text.
        /// </summary>
        public static string Answer(string p_button)
        {
            Form alert = WaitForForm(f => f.Modal && f.Controls.OfType<Button>().Any(b => b.Text == p_button));
            return Run(() =>
            {
                string text = string.Join(" ", alert.Controls.OfType<Label>().Select(l => l.Text));
                alert.Controls.OfType<Button>().First(b => b.Text == p_button).PerformClick();
                return text;
            });
        }

        /// <summary>Chooses the files in the open-file dialog that is showing.</summary>
        public static void ChooseFiles(params string[] p_paths)
        {
            Form dialog = WaitForForm(f => f.Controls.OfType<Button>().Any(b => b.Text == "Open"));
            Run(() =>
            {
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = string.Join(" ", p_paths.Select(p => "\"" + p + "\""));
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
            });
        }

        /// <summary>Chooses the folder in the folder dialog that is showing.</summary>
        public static void ChooseFolder(string p_path)
        {
            Form dialog = WaitForForm(f => f.Controls.OfType<TreeView>().Any());
            Run(() =>
            {
                TreeView tree = dialog.Controls.OfType<TreeView>().First();
                tree.GetType().GetProperty("SelectedPath").SetValue(tree, p_path);
                dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            });
        }
    }
}
