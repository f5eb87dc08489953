/*
 * Starts the application by calling catering.UpdateConnectionString and catering.InitializeData,
 * then runs MainForm; any exception from startup or from the form's message loop is caught and
 * written to error.txt.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;


namespace Catering
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            
            try
            {
                catering.UpdateConnectionString();
                Application.EnableVisualStyles();
                // Both rendering settings must come before any window is created, which is why
                // they precede Application.Run.
                Application.SetCompatibleTextRenderingDefault(false);
                string productName = System.Configuration.ConfigurationManager.AppSettings["ProductName"];
                bool loginStatus = false;
                catering.InitializeData();
                Application.Run(new MainForm());
            }
            catch (Exception ex)
            {
                // This constructor replaces any earlier file, and the relative path resolves
                // against the current working directory.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter("error.txt"))
                {
                    sw.Write(ex.Message);
                }
            }
        }
    }
}
