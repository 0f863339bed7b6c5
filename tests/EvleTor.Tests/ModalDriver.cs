using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace EvleTor.Tests
{
    /// <summary>
    /// Answers the modal dialogs a job opens, from a timer on the UI thread (it ticks inside their
    /// message loops): a message box is recorded and answered, a file dialog is given a file name.
    /// </summary>
    internal sealed class ModalDriver : IDisposable
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly Timer timer = new Timer { Interval = 50 };
        readonly Queue<Tuple<FileDialog, string>> files = new Queue<Tuple<FileDialog, string>>();

        /// <summary>The texts of the message boxes shown, in order</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>What a message box answers</summary>
        public DialogResult Answer = DialogResult.Yes;

        public ModalDriver()
        {
            timer.Tick += (s, e) => Tick();
            timer.Start();
        }

        /// <summary>The next time this dialog is shown, it is given this file name and accepted</summary>
        public void FileFor(FileDialog dialog, string fileName)
        {
            files.Enqueue(Tuple.Create(dialog, fileName));
        }

        void Tick()
        {
            foreach (Form form in new List<Form>(Forms()))
            {
                if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", Any).GetValue(form));
                    form.DialogResult = Answer;
                }
            }

            if (files.Count > 0)
            {
                FileDialog dialog = files.Peek().Item1;
                Form form = (Form)typeof(CommonDialog).GetField("form", Any).GetValue(dialog);
                if (form != null && form.Visible)
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Any).GetValue(dialog)).Text = files.Dequeue().Item2;
                    ((Button)typeof(FileDialog).GetField("openSaveButton", Any).GetValue(dialog)).PerformClick();
                }
            }
        }

        static IEnumerable<Form> Forms()
        {
            foreach (Form form in Application.OpenForms) yield return form;
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
