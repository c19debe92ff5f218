/*
 * Builds, for each test, a private temp folder holding a copy of the wamp64 tree found next to the
 * test assembly, a data file naming that copy and a hosts file path, and drives a MainForm over
 * them. Run shows the form on its own STA thread, where a WinForms timer watches for dialogs and
 * answers them from the queue filled by Answer, so Answer calls must come before Run. Inside Run,
 * tests act on controls by name through Select, Click and Get. Dispose then kills every
 * wampmanager process and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Wamp_Server_Host_Manager.Tests
{
    /// <summary>
    /// A temp copy of the stand-in WAMP tree, with the data file and hosts file beside it, and
    /// MainForm shown over it on a thread of its own, as the program joins it.
    /// </summary>
    public abstract class FormDriver : IDisposable
    {
        protected readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected string Wamp => dir + "/wamp64";
        protected string Apache => Wamp + "/bin/apache/apache2.4.27";
        protected string Vhosts => Apache + "/conf/extra/httpd-vhosts.conf";
        protected string HostsFile => dir + "/hosts";
        protected string DataFile => dir + "/data.txt";

        /// <summary>
        /// One handler for each expected dialog, in the order the dialogs appear; each handler is
        /// used once.
        /// </summary>
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// Captions of dialogs that appeared after the queue was empty; Run fails if any are
        /// recorded.
        /// </summary>
        readonly List<string> unexpected = new List<string>();

        protected FormDriver()
        {
            string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wamp64");
            foreach (string file in Directory.GetFiles(standIn, "*", SearchOption.AllDirectories))
            {
                // Keeps the part of the path below wamp64, so the source file at wamp64/bin/x.conf
                // is copied to dir/wamp64/bin/x.conf.
                string copy = Wamp + file.Substring(standIn.Length);
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy);
            }
            // The copied executable must be runnable for the tests that start it as the server,
            // and chmod has finished before any test can start it.
            Process.Start("chmod", "+x \"" + Wamp + "/wampmanager.exe\"").WaitForExit();
            // The data file holds only the path of the Wamp folder, so the form finds the folder
            // without asking.
            File.WriteAllText(DataFile, Wamp);
        }

        public void Dispose()
        {
            // Every process with this name is killed, including one the form started itself when
            // saving.
            foreach (Process proc in Process.GetProcessesByName("wampmanager"))
            {
                proc.Kill();
            }
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Shows a MainForm over the temp tree and runs the test's steps on its thread. The
        /// dialogs it opens are answered in order; one more is cancelled and fails the test.
        /// </summary>
        protected void Run(Action<MainForm> steps)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                // A WinForms timer ticks on this thread's message loop, which keeps running inside
                // the modal loop of any dialog a step opens, so a dialog is answered while the
                // step that opened it is still blocked.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                Form answered = null;
                timer.Tick += (s, e) =>
                {
                    // Takes the newest visible form other than the main one; the dialog just
                    // answered is skipped because it can stay visible for a tick while it closes.
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => !(f is MainForm) && f.Visible && f != answered);
                    if (dialog == null)
                    {
                        return;
                    }
                    answered = dialog;
                    if (answers.Count > 0)
                    {
                        answers.Dequeue()(dialog);
                    }
                    else
                    {
                        unexpected.Add(dialog.Text);
                        // Cancelling closes the dialog so the step can go on; the test then fails
                        // on the recorded caption.
                        dialog.DialogResult = DialogResult.Cancel;
                    }
                };
                timer.Start();
                // These fields are set before Show, so loading reads the temp tree and the form
                // writes the temp hosts file.
                var form = new MainForm { hostManager_startPath = dir + "/", wampServer_driversFile = HostsFile };
                try
                {
                    form.Show();
                    steps(form);
                }
                catch (Exception e)
                {
                    // The exception is kept and rethrown on the test thread below, because an
                    // exception thrown on this thread would not fail the test.
                    error = e;
                }
                timer.Stop();
                form.Dispose();
            });
            // WinForms dialogs need a single-threaded apartment, and as a background thread it
            // cannot keep the test process alive if the form hangs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(60000), "the form did not finish in time");
            if (error != null)
            {
                // Rethrows with the stack trace from the form's thread kept intact.
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            Assert.Empty(unexpected);
            // Every queued answer must have been used, so an expected dialog that never appeared
            // also fails the test.
            Assert.Empty(answers);
        }

        /// <summary>
        /// The next dialog must have this caption. It is answered, after what the user does
        /// first, by typing the text, if any, and clicking the button.
        /// </summary>
        protected void Answer(string caption, string button, string text = null, Action<Form> first = null)
        {
            answers.Enqueue(dialog =>
            {
                Assert.Equal(caption, dialog.Text);
                first?.Invoke(dialog);
                if (text != null)
                {
                    // Types into the first text box found depth-first.
                    All<TextBox>(dialog).First().Text = text;
                }
                // Ampersands mark access keys in button captions, so a button shown as "&Yes"
                // matches "Yes".
                All<Button>(dialog).First(b => b.Text.Replace("&", "") == button).PerformClick();
            });
        }

        protected static IEnumerable<T> All<T>(Control parent) where T : Control
        {
            // Walks depth-first, yielding each matching control before any of its descendants.
            foreach (Control c in parent.Controls)
            {
                if (c is T t)
                {
                    yield return t;
                }
                foreach (T child in All<T>(c))
                {
                    yield return child;
                }
            }
        }

        protected static T Get<T>(Form form, string name) where T : Control
        {
            // Searches all descendants; Single fails when the name is missing or matches more than
            // one control.
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Select(MainForm form, string host)
        {
            // Setting SelectedItem raises the list's selection events, as a user's click would.
            Get<ListBox>(form, "virtualHostsList").SelectedItem = host;
        }

        protected static void Click(MainForm form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }
    }
}
