/*
 * Loads the settings from settings.conf, runs the master form until it closes, then clears the
 * settings.
 */
using System;
using System.Windows.Forms;

namespace AccountDiary
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            ClsConstants.constructSettings();
            Application.Run(new frmMaster());
            ClsConstants.destructSettings();
        }
    }
}
