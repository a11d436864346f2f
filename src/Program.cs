/*
 * Chooses which Windows Forms window to run from the command-line arguments. With no arguments a
 * start form opens. Otherwise up to four arguments are copied into a fixed array, and the first
 * one is matched against keywords to pick a form and its constructor values. Some keywords end the
 * program without showing any window.
 */
using System;
using System.Windows.Forms;

namespace DF_FileSearch
{
    internal static class Program
    {
        /// <summary>
        /// Application entry point; routes to a form based on the command-line arguments.
        /// </summary>
        [STAThread]
        private static void Main(string[] arg)
        {
            // Both settings must be applied before the first window is created, which is why they
            // come before every Application.Run call.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // With no arguments the start form opens and no further parsing happens.
            if (arg.Length == 0)
            {
                Application.Run(new V4_FormDF_Start_Cabinet2());
                return;
            }

            // Four fixed slots let later code index args[1] to args[3] without bounds checks.
            // Slots beyond the supplied count stay null: "FILE" alone leaves args[1], args[2] and
            // args[3] null.
            string[] args = new string[4];
            try
            {
                int n = arg.Length;
                if (n > 0)
                {
                    args[0] = arg[0];
                    if (n > 1) args[1] = arg[1];
                    if (n > 2) args[2] = arg[2];
                    if (n > 3) args[3] = arg[3];
                }
            }
            catch (Exception)
            {
            }

            // Keyword matching uses string ==, so it is exact and case-sensitive.
            if (args[0] == "IMAGE")
            {
                Application.Run(new V4_FormDF_FileSearch3("Image", "", args[0], ""));
                return;
            }
            if (args[0] == "FILE")
            {
                Application.Run(new V4_FormDF_FileSearch3("File", "", args[0], ""));
                return;
            }
            // BACKUP and RULE end the program without opening any window.
            if (args[0] == "BACKUP")
            {
                return;
            }
            if (args[0] == "RULE")
            {
                return;
            }
            if (args[0] == "FILESTORE")
            {
                Application.Run(new V4_FormDF_MigrationDirect2(args[0], args[1]));
                return;
            }
            if (args[0] == "MS-OFFICE")
            {
                Application.Run(new V4_FormDF_MigrationDirect2("MS-OFFICE", args[1], ""));
                return;
            }
            if (args[0] == "MS-OUTLOOK")
            {
                Application.Run(new V4_FormDF_MigrationDirect2("MS-OUTLOOK", args[1], ""));
                return;
            }
            if (args[0] == "OFFICE-SAVEAS")
            {
                // The form receives the third argument before the second.
                Application.Run(new FormDF_FileCopyChange(args[2], args[1], "COPY"));
                return;
            }
            if (args[0] == "MS-OUTLOOK-SQLiteCopy")
            {
                Application.Run(new FormDF_Message(args[0], args[1], args[2], args[3], 0));
                return;
            }
            if (args[0] == "MS-OUTLOOK-SQLiteDelete")
            {
                Application.Run(new FormDF_Message(args[0], args[1]));
                return;
            }

            // Any unrecognized first argument falls through to here. For example, "report.docx"
            // alone yields ("report.docx", null, "MS-OFFICE", "dummy").
            Application.Run(new V4_FormDF_FileSearch3(args[0], args[1], "MS-OFFICE", "dummy"));
        }
    }
}
