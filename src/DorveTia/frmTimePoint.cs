/*
 * Shows a small borderless click-through popup in the bottom-right corner of the primary screen
 * that displays the current HH:mm, and may play an hourly chime. On load it makes the window
 * layered and transparent to the mouse, plays a sound if the minute is zero and the INI settings
 * allow it, and slides the window up into view. A background thread waits 15 seconds and then sets
 * isEnd. A 100 ms timer polls that flag, and once it is set the window fades out and closes. Sound
 * choice and quiet hours come from the HealthTips section of config.ini.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using System.IO;
using Cwin.Forms;

namespace DorveTia
{
    public partial class frmTimePoint : Form
    {
        /// <summary>
        /// AnimateWindow flags: OnLoad combines ACTIVATE, SLIDE and VER_NEGATIVE to slide the
        /// window upward, and the tick handler uses BLEND with HIDE to fade it out.
        /// </summary>
        private const int AW_HOR_POSITIVE = 0x00000001;
        private const int AW_HOR_NEGATIVE = 0x00000002;
        private const int AW_VER_POSITIVE = 0x00000004;
        private const int AW_VER_NEGATIVE = 0x00000008;
        private const int AW_CENTER = 0x00000010;
        private const int AW_HIDE = 0x00010000;
        private const int AW_ACTIVE = 0x00020000;
        private const int AW_SLIDE = 0x00040000;
        private const int AW_BLEND = 0x00080000;    
                                         
        // 使窗体可穿透的相关参数和函数声明
        public const Int32 WS_EX_WINDOWEDGE = 0x00000100;
        public const Int32 WS_EX_CLIENTEDGE = 0x00000200;
        public const Int32 WS_EX_TOOLWINDOW = 0x00000080;
        public const Int32 WS_EX_TOPMOST = 0x00000008;
        public const Int32 WS_EX_OVERLAPPEDWINDOW = 0x00000300;
        public const Int32 WS_EX_PALETTEWINDOW = 0x00000188;
        public const Int32 WS_EX_DLGMODALFRAME = 0x00000001;
        public const Int32 WS_EX_NOPARENTNOTIFY = 0x00000004;
        public const Int32 WS_EX_TRANSPARENT = 0x00000020;
        public const Int32 WS_EX_MDICHILD = 0x00000040;
        public const Int32 WS_EX_CONTEXTHELP = 0x00000400;
        public const Int32 WS_EX_RIGHT = 0x00001000;
        public const Int32 WS_EX_RTLREADING = 0x00002000;
        public const Int32 WS_EX_LEFTSCROLLBAR = 0x00004000;
        public const Int32 WS_EX_CONTROLPARENT = 0x00010000;
        public const Int32 WS_EX_STATICEDGE = 0x00020000;
        public const Int32 WS_EX_APPWINDOW = 0x00040000;
        public const Int32 WS_EX_LAYERED = 0x00080000;
        public const Int32 WS_EX_NOINHERITLAYOUT = 0x00100000;
        public const Int32 WS_EX_LAYOUTRTL = 0x00400000;
        public const Int32 WS_EX_NOACTIVATE = 0x08000000;
        public const Int32 WS_EX_LEFT = 0x00000000;
        public const Int32 WS_EX_LTRREADING = 0x00000000;
        public const Int32 WS_EX_RIGHTSCROLLBAR = 0x00000000;
        public const Int32 WS_EX_ACCEPTFILES = 0x00000010;
        public const Int32 WS_EX_COMPOSITED = 0x02000000;

        /// <summary>
        /// Indexes passed to GetWindowLong and SetWindowLong; only GWL_EXSTYLE is used.
        /// </summary>
        private const int GWL_STYLE = (-16);
        private const int GWL_EXSTYLE = (-20);
        private const int LWA_ALPHA = 0x00000002;
        [DllImport("user32", EntryPoint = "AnimateWindow")]
        private static extern bool AnimateWindow(IntPtr hwnd, int dwTime, int dwFlags);
        [DllImport("user32", EntryPoint = "SetWindowLong")]
        private static extern uint SetWindowLong(IntPtr hwnd, int nIndex, uint dwNewLong);
        [DllImport("user32", EntryPoint = "GetWindowLong")]
        private static extern uint GetWindowLong(IntPtr hwnd, int nIndex);
        [DllImport("user32", EntryPoint = "SetLayeredWindowAttributes")]
        private static extern int SetLayeredWindowAttributes(IntPtr hwnd, int crKey, int bAlpha, int dwFlags);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName(
            [MarshalAs(UnmanagedType.LPTStr)]string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath,
            int shortPathLength);

        /// <summary>
        /// Must run after the handle exists, which is why OnLoad calls it first; WS_EX_TRANSPARENT
        /// lets mouse clicks pass through to the windows underneath.
        /// </summary>
        public void SetPenetrate()
        {
            this.TopMost = true;
            uint windowLong = GetWindowLong(this.Handle, GWL_EXSTYLE);
            // Layered and click-through are added to the old extended style, keeping its other bits.
            SetWindowLong(this.Handle, GWL_EXSTYLE,
                windowLong | WS_EX_LAYERED | WS_EX_TRANSPARENT);
            // Sets layered-window alpha to 100 out of 255 through LWA_ALPHA, before the Opacity
            // assignment below.
            SetLayeredWindowAttributes(this.Handle, 0, 100, LWA_ALPHA);
            this.Opacity = 1D;
        }
        readWriteIni.IniFiles wIniFiles = new readWriteIni.IniFiles(Application.StartupPath + "\\config.ini");
        /// <summary>
        /// With White as both background and TransparencyKey, every background pixel is drawn
        /// see-through, so only the painted time remains visible.
        /// </summary>
        public frmTimePoint()
        {
            InitializeComponent();
            BackColor = Color.White;
            TransparencyKey = Color.White;
            ShowInTaskbar = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        }
        private void playSound(string path)
        {
            //声明StringBuilder
            StringBuilder shortPath = new StringBuilder(80);
            //将路径转换为短路径格式
            int result = GetShortPathName(path, shortPath, shortPath.Capacity);
            //转换为短路径；转换失败或缓冲区不够时用原路径
            string temp = result > 0 && result < shortPath.Capacity ? shortPath.ToString() : path;
            // A sound plays only when either the plain or the spoken chime setting reads "true";
            // otherwise the path is ignored.
            if (wIniFiles.ReadString("HealthTips", "checkBoxTimeSound", "") == "true" | wIniFiles.ReadString("HealthTips", "checkBoxTimeHumanSound", "") == "true")
            {
                MP3Player player = new MP3Player();
                player.FilePath = temp;
                player.Play();
            }
        }
        /// <summary>
        /// Acts only when called during minute zero of an hour; OnLoad calls it once, so a popup
        /// shown at 14:00 may chime and one shown at 14:01 never does.
        /// </summary>
        private void TimePlayer()
        {
            DateTime dateTime = DateTime.Now;
            if (dateTime.Minute == 0)
            {
                // Two-digit 24-hour text, for example "09", used both in the file name and for the
                // quiet-hours comparison.
                string time = dateTime.ToString("HH");
                string pathMp3;
                string pathWav;
                string path;
                // When this setting is "true", the quiet-hours check is skipped and the chime may
                // play at any hour.
                if (wIniFiles.ReadString("HealthTips", "checkBoxTimeUnSound", "") == "true")
                {
                    if (wIniFiles.ReadString("HealthTips", "checkBoxTimeHumanSound", "") == "true")
                    {
                        pathMp3 = Application.StartupPath + "\\Background\\TimeBar\\" + time + ".mp3";
                        pathWav = Application.StartupPath + "\\Background\\TimeBar\\" + time + ".wav";
                        // The .mp3 is preferred; the .wav path is used whenever the .mp3 is
                        // absent, whether or not the .wav exists.
                        path = File.Exists(pathMp3) == true ? pathMp3 : pathWav;
                        playSound(path);
                    }
                    else
                    {
                        pathMp3 = Application.StartupPath + "\\Background\\Ring.mp3";
                        pathWav = Application.StartupPath + "\\Background\\Ring.wav";
                        path = File.Exists(pathMp3) == true ? pathMp3 : pathWav;
                        playSound(path);
                    }
                }
                else
                {
                    // The chime plays only if the hour is before the start value and after the end
                    // value. Missing values count as the shipped 22 and 7; non-numeric ones make
                    // int.Parse throw.
                    if (int.Parse(time) < int.Parse(wIniFiles.ReadString("HealthTips", "comboBoxTimeUnSoundStart", "22")) & int.Parse(time) > int.Parse(wIniFiles.ReadString("HealthTips", "comboBoxTimeUnSoundEnd", "7")))
                    {
                        // With the defaults, 08:00 passes (8 < 22 and 8 > 7), while 07:00 and
                        // 22:00 fail, so both boundary hours stay silent.
                        if (wIniFiles.ReadString("HealthTips", "checkBoxTimeHumanSound", "") == "true")
                        {
                            pathMp3 = Application.StartupPath + "\\Background\\TimeBar\\" + time + ".mp3";
                            pathWav = Application.StartupPath + "\\Background\\TimeBar\\" + time + ".wav";
                            path = File.Exists(pathMp3) == true ? pathMp3 : pathWav;
                            playSound(path);
                        }
                        else
                        {
                            pathMp3 = Application.StartupPath + "\\Background\\Ring.mp3";
                            pathWav = Application.StartupPath + "\\Background\\Ring.wav";
                            path = File.Exists(pathMp3) == true ? pathMp3 : pathWav;
                            playSound(path);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Because the chime is played before the window is placed and animated, the slide-in can
        /// begin only after TimePlayer returns.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            SetPenetrate();
            //透明版“开机时间提示框”
            TimePlayer();
            // Places the form flush against the right and bottom edges of the primary screen's
            // working area, above the taskbar.
            int formWidth = Screen.PrimaryScreen.WorkingArea.Right - this.Width;
            int formHeight = Screen.PrimaryScreen.WorkingArea.Bottom - this.Height;
            this.Location = new Point(formWidth, formHeight);
            // Slides the window from the bottom to the top over 1000 ms and activates it.
            AnimateWindow(this.Handle, 1000, AW_ACTIVE | AW_SLIDE | AW_VER_NEGATIVE);

            // Enabling the timer before setting its interval is harmless here, since this runs on
            // the UI thread and the first tick comes later.
            timer1.Enabled = true;
            timer1.Interval = 100;
            // The thread only sleeps and then sets isEnd, so the popup stays visible about 15
            // seconds plus up to one 100 ms tick.
            Thread th = new Thread(time);
            th.Start();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            DateTime dateTime = DateTime.Now;
            string fontName = wIniFiles.ReadString("HealthTips", "FontName", "");
            // An empty or missing FontName setting falls back to Gabriola at size 40.
            if (fontName == string.Empty) fontName = "Gabriola";
            Font font = new Font(fontName , 40);
            SolidBrush purpleBrush = new SolidBrush(Color.DarkViolet);
            SolidBrush whiteBrush = new SolidBrush(Color.FloralWhite);
            string str = dateTime.ToString("HH:mm");
            Size size = TextRenderer.MeasureText(str, font);
            // Centres the text using the measured size: on the 156×143 client area, a 100×60
            // string starts at (28, 41).
            Point point = new Point(this.Width / 2 - size.Width / 2, this.Height / 2 - size.Height / 2);

            // Four passes at left, right, up and down offsets of one pixel draw a FloralWhite
            // outline; FloralWhite is not the White transparency key, so the outline stays
            // visible.
            point.Offset(-1, 0);
            e.Graphics.DrawString(str, font, whiteBrush, point);
            point.Offset(2, 0);
            e.Graphics.DrawString(str, font, whiteBrush, point);
            point.Offset(-1, -1);
            e.Graphics.DrawString(str, font, whiteBrush, point);
            point.Offset(0, 2);
            e.Graphics.DrawString(str, font, whiteBrush, point);
            point.Offset(0, -1);
            // The last offset returns the point to the centred position, where the violet text is
            // drawn over the outline.
            e.Graphics.DrawString(str, font, purpleBrush, point);
            font.Dispose();
            purpleBrush.Dispose();
            whiteBrush.Dispose();
            base.OnPaint(e);
        }
        /// <summary>
        /// Written by the background thread started in OnLoad and read by timer1_Tick on the UI
        /// thread.
        /// </summary>
        Boolean isEnd;
        private void time()
        {
            isEnd = false;
            Thread.Sleep(15000);
            isEnd = true;
        }
        /// <summary>
        /// Until isEnd becomes true, each 100 ms tick does nothing.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (isEnd)
            {
                // The window fades out over one second, then the timer stops so the fade runs only
                // once, and the form closes.
                AnimateWindow(this.Handle, 1000, AW_BLEND | AW_HIDE);
                this.timer1.Enabled = false;
                this.Close();
            }
        }
    }
}
