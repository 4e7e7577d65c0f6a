/*
 * Runs as a single-instance Windows Forms app when started with no arguments, or as a one-shot
 * helper that adds or removes a startup entry when given a command word. The helper writes a value
 * under the machine-wide Run key in the registry, then reads the key again to see whether the
 * change took effect. It records the outcome in config.ini and reports it in a message box. No
 * form is opened in helper mode.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;

namespace DorveTia
{
    static class Program
    {
        /// <summary>
        /// Built once, when the type is first used, and points at config.ini in the executable's
        /// folder; setreg and unsetreg share it.
        /// </summary>
        static readWriteIni.IniFiles wIniFiles = new readWriteIni.IniFiles(Application.StartupPath + "\\config.ini");
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (args.Length == 0)
            {
                bool createNew;
                // The mutex is named after the product name, so a second copy started without
                // arguments finds it already owned (createNew is false) and only shows the
                // message; disposing it when Run returns ends the claim.
                using (Mutex mutex = new Mutex(true, Application.ProductName, out createNew))
                {
                    if (createNew) Application.Run(new frmMain());
                    else MessageBox.Show("DorveTia正在运行中！", "DorveTia", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Only the first argument is read, and it must match exactly, case included.
                switch (args[0])
                {
                    case "Autorun":
                        setreg();
                        break;
                    case "Unautorun":
                        unsetreg();
                        break;
                    // An unknown word does nothing, and the process exits without opening a form.
                    default:
                        break;
                }
            }
        }
        static void setreg()
        {
            string path = Application.ExecutablePath;
            // The return value is not used; the result is judged by reading the key back
            // afterwards.
            runWhenStart(true, "DorveTia", path);
            // Success shows up as the value name in the Run key; the INI flag records true or the
            // other string, so later reads can compare against "true".
            if (IsAutoRun("DorveTia") == true)
            {
                wIniFiles.WriteString("Autorun", "checkboot", "true");
                MessageBox.Show("成功设置开机启动。", "开机启动", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                wIniFiles.WriteString("Autorun", "checkboot", "fale");
                MessageBox.Show("设置开机启动失败，请关闭杀软后再重新设置。", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        static void unsetreg()
        {
            string path = Application.ExecutablePath;
            runWhenStart(false, "DorveTia", path);
            // If the value is still present, nothing is written and no message appears.
            if (!IsAutoRun("DorveTia"))
            {
                wIniFiles.WriteString("Autorun", "checkboot", "fale");
                MessageBox.Show("成功取消开机启动。", "取消开机启动", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 开关机自动运行
        /// </summary>
        /// <param name="Started">是否启动</param>
        /// <param name="exeName">启动名称</param>
        /// <param name="path">文件路径</param>
        /// <returns></returns>
        public static bool runWhenStart(bool started, string exeName, string path)
        {//设置开机自启动　　
            RegistryKey rk;
            try
            {
                // Opening or creating a key under HKEY_LOCAL_MACHINE generally needs administrator
                // rights; any exception here makes the method return false before anything is
                // written.
                rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);
                if (rk == null)
                {
                    rk = Registry.LocalMachine.CreateSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run");
                }
            }
            catch
            {
                return false;
            }
            // In both branches the key is closed whether or not the change succeeds, and any
            // exception turns into false.
            if (started == true)
            {
                try
                {
                    rk.SetValue(exeName, path);
                    rk.Close();
                }
                catch
                {
                    rk.Close();
                    return false;
                }
            }
            else
            {
                try
                {
                    // DeleteValue throws when the named value does not exist, so removing an entry
                    // that is not there returns false.
                    rk.DeleteValue(exeName);
                    rk.Close();
                }
                catch
                {
                    rk.Close();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 检查开机启动项中是否含有某个关键字
        /// </summary>
        /// <param name="keyName">启动名称</param>
        /// <returns></returns>
        public static bool IsAutoRun(string keyName)
        {
            try
            {
                Microsoft.Win32.RegistryKey software = Microsoft.Win32.Registry.LocalMachine;
                // The key is opened for reading only; any exception here reports false, as if the
                // entry were absent.
                using (Microsoft.Win32.RegistryKey run = software.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run"))
                {
                    // Value names are compared with ==, so the match is case-sensitive even though
                    // registry names are not.
                    foreach (string s in run.GetValueNames())
                    {
                        if (s == keyName)
                        {
                            return true;
                        }
                    }
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
