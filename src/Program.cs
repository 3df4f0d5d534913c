using System;
using System.Windows.Forms;

namespace EMLToPST
{
    static class Program
    {
        public static string SpecialFolder = System.IO.Path.GetTempPath();
        public static string DirectoryPath = string.Empty;

        public static string CommonMessage = "As you are using demo version, so maximum 10 EML(x) Files will get processed." + Environment.NewLine + "Click on Buy to purchase the full version.";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any form is created, otherwise it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// This function process the file name 
        /// </summary>
        /// <param name="fullFile">full file name</param>
        public static string GetOnlyFileName(string fullFile)
        {

            string[] results;
            string strOnlyFileName;

            // Splits on backslash and slash, so "C:\Mail\a.eml" and "/mail/a.eml" give "a.eml",
            // and a trailing separator gives an empty name.
            results = fullFile.Split('\\', '/');
            strOnlyFileName = results[results.Length - 1].Trim();
            return strOnlyFileName;

        }
    }
}
