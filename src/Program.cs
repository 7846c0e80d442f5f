/*
 * Acts as a helper process that, when its first argument is "OpenFileDialog", shows a file picker
 * and writes the chosen path to standard output. Main dispatches on that argument, and a missing
 * or other argument ends the process with no output.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;

namespace Torritix.SupportAssist.Client.ShowUIHelper
{
    /// <summary>
    /// Program.cs class
    /// Entry file for the ShowUI SupportAssist application.
    /// </summary>
    [ExcludeFromCodeCoverage]
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            if (args == null || args.Length == 0)
            {
                return;
            }

            string showUIMode = args[0];
            // Unrecognized modes match no case and produce no output.
            switch (showUIMode)
            {
                case "OpenFileDialog":
                    OpenFileDialog();
                    break;
            }
        }

        private static void OpenFileDialog()
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.CheckFileExists = true;
            // The filter holds description|pattern pairs: first the combined document, image and
            // archive types, then all files.
            openFileDialog.Filter = "(*.JPG;*.PDF;*.ZIP;*.rar;*.txt;*.log;*.jpeg;*.gif;*.png;*.docx;*.doc;*.odt;*.xlsx;*.xls)|*.JPG;*.PDF;*.ZIP;*.rar;*.txt;*.log;*.jpeg;*.gif;*.png;*.docx;*.doc;*.odt;*.xlsx;*.xls|All files (*.*)|*.*";
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            // A minimized topmost owner form keeps the dialog above other windows.
            if (DialogResult.OK == openFileDialog.ShowDialog(new Form { TopMost = true, TopLevel = true, WindowState = FormWindowState.Minimized }))
            {
                // Write adds no newline, so the output is exactly the path.
                Console.Write(openFileDialog.FileName);
            }
        }
    }
}
