using System;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using GarsaTia.TK.Utility;

namespace GarsaTia.TK
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The data folder is created before the main form is built, so code run from the form
            // can assume it exists.
            GetArguments();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GarsaTia_MainFrm());
        }

        /// <summary>
        /// Creates the data folder one level at a time, outermost first. The three checks cover
        /// the common application data folder ("C:\ProgramData" on Windows), then its
        /// "Contoso Controls\", then the full path.
        /// </summary>
        private static void GetArguments()
        {
            ProjectInfo.GarsaTiaProjectPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\Contoso Controls\GarsaTia";
            if (!Directory.Exists(ProjectInfo.GarsaTiaProjectPath.Replace(@"Contoso Controls\GarsaTia", "")))
            {
                 Directory.CreateDirectory(ProjectInfo.GarsaTiaProjectPath.Replace(@"Contoso Controls\GarsaTia", ""));
            }
            // Replace drops every "GarsaTia" in the string, which here is only the last segment,
            // leaving the trailing backslash.
            if (!Directory.Exists(ProjectInfo.GarsaTiaProjectPath.Replace("GarsaTia", "")))
            {
                Directory.CreateDirectory(ProjectInfo.GarsaTiaProjectPath.Replace("GarsaTia", ""));
            }
            if (!Directory.Exists(ProjectInfo.GarsaTiaProjectPath))
            {
                Directory.CreateDirectory(ProjectInfo.GarsaTiaProjectPath);
            }
        }

        private static void UnhandledException(object sender, System.UnhandledExceptionEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString());
        }

        private static void ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(e.Exception.ToString());
        }

    }
}
