using System;
using System.Windows.Forms;
using DBL;

namespace ZalveRix
{
    static class Program
    {
        /// <summary>
        /// Reads the settings, signs the configured user in and opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            cUserCookie.Lang = AppSetting.Get("Lang", "A")[0];
            cUserCookie.MCNO = AppSetting.Int("MCNO", 1);
            new cUserCookie().Load(AppSetting.Int("UserID", 1));
            Application.Run(new frmMain());
        }
    }
}
