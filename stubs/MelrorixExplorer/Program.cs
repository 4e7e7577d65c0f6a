// 替身：MelrorixExplorer 浏览器的替身，本机没有该浏览器。
// 带 install 参数时像浏览器的安装程序那样把自己所在的文件夹写入
// HKLM\SOFTWARE\MelrorixExplorer 的默认值；否则把启动它的链接（没有链接时为 "(no link)"）
// 追加到它旁边的 MelrorixExplorer.log 并打印出来。
using System;
using System.IO;
using Microsoft.Win32;

namespace MelrorixExplorer
{
    static class Program
    {
        static void Main(string[] args)
        {
            // 被 DorveTia 以反斜杠路径启动时，Mono 下也要得到自己所在的文件夹
            string folder = Path.GetDirectoryName(typeof(Program).Assembly.Location.Replace('\\', '/'));
            if (args.Length == 1 && args[0] == "install")
            {
                Registry.SetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\MelrorixExplorer", "", folder);
                return;
            }
            string link = args.Length == 0 ? "(no link)" : string.Join(" ", args);
            File.AppendAllText(Path.Combine(folder, "MelrorixExplorer.log"), link + Environment.NewLine);
            Console.WriteLine(link);
        }
    }
}
