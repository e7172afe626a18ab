using System.Windows.Forms;

namespace PublicLib
{
    /// <summary>
    /// 프로그램 공통 값: Program reads them from the settings at start.
    /// </summary>
    public class ConstClass
    {
        public static string _COMP_CD;
        public static string _USR_ID;
        public static string _LOCALE;
        // Folder (or address) in front of the stored picture paths.
        public static string _FILE_URL;
        public static Form _MAIN;
    }
}
