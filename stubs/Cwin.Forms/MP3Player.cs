// 替身：Cwin.Forms.MP3Player 声音播放器的替身库，本机没有该播放器。
// 只实现DorveTia调用的成员：Play() 在标准输出上报告要播放的文件。
using System;

namespace Cwin.Forms
{
    public class MP3Player
    {
        public string FilePath { get; set; }

        public void Play()
        {
            Console.WriteLine("MP3Player: " + FilePath);
        }
    }
}
