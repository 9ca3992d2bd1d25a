/*
 * Runs the application as a single instance and can stop other executables first. It shows the
 * main network test window only after the password dialog returns OK. Any exception is shown with
 * its stack trace, and then processes named DocSynchro are stopped.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SynTools;
using System.Threading;
using syncom;

namespace NetworkTest
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                bool NotStartedPreviously;
                // Only the first launch creates and owns this named mutex; a later launch sees
                // false and exits at once.
                Mutex m = new Mutex(true, "UniqueApplicationNameDoc", out NotStartedPreviously);
                // If a previous instance was found, return without running again.
                if (!NotStartedPreviously)
                {
                   return;
                }
                // Passing NOKILLEXE on the command line skips Tools.killExe.
                if (!Environment.GetCommandLineArgs().Contains("NOKILLEXE"))
                {
                    Tools.killExe(true, true);
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                PasswordForm frm = new PasswordForm(SynCom.GetChezDorsatix());
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    Application.Run(new Form_TestNetwork());
                }
                // Keeps the mutex reachable while the main window runs, so its collection cannot
                // release the single-instance lock.
                GC.KeepAlive(m);
                Application.Exit();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);
                Application.Exit();
                Tools.killProcess("DocSynchro");
                Tools.killProcess("DocSynchro.vshost");
            }
            
        }
    }
}
