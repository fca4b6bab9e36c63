using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdevia.IPOffice.Manager;
using Xunit;

namespace Manager.Tests
{
    public class LaunchTests
    {
        public LaunchTests()
        {
            Environment.SetEnvironmentVariable("MANAGER_APPDATA", Path.Combine(Path.GetTempPath(), "manager-tests-appdata.xml"));
        }

        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                {
                    yield return child;
                }
            }
        }

        private static IEnumerable<ToolStripItem> AllItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                {
                    foreach (ToolStripItem child in AllItems(((ToolStripDropDownItem)item).DropDownItems))
                    {
                        yield return child;
                    }
                }
            }
        }

        /// <summary>
        /// Clicks a menu item of the main window by its name, as the user does.
        /// </summary>
        private static void ClickMenu(Form form, string name)
        {
            AllControls(form).OfType<MenuStrip>().SelectMany(m => AllItems(m.Items)).First(i => i.Name == name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs an action that opens modal dialogs; each dialog, in turn, is handed to the next answer.
        /// </summary>
        private static void WithDialogs(Action action, params Action<Form>[] answers)
        {
            int next = 0;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !"answered".Equals(f.Tag));
                if (dialog != null && next < answers.Length)
                {
                    dialog.Tag = "answered";
                    answers[next++](dialog);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(answers.Length, next);
        }

        private static void ClickButton(Form dialog, string text)
        {
            AllControls(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        private static void TypeFileName(Form dialog, string path)
        {
            AllControls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.GetType() == typeof(ComboBox)).Text = path;
            ClickButton(dialog, dialog.Text.StartsWith("Save") ? "Save" : "Open");
        }

        private static void AnswerPassword(Form dialog, string password)
        {
            foreach (TextBox box in AllControls(dialog).OfType<TextBox>())
            {
                box.Text = password;
            }
            ClickButton(dialog, "OK");
        }

        [Fact]
        public void FileSaveSaveAsWithPasswordCloseAndReopenGoThroughTheFileMenu()
        {
            string first = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            string second = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".cfg");
            ManagedCfgSystem saved = new ManagedCfgSystem();
            saved.Name = "Site1";
            ((ManagedCfgUser)saved.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Alice";
            saved.SaveConfigFile(first);
            MainForm form = Program.CreateMainForm(new string[0]);
            try
            {
                form.Show();
                Application.DoEvents();
                WithDialogs(() => ClickMenu(form, "openFileToolStripMenuItem"), d => TypeFileName(d, first));
                Assert.Equal(first, form.CurrentFileName);
                ((ManagedCfgUser)form.CurrentSystem.NewItem(ManagedRecord.ManagedRecordType.User)).Name = "Bob";
                form.EnableSave();
                ClickMenu(form, "saveToolStripMenuItem");
                Assert.Equal(2, ManagedCfgSystem.OpenConfigFile(first).Users().Count);

                WithDialogs(() => ClickMenu(form, "saveAsToolStripMenuItem"), d => TypeFileName(d, second), d => AnswerPassword(d, "Secret123"));
                Assert.Equal(second, form.CurrentFileName);
                Assert.StartsWith("EncryptionType=", File.ReadAllText(second));
                ClickMenu(form, "closeToolStripMenuItem");
                Assert.Empty(form.Systems);

                WithDialogs(() => ClickMenu(form, "openFileToolStripMenuItem"), d => TypeFileName(d, second), d => AnswerPassword(d, "wrong"), d => AnswerPassword(d, "Secret123"));
                Assert.Equal(new[] { "Alice", "Bob" }, form.CurrentSystem.Users().Cast<ManagedCfgUser>().Select(u => u.Name).OrderBy(n => n));
                Assert.StartsWith("EncryptionType=", File.ReadAllText(second));
            }
            finally
            {
                form.Close();
                form.Dispose();
                File.Delete(first);
                File.Delete(second);
            }
        }
    }
}
