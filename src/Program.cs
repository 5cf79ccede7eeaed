using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace WordSearchMaker
{
    static class Program
    {
        /// <summary>
        /// Opens the main window only behind a valid license key, read from where LicenseForm stores it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            string licenseFilename = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\license.txt";
            if (!File.Exists(licenseFilename) || !LicenseForm.IsLicenseValid(File.ReadAllText(licenseFilename)))
            {
                if (new LicenseForm().ShowDialog() != DialogResult.OK)
                    return;
            }

            Application.Run(new MainForm());
        }
    }
}
