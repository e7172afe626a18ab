/*
 * Starts the program: it sets WinForms rendering, copies four App.config settings into ConstClass,
 * then runs MainForm as the message loop.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using PublicLib;

namespace TRD
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadSettings();
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Reads the settings (App.config) into ConstClass.
        /// </summary>
        public static void LoadSettings()
        {
            // A key missing from appSettings gives null, which ConstClass keeps as it is.
            ConstClass._COMP_CD = ConfigurationManager.AppSettings["COMP_CD"];
            ConstClass._USR_ID = ConfigurationManager.AppSettings["USR_ID"];
            ConstClass._LOCALE = ConfigurationManager.AppSettings["LOCALE"];
            ConstClass._FILE_URL = ConfigurationManager.AppSettings["FILE_URL"];
        }
    }
}
