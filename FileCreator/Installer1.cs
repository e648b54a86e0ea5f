/*
 * Does setup work just before installation starts, after the base step runs. It makes sure a
 * DRABELIO folder exists on the system drive. It then creates a help folder beside this assembly
 * and copies a fixed list of help PDFs into it from the assembly's own folder. RunInstaller(true)
 * lets installer tools find this class.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;

namespace FileCreator
{
    [RunInstaller(true)]
    public partial class Installer1 : Installer
    {
        public Installer1()
        {
            InitializeComponent();
        }

        protected override void OnBeforeInstall(IDictionary savedState)
        {
            base.OnBeforeInstall(savedState);

            FileInfo fi = new FileInfo(Assembly.GetExecutingAssembly().Location);
            // Takes the drive root from the system directory rather than assuming a fixed drive
            // letter.
            DriveInfo info = new DriveInfo(Path.GetPathRoot(Environment.SystemDirectory));
            DirectoryInfo MRTdir = new DirectoryInfo(info.Name + "\\DRABELIO");
            if (!MRTdir.Exists)
                MRTdir.Create();

            string[] helpFiles = { "BuzzerHelp.pdf", "CDSHelp.pdf", "CustomInputHelp.pdf", "CustomOutputHelp.pdf",
                                   "DelayHelp.pdf", "Examples.pdf", "IRHelp.pdf", "LEDHelp.pdf", "MicHelp.pdf"
                                   , "MotorHelp.pdf", "ServoHelp.pdf", "TouchHelp.pdf" };

            DirectoryInfo helpDir = new DirectoryInfo(fi.DirectoryName + "\\help");
            if (!helpDir.Exists)
                helpDir.Create();
            foreach (string helpFile in helpFiles)
            {
                // Any earlier copy is deleted first, because File.Copy without overwrite throws
                // when the target already exists.
                if (File.Exists(helpDir.FullName + "\\" + helpFile))
                    File.Delete(helpDir.FullName + "\\" + helpFile);
                File.Copy(fi.DirectoryName + "\\" + helpFile, helpDir.FullName + "\\" + helpFile);
            }
        }
    }
}
