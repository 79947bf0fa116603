/*
 * Starts the application: it logs in with the user and office code read from settings, then runs
 * BASV0490 as the main form.
 */
using System;
using System.Windows.Forms;
using hmslib;

namespace torrelio
{
    /// <summary>
    /// 支払一覧の起動
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // 設定（App.config）のユーザー・営業所でログイン
            GlobalInf.login(GlobalInf.getSetting("login_user_id"), GlobalInf.getSetting("login_eig_cd"));
            Application.Run(new BASV0490());
        }
    }
}
