/*
 * Appends a timestamped line to ScreenLockLog.txt beside the executable each time the Windows
 * session is locked or unlocked, by handling SystemEvents.SessionSwitch.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using readWriteIni;

namespace DorveTia
{
    class ScreenLockLog
    {
        private readonly IniFiles wIniFiles = new IniFiles(Application.StartupPath + "\\config.ini");
        /// <summary>
        /// Subscribes regardless of the setting; each call adds another handler, and with two
        /// subscriptions every event is written twice.
        /// </summary>
        public void screenLockLog()
        {
            SystemEvents.SessionSwitch +=
               new SessionSwitchEventHandler(SystemEvents_SessionSwitch);
        }

        public void screenLockLogChecked()
        {
           
            // Only the exact value "true" under Systeminfo/ScreenLockLog subscribes.
            if (wIniFiles.ReadString("Systeminfo", "ScreenLockLog", "") == "true")
            {
                SystemEvents.SessionSwitch +=
               new SessionSwitchEventHandler(SystemEvents_SessionSwitch);
            }
        }

        private void SystemEvents_SessionSwitch(object sender, SessionSwitchEventArgs e)
        {
            string timeData;
            if (e.Reason == SessionSwitchReason.SessionLock)
            {
                timeData = System.DateTime.Now.ToString() + "  屏幕锁定" + "\r\n==================\r\n";
                // false means append, so the log keeps growing; other switch reasons write
                // nothing.
                ReadWriteTxt.writeTxtStr(Application.StartupPath+@"\"+"ScreenLockLog.txt", timeData, false);
            }
            else if (e.Reason == SessionSwitchReason.SessionUnlock)
            {
                timeData = System.DateTime.Now.ToString() + "  屏幕解锁" + "\r\n==================\r\n";
                ReadWriteTxt.writeTxtStr(Application.StartupPath + @"\" + "ScreenLockLog.txt", timeData, false);
            }
        }
    }
}
