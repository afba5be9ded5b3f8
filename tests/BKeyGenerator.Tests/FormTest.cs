using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BKeyGenerator.Properties;
using NUnit.Framework;

namespace BKeyGenerator.Tests
{
    /// <summary>
    /// Reaches the forms' private controls, answers the modal dialogs they open, and starts
    /// every test from the default settings in a fresh folder.
    /// </summary>
    public abstract class FormTest
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        private System.Windows.Forms.Timer _answer;
        protected string Folder;

        [SetUp]
        public void ResetSettings()
        {
            Settings.Default.Reset();
            Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
        }

        [TearDown]
        public void StopAnswering()
        {
            if (_answer != null)
                _answer.Dispose();
            Directory.Delete(Folder, true);
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Private).GetValue(owner);
        }

        /// <summary>
        /// Hands the next modal dialog to <paramref name="answer"/>, which must close it.
        /// </summary>
        protected void OnDialog(Action<Form> answer)
        {
            _answer = new System.Windows.Forms.Timer();
            _answer.Interval = 50;
            _answer.Tick += delegate
            {
                Form dialog = null;
                foreach (Form form in Application.OpenForms)
                    if (form.Modal)
                        dialog = form;
                if (dialog == null)
                    return;
                _answer.Stop();
                answer(dialog);
            };
            _answer.Start();
        }

        /// <summary>
        /// Answers the next file dialog with <paramref name="path"/>.
        /// </summary>
        protected void OnFileDialog(string path)
        {
            OnDialog(delegate(Form dialog)
            {
                foreach (Control control in dialog.Controls)
                    if (control.GetType() == typeof(ComboBox) && ((ComboBox)control).DropDownStyle == ComboBoxStyle.DropDown)
                        control.Text = path;
                dialog.AcceptButton.PerformClick();
            });
        }

        /// <summary>
        /// Debian's Mono runs a "mailto:" URI only as a program of exactly that name in the
        /// working folder. Such a program stands in for the mail program here and tells whether
        /// <paramref name="send"/> ran that URI.
        /// </summary>
        protected bool RunsUri(string uri, Action send)
        {
            string mark = Path.Combine(Folder, "sent");
            string program = Path.Combine(Folder, uri);
            File.WriteAllText(program, "#!/bin/sh\ntouch '" + mark + "'\n");
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + program + "\"") { UseShellExecute = false }).WaitForExit();
            string before = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Folder;
            try
            {
                send();
                for (int i = 0; i < 50 && !File.Exists(mark); i++)
                    Thread.Sleep(100);
            }
            finally
            {
                Environment.CurrentDirectory = before;
            }
            return File.Exists(mark);
        }
    }
}
