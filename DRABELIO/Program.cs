using System;
using System.Windows.Forms;

namespace DRABELIO
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] fileName)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Checks whether the current Windows identity is in the built-in Administrators role.
            System.Security.Principal.WindowsPrincipal pricipal = new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent());
            bool hasAdministrativeRight = pricipal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);

            // The elevated copy is started with the original command-line arguments, and this
            // copy ends. Only Windows knows "runas": elsewhere the copy would start yet another
            // copy, and so on.
            if (!hasAdministrativeRight && Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                RunElevated(Application.ExecutablePath, fileName);
                Application.Exit();
                return;
            }
            Application.Run(new frm_main(fileName));
        }

        /// <summary>
        /// Returns false when starting fails with Win32Exception, such as when the user declines
        /// the elevation prompt.
        /// </summary>
        private static bool RunElevated(string fileName, string[] arguments)
        {
            System.Diagnostics.ProcessStartInfo processInfo = new System.Diagnostics.ProcessStartInfo();
            // The "runas" shell verb asks Windows to start the program with administrator rights.
            processInfo.Verb = "runas";
            processInfo.FileName = fileName;
            // Each argument is quoted, so a path with spaces reaches the copy as one argument.
            processInfo.Arguments = string.Join(" ", Array.ConvertAll(arguments, a => "\"" + a + "\""));


            try
            {
                System.Diagnostics.Process.Start(processInfo);
                return true;
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return false;
            }

        }
    }
}
