/*
 * Shows a periodic eye-rest reminder: a borderless, topmost, click-through form that fades in over
 * the screen, holds, and fades out again. Its colours, text, font and timings come from the
 * HealthTips section of config.ini. timer2 fires every EyesMinute minutes, sizes and shows the
 * form, and starts a worker thread that raises _OpacityTemp step by step, waits EyesSecond
 * seconds, then lowers it. timer1 runs every 10 ms while a reminder is up, copies _OpacityTemp
 * onto Opacity and, once the worker sets unVisible, hides the form, restarts timer2 and stops
 * itself. timer3 hides the form once, about a second after it starts.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using readWriteIni;
using getMd5Class;

namespace DorveTia
{
    /// <summary>
    /// Form whose settings are re-read from config.ini on each paint and each reminder, so edits to
    /// the file take effect without recreating the form.
    /// </summary>
    public class EyesProtector : Form
    {
        #region 多种方式话指定窗体 ↓

        #region 窗体样式↓

        //        窗体样式修改，通过设置窗体属性可以实现各种形式的窗体，如置顶和层级等等。

        //窗体样式
        public const int WS_EX_WINDOWEDGE = 0x00000100;
        public const int WS_EX_CLIENTEDGE = 0x00000200;
        public const int WS_EX_TOOLWINDOW = 0x00000080;
        public const int WS_EX_TOPMOST = 0x00000008;
        /// <summary>
        /// Combined values: 0x100 | 0x200 = 0x300 here, and 0x100 | 0x80 | 0x8 = 0x188 on the next
        /// line.
        /// </summary>
        public const int WS_EX_OVERLAPPEDWINDOW = (WS_EX_WINDOWEDGE | WS_EX_CLIENTEDGE);
        public const int WS_EX_PALETTEWINDOW = (WS_EX_WINDOWEDGE | WS_EX_TOOLWINDOW | WS_EX_TOPMOST);

        public const int WS_EX_DLGMODALFRAME = 0x00000001;
        public const int WS_EX_NOPARENTNOTIFY = 0x00000004;
        public const int WS_EX_TRANSPARENT = 0x00000020;

        public const int WS_EX_MDICHILD = 0x00000040;
        public const int WS_EX_CONTEXTHELP = 0x00000400;
        public const int WS_EX_RIGHT = 0x00001000;
        public const int WS_EX_RTLREADING = 0x00002000;
        public const int WS_EX_LEFTSCROLLBAR = 0x00004000;
        public const int WS_EX_CONTROLPARENT = 0x00010000;
        public const int WS_EX_STATICEDGE = 0x00020000;
        public const int WS_EX_APPWINDOW = 0x00040000;
        public const int WS_EX_LAYERED = 0X00080000;
        public const int WS_EX_NOINHERITLAYOUT = 0X00100000; // Disable inheritence of mirroring by children
        public const int WS_EX_LAYOUTRTL = 0X00400000;

        public const int WS_EX_NOACTIVATE = 0X08000000;

        public const int WS_EX_LEFT = 0x00000000;
        public const int WS_EX_LTRREADING = 0x00000000;
        public const int WS_EX_RIGHTSCROLLBAR = 0x00000000;


        public const int WS_EX_ACCEPTFILES = 0x00000010;
        public const int WS_EX_COMPOSITED = 0x02000000;
        //        常量及变量设置

        const int GWL_STYLE = (-16);
        /// <summary>
        /// Index passed to GetWindowLong/SetWindowLong to reach the extended style bits, which
        /// OnLoad and SetPenetrate OR with WS_EX_LAYERED and WS_EX_TRANSPARENT.
        /// </summary>
        const int GWL_EXSTYLE = (-20);
        /// <summary>
        /// Tells SetLayeredWindowAttributes to apply its bAlpha argument (0 to 255) rather than the
        /// colour key.
        /// </summary>
        const int LWA_ALPHA = 0x00000002;
        /// <summary>
        /// Same field order as the Win32 RECT that GetWindowRect fills, with edges in screen
        /// pixels, so width is right minus left.
        /// </summary>
        [Serializable]
        public struct RECT
        {
            public int left;
            public int top;
            public int right;
            public int bottom;
        }

        #endregion

        #region 提供接口方法  ↓
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetWindowLong")]
        private static extern uint SetWindowLong(IntPtr hwnd, int nIndex, uint dwNewLong);
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "GetWindowLong")]
        private static extern uint GetWindowLong(IntPtr hwnd, int nIndex);
        [System.Runtime.InteropServices.DllImport("user32", EntryPoint = "SetLayeredWindowAttributes")]
        private static extern int SetLayeredWindowAttributes(IntPtr hwnd, int crKey, int bAlpha, int dwFlags);


        /// <summary>
        /// 获取当前正在编辑的窗口，没有激发前是Null
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern IntPtr GetActiveWindow();

        /// <summary>
        /// 获取窗口位置和大小
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr handle, ref RECT lpRect);

        /// <summary>
        /// Peak opacity of a reminder as a fraction; comboBoxTimeOpacity holds a percentage, so
        /// "60" gives 0.6, and the fade-in stops rising once _OpacityTemp reaches it.
        /// </summary>
        private double TimeOpacity = 0;
        private String tipsTime;
        /// <summary>
        /// Every setting in this class is read from this file beside the executable, and the values
        /// are parsed directly, so a non-numeric value where a number is parsed throws.
        /// </summary>
        private readonly IniFiles wIniFiles = new IniFiles(Application.StartupPath + "\\config.ini");

        /// <summary>
        /// Opacity computed by the worker thread; timer1_Tick is what copies it onto the form.
        /// </summary>
        private double _OpacityTemp = 0;

        #endregion

        #endregion

        #region 构造函数
        public EyesProtector()
        {
            // Painting goes to an off-screen buffer first, which keeps the outlined text from
            // flickering as it is redrawn.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
            this.InitializeComponent();
        }
        #endregion

        #region 初始化状态
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Starts minimized at Opacity 0 so nothing shows until timer2 first fires.
            WindowState = FormWindowState.Minimized;
            backGround();
            Opacity = 0;
            timer2.Enabled = true;
            string eyesMinute = wIniFiles.ReadString("HealthTips", "EyesMinute", "");
                // Minutes to milliseconds: EyesMinute "20" gives 1,200,000 ms between reminders.
                timer2.Interval = 60000 * int.Parse(eyesMinute);
            this.TopMost = true;
            this.FormBorderStyle = FormBorderStyle.None;

            // 使窗口分层并让鼠标穿透
            SetWindowLong(this.Handle, GWL_EXSTYLE, GetWindowLong(this.Handle, GWL_EXSTYLE) | WS_EX_LAYERED | WS_EX_TRANSPARENT);
            // Alpha 128 of 255; SetPenetrate, called next, sets the alpha to 20.
            SetLayeredWindowAttributes(this.Handle, 0, 128, LWA_ALPHA);
            SetPenetrate();
        }
        /// <summary>
        /// 背景色透明度
        /// </summary>
        private void backGround()
        {
            TimeOpacity = Double.Parse(wIniFiles.ReadString("HealthTips", "comboBoxTimeOpacity", "")) * 0.01;
            //设置提示时间  
            tipsTime = wIniFiles.ReadString("HealthTips", "EyesSecond", "");

            //调整背景色
            string colorValue = wIniFiles.ReadString("HealthTips", "EyesBackgroundColor", "");
            Color raw = Color.Empty;
            try
            {
                // Colours are stored without the leading '#', so it is added first; if FromHtml
                // rejects that form, the value is retried as written.
                raw = ColorTranslator.FromHtml("#" + colorValue);
            }
            catch
            {
                raw = ColorTranslator.FromHtml(colorValue);
            }
            this.BackColor = raw;

            //添加图片背景  
            String time_image_path = Path.Combine(Application.StartupPath, "Background", "TimeBackgroundImage");
            // Only the exact string "true" loads the image; the file has no extension and must
            // exist, or Image.FromFile throws.
            if (wIniFiles.ReadString("HealthTips", "checkBoxBackgroundImage", "") == "true")
            {
                this.BackgroundImage = Image.FromFile(time_image_path);
            }
        }
        #endregion

        #region 窗体透明 ↓

        //        窗体透明

        //        以下为实现窗体穿透的代码。

        /// <summary>
        /// “窗口穿透”设置
        /// </summary>
        public void SetPenetrate()
        {
            this.TopMost = true;
            // With WS_EX_TRANSPARENT on a layered window, mouse input passes through to the
            // windows beneath; alpha 20 of 255 is applied after the style bits.
            EyesProtector.SetWindowLong(this.Handle, GWL_EXSTYLE, EyesProtector.GetWindowLong(this.Handle, GWL_EXSTYLE) | WS_EX_LAYERED | WS_EX_TRANSPARENT);
            EyesProtector.SetLayeredWindowAttributes(this.Handle, 0, 20, LWA_ALPHA);
        }
        /// <summary>
        /// 绘制提示内容
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            //水印文字的字体样式   
            System.Drawing.FontStyle drawFontStyle = (System.Drawing.FontStyle)Enum.Parse(typeof(FontStyle), wIniFiles.ReadString("HealthTips", "Style", ""));
            //使用字体的名称: 
            string drawFontName = wIniFiles.ReadString("HealthTips", "FontName", "");
            //使用字体的大小: 
            int drawFontSize = Int32.Parse(wIniFiles.ReadString("HealthTips", "FontSize", ""));
            //创建Font对象: 
            Font drawFont = new Font(drawFontName, drawFontSize, drawFontStyle);

            // FontColor goes to FromHtml as written, with no '#' added and no retry as in
            // backGround.
            Color raw = Color.Empty;
            //获取颜色值
            string colorValue = wIniFiles.ReadString("HealthTips", "FontColor", "");
            raw = ColorTranslator.FromHtml(colorValue);
            SolidBrush drawBrush = new SolidBrush(raw);
            SolidBrush drawBrush_ = new SolidBrush(Color.White);
            //绘制文字
            string drawString = wIniFiles.ReadString("HealthTips", "textBoxTimeText", "");

            //根据字体测量出整个字体的尺寸 
            Size size = TextRenderer.MeasureText(drawString, drawFont);

            //计算出文字要绘制的位置 
            //文字绘制的位置 
            Point point = new Point(this.Width / 2 - size.Width / 2, this.Height / 2 - size.Height / 2);

            // Four white copies drawn one pixel left, right, above and below the centre form an
            // outline, and the last Offset returns to centre for the coloured copy on top. The
            // point starts centred: on a form 1920 wide with text 400 wide, x = 960 - 200 = 760.
            point.Offset(-1, 0);
            e.Graphics.DrawString(drawString, drawFont, drawBrush_, point);
            point.Offset(2, 0);
            e.Graphics.DrawString(drawString, drawFont, drawBrush_, point);
            point.Offset(-1, -1);
            e.Graphics.DrawString(drawString, drawFont, drawBrush_, point);
            point.Offset(0, 2);
            e.Graphics.DrawString(drawString, drawFont, drawBrush_, point);
            point.Offset(0, -1);
            e.Graphics.DrawString(drawString, drawFont, drawBrush, point);
            // Font and brushes are rebuilt from config.ini on every paint, so they are disposed
            // here each time.
            drawFont.Dispose();
            drawBrush.Dispose();
            drawBrush_.Dispose();
            base.OnPaint(e);

        }
        /// <summary>
        /// 计时器
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 10 ms while enabled.
            this.Opacity = _OpacityTemp;
            if (unVisible)
            {
                this.Hide();
                string eyesMinute = wIniFiles.ReadString("HealthTips", "EyesMinute", "");
                // Disabling and re-enabling restarts timer2's count, so the next reminder comes a
                // full EyesMinute after this one ends rather than after it began.
                timer2.Enabled = false;
                timer2.Enabled = true;
                timer2.Interval = 60000 * int.Parse(eyesMinute);
                // Stays off until timer2_Tick starts the next reminder.
                timer1.Enabled = false;
            }
        }
        /// <summary>
        /// 当窗体被显示在最上层是，会引起程序焦点转移（尽管焦点会再由程序转回给使用者），但这是很明显的一个问题。
        /// 解决方案：
        /// 窗体只接收消息而不获得焦点。
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams p = base.CreateParams;
                // Added when the window handle is created, so the form never takes activation when
                // shown.
                p.ExStyle |= WS_EX_NOACTIVATE;
                return p;
            }
        }
        /// <summary>
        /// 第二计时器
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            // Sizing happens only while hidden: width, height and left edge are taken from the
            // active window's rectangle, and Top is left unchanged.
            if (!this.Visible)
            {
                IntPtr ptrWin = GetActiveWindow();
                RECT rect = new RECT();
                //判断是否能获得一个rectangle
               if (GetWindowRect(ptrWin, ref rect))
               {
               this.Width = rect.right - rect.left;
               this.Height = rect.bottom - rect.top;
               this.Left = rect.left;
            }
            }
            // When checkBoxTimeEyes is no longer "true", the form closes at this tick and reminders stop.
            if (wIniFiles.ReadString("HealthTips", "checkBoxTimeEyes", "") != "true")
            {
                timer2.Enabled = false;
                this.Close();
                return;
            }
            
            
            
            // The fade starts from 0.05, the same level the fade-out stops at, and the worker
            // counts up from this value.
            this.Opacity = 0.05f;
            // The previous image is disposed before backGround may load a new one, so at most one
            // loaded image is held.
            if (this.BackgroundImage != null) this.BackgroundImage.Dispose();
            this.BackgroundImage = null;
            timer1.Enabled = true;
            backGround();
            // timer1 ticks only on this UI thread, so it cannot act on the old true value before
            // it is cleared here.
            unVisible = false;
            this.Visible = true;
            // Maximised once shown: under Mono a hidden window does not take the state.
            WindowState = FormWindowState.Maximized;
            // The fade sleeps between steps, so it runs on its own thread while the UI thread
            // keeps painting and ticking timer1.
            System.Threading.Thread th1 = new System.Threading.Thread(OpacityTemp);
            th1.Start();
        }
        /// <summary>
        /// 弹出透明度
        /// </summary>
        private void OpacityTemp()
        {
            _OpacityTemp = this.Opacity;

            while (true)
            {
                // Example: from 0.05 to TimeOpacity 0.6 takes about 55 steps of 50 ms, roughly
                // 2.75 s.
                _OpacityTemp += 0.01;
                System.Threading.Thread.Sleep(50);
                if (_OpacityTemp >= TimeOpacity)
                {
                    // EyesSecond is read again here in seconds and multiplied by 1000 for Sleep.
                    System.Threading.Thread.Sleep(Int32.Parse(wIniFiles.ReadString("HealthTips", "EyesSecond", "")) * 1000);
                    // The fade-out runs on the same worker thread right after the hold.
                    OpacityTemp_();
                    break;
                }
            }
        }
        /// <summary>
        /// 收回透明度
        /// </summary>
        private void OpacityTemp_()
        {
            while (true)
            {
                _OpacityTemp -= 0.01;
                System.Threading.Thread.Sleep(50);
                // Falling back to 0.05 ends the reminder; unVisible then lets timer1 hide the
                // form.
                if (_OpacityTemp <= 0.05)
                {
                    unVisible = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Enabled at construction with a 1000 ms interval, so it hides the form about a second
        /// after start and then turns itself off.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            this.Visible = false;
            timer3.Enabled = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // All three timers are in components, so disposing it stops and frees them.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code



        /// <summary>
        /// Set true by the worker when the fade-out finishes, and acted on by timer1_Tick.
        /// </summary>
        private bool unVisible = false;
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Enabled = true;
            this.timer3.Interval = 1000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // EyesProtector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(441, 96);
            this.Name = "EyesProtector";
            this.Opacity = 0.5;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HealthTips";
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
    #endregion
}
