using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FormMakerLogic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CommonFormMakerControls.Tests
{
    /// <summary>
    /// Runs each test on a new project, with the templates and form-mailer list in a private data
    /// folder, and answers the modal dialogs the code opens.
    /// </summary>
    public abstract class UiTestBase : IDisposable
    {
        private readonly Queue<Action<Form>> _dialogs = new Queue<Action<Form>>();
        private Timer _timer;
        private readonly List<Form> _handled = new List<Form>();

        static UiTestBase()
        {
            // Mono reads the per-user data folder from XDG_DATA_HOME.
            string data = Path.Combine(Path.GetTempPath(), "CommonFormMakerControls.Tests." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            AppSettings.Lang = "en";
            FormFieldTemplateLogic.Init(true, "en");
            FormmailerLogic.Init("DA-FormMaker", "https://127.0.0.1/formmail.php");
        }

        protected UiTestBase()
        {
            ProjectLogic.Instance.Listeners.Clear();
            ProjectLogic.Instance.New();
            StartTimer();
        }

        /// <summary>
        /// Mono does not fire a timer again while its Tick runs, so each answered dialog hands on
        /// to a new timer before its answer opens the next one.
        /// </summary>
        private void StartTimer()
        {
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !_handled.Contains(f));
                if (_dialogs.Count == 0 || dlg == null)
                    return;
                _handled.Add(dlg);
                timer.Dispose();
                StartTimer();
                _dialogs.Dequeue()(dlg);
            };
            _timer = timer;
            timer.Start();
        }

        /// <summary>
        /// Queues what to do with the next modal dialog that opens (a form or a message box).
        /// </summary>
        protected void OnDialog(Action<Form> act)
        {
            _dialogs.Enqueue(act);
        }

        /// <summary>
        /// Answers the next message box and keeps its text.
        /// </summary>
        protected void Answer(DialogResult answer, List<string> texts = null)
        {
            OnDialog(f => { texts?.Add(MessageText(f)); f.DialogResult = answer; });
        }

        protected static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>
        /// A designer field of the control or form, public or not.
        /// </summary>
        protected static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>
        /// Shows the panel in a window, as the main window's tab does.
        /// </summary>
        protected T Host<T>(T panel) where T : Control
        {
            var form = new Form { Width = 900, Height = 700 };
            panel.Dock = DockStyle.Fill;
            form.Controls.Add(panel);
            form.Show();
            Application.DoEvents();
            return panel;
        }

        /// <summary>
        /// Opens a dialog without a modal loop; Shown fills it from its field.
        /// </summary>
        protected static T Open<T>(T dlg) where T : Form
        {
            dlg.Show();
            Application.DoEvents();
            return dlg;
        }

        public void Dispose()
        {
            _timer.Stop();
            Assert.Empty(_dialogs);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            ProjectLogic.Instance.Listeners.Clear();
        }
    }
}
