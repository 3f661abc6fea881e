/*
 * Gives each test a newly shown Form1 whose current directory is a fresh temporary folder, reads
 * its private fields by reflection, answers its modal file dialogs from a timer, and deletes the
 * folder afterwards. As the current directory is process-wide, parallel test runs are turned off.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DNA_logo.Tests
{
    // Starts the real window in a folder of its own, as the program is started, and drives it as a user would.
    public abstract class FormTest : IDisposable
    {
        /// <summary>
        /// Kept so Dispose can put back the directory the run started in.
        /// </summary>
        private readonly string home = Environment.CurrentDirectory;
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        protected readonly Form1 Form;

        protected FormTest()
        {
            // Mono's file dialogs fall back to the desktop folder when the folder they last used is gone: a desktop session has one.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            Directory.CreateDirectory(Path.Combine(this.Folder, "run"));
            // Set before the form is created, so everything it writes lands in the run folder.
            Environment.CurrentDirectory = Path.Combine(this.Folder, "run");
            this.Form = new Form1();
            this.Form.Show();
        }

        // A file that Form1 writes, under the name it builds: its folder + @"\name".
        protected string Written(string name)
        {
            return Path.Combine(this.Folder, "run") + @"\" + name;
        }

        protected object Field(string name)
        {
            // GetField returns null for an unknown name, so a misspelt field fails with a
            // NullReferenceException.
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this.Form);
        }

        // The heights of A, T, G, C and their sum at a drawn position.
        protected void AssertHeights(int position, params double[] heights)
        {
            float[,] data = (float[,])this.Field("dataArray");
            // Each value must match to four decimal places.
            for (int k = 0; k < heights.Length; k++)
                Assert.Equal(heights[k], data[position, k], 4);
        }

        // Clicks a button that opens a file dialog, and answers the dialog with a file name.
        protected void AnswerDialog(Button button, string fileName)
        {
            // The click returns only when the modal dialog closes, so a UI-thread timer, which
            // ticks inside the dialog's loop, polls every 100 ms for it.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != this.Form && f.Visible);
                if (dialog == null)
                    return;
                // Stopped first, so a later tick cannot answer the dialog twice.
                timer.Stop();
                dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
            timer.Start();
            button.PerformClick();
            timer.Dispose();
        }

        public void Dispose()
        {
            this.Form.Dispose();
            // Restored before the delete, so the process no longer sits inside the folder being
            // removed.
            Environment.CurrentDirectory = this.home;
            Directory.Delete(this.Folder, true);
        }
    }
}
