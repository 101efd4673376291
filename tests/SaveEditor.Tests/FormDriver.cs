using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MHX存档简易修改;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SaveEditor.Tests
{
    // Drives the real MainForm as a person would: controls by name, modal dialogs answered
    // by a timer while ShowDialog runs (see shared/TESTING.md).
    public sealed class FormDriver : IDisposable
    {
        public readonly MainForm Form;
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly HashSet<Form> answered = new HashSet<Form>();
        private readonly Timer timer = new Timer { Interval = 50 };
        public readonly List<string> Messages = new List<string>();

        public FormDriver()
        {
            Form = new MainForm();
            Form.Show();
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
                if (top == null || top == Form || answered.Contains(top) || answers.Count == 0) return;
                answered.Add(top);
                // Mono shows the same form again for a file dialog used twice.
                top.VisibleChanged += delegate { if (!top.Visible) answered.Remove(top); };
                answers.Dequeue()(top);
            };
            timer.Start();
        }

        // A driver whose form has opened this system file, with this tab page in front, as a
        // person brings it before using its controls.
        public static FormDriver Opened(string path, string tab = "tabPage1")
        {
            var d = new FormDriver();
            d.AnswerFile(path);
            d.Click("buttonOpenFile");
            d.Get<TabControl>("tabControl1").SelectedTab = d.Get<TabPage>(tab);
            return d;
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        public object Field(string name)
        {
            return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        // Raises an event of a control through its protected On... method.
        public void Raise(Control control, string eventMethod, EventArgs args = null)
        {
            control.GetType().GetMethod(eventMethod, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { args ?? EventArgs.Empty });
        }

        // Answers the next file dialog with this path.
        public void AnswerFile(string path)
        {
            answers.Enqueue(dialog =>
            {
                ComboBox nameBox = All(dialog).OfType<ComboBox>()
                    .First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                nameBox.Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }

        // Accepts the next folder dialog on the folder it opens with (its SelectedPath).
        public void AnswerFolder()
        {
            answers.Enqueue(dialog => ((Button)dialog.AcceptButton).PerformClick());
        }

        // Answers the next message box with the button of this text (Yes, No, Cancel, OK),
        // keeping the message's text.
        public void AnswerMessage(string button)
        {
            answers.Enqueue(dialog =>
            {
                // Mono's message box draws its text: it is read from the dialog's own string fields.
                Messages.Add(string.Join("|", dialog.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dialog))));
                All(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
            });
        }

        public int Unanswered { get { return answers.Count; } }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        public void Dispose()
        {
            timer.Stop();
            typeof(MainForm).GetField("unsavedState", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, false);
            Form.Close();
        }
    }
}
