using System;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Globalization;
using System.Diagnostics;
using System.IO;
using readWriteIni;

namespace DorveTia
{
    public class frmMain : Form
    {
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// All settings are read from and written to config.ini next to the executable.
        /// </summary>
        private readonly IniFiles wIniFiles = new IniFiles(Application.StartupPath + "\\config.ini");

        private System.ComponentModel.IContainer components = null;
        private static Image img;

        /// <summary>
        /// Static: every frmMain instance paints the same image, and replacing it through one
        /// replaces it for all.
        /// </summary>
        public static Image Image
        {
            get{ return img;}
            set{ img = value;}
        }

        public frmMain()
        {
            InitializeComponent();
            // With Opaque set the background is never erased, so OnPaint's DrawImage is the only
            // thing painting the form surface.
            SetStyle(ControlStyles.UserPaint | ControlStyles.Opaque | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.Transparent;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= EyesProtector.WS_EX_TRANSPARENT;
                return cp;
            }
        }

        private void frmMain_Load(object sender, EventArgs e)   // frmMain
        {
            // Every flag in config.ini counts only as the exact lowercase "true". A missing key
            // reads as "" and means off.
            String MiniStart = wIniFiles.ReadString("NormalSet", "MiniStart", "");
            // The border is removed before Left and Region are computed from Width and Size, so
            // both use the borderless dimensions.
            this.FormBorderStyle = FormBorderStyle.None;        //无边框
            this.StartPosition = FormStartPosition.Manual;
            // Centred on the primary screen: a 500-pixel form on a 1920-pixel screen gets Left =
            // 710.
            this.Left = (Screen.PrimaryScreen.Bounds.Width - this.Width) / 2; //设置坐标 居于屏幕顶部最上方
            this.Top = 0;
            this.Region = winStudy.GlobalVar.RoundedRegion(this.Size, 2, false, false, false, false);

            // timer1 starts the slide at once, so the bar rises off the top edge until the mouse
            // enters it.
            this.timer1.Enabled = true;
            if (MiniStart == "true")
            {
                NormalToMinimized();
            }
            else
            {
                TopMost = true;
                AcceptButton = btnSearch;           
            }

            ScreenLockLog ScreenLockLog = new ScreenLockLog();
            ScreenLockLog.screenLockLogChecked();

            // The first IP lookup runs 500 ms after load; timerIp_Tick then stretches the
            // interval.
            timerIp.Enabled = true;
            timerIp.Interval = 500;

            // A 1 ms interval keeps the millisecond readout moving and gives timerNow_Tick several
            // chances inside second 0 of each half hour.
            timerNow.Enabled = true;
            timerNow.Interval = 1;

            backup();
            skinset();
            frmSet frmSet = new frmSet();
            frmSet.customFileBackupAuto();
            this.TopMost = true;

            // 读入图片进行皮肤更换
            string defaultimgpath = Path.Combine(Application.StartupPath, "Background", "default.jpg");
            string backgroundimgpath = Path.Combine(Application.StartupPath, "Background", "backGround");
            string tempimgpath = Path.Combine(Application.StartupPath, "Background", "Temp");
            // The Bitmap is opened on a Temp copy, so backGround itself is never held open by GDI+
            // and skinchange can delete and rewrite it.
            if (File.Exists(backgroundimgpath))
            {
                File.Copy(backgroundimgpath, tempimgpath, true);
                Bitmap img = new Bitmap(tempimgpath);
                // copyimg has the form's size, so OnPaint draws it at 0,0 unscaled. Image_FillRect
                // reads mode, which is why skinset runs earlier in Load.
                Bitmap copyimg = new Bitmap(img, this.Width, this.Height);
                pictrueMode pictruemode = new pictrueMode();
                pictruemode.Image_FillRect(img, copyimg, mode);
                img.Dispose();
                frmMain.Image = copyimg;
                this.Refresh(); 
            }
            else
            {
                Bitmap img = new Bitmap(defaultimgpath);
                Bitmap copyimg = new Bitmap(img, this.Width, this.Height);
                pictrueMode pictruemode = new pictrueMode();
                pictruemode.Image_FillRect(img, copyimg, mode);
                img.Dispose();
                frmMain.Image = copyimg;
                this.Refresh();
            }


            String EyesstartType = wIniFiles.ReadString("HealthTips", "checkBoxTimeEyes", "");
            switch (EyesstartType)
            {
                case "true":
                    EyesProtector EyesProtector = new EyesProtector();
                    EyesProtector.Show();
                    break;
            }
        }

//backup***backup***backup***backup***backup***backup***backup***backup***backup***backup***backup***backup***backup***backup***backup***
        private void backup()                               //backup
        {
            String backupStart = wIniFiles.ReadString("BackupStart", "Enabled", "");
            switch (backupStart)
            {
                case "true":
                    timerBackup.Enabled = true;
                    // The first check runs 3 minutes (180,000 ms) after load; each tick then sets
                    // 10 minutes (600,000 ms). This happens only when BackupStart Enabled is
                    // "true".
                    timerBackup.Interval = 180000;
                    break;
            }
        }

        public void startPublicBeckup()                     // backup publicMethod
        {
            // Backups land in a Public subfolder named by date, so each day gets its own folder.
            string backupPath = Application.StartupPath + "\\MelrorixBackup";
            string backupPathPublic = backupPath + "\\Public" + "\\" + DateTime.Now.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo) + "\\";

            if (!System.IO.Directory.Exists(backupPathPublic)) System.IO.Directory.CreateDirectory(backupPathPublic);

            string adbdatadatPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\adbdata.dat";
            string configxmlPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\config.xml";
            string configlocalxmlPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\configlocal.xml";
            string ContentListPackagePath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\ContentListPackage";
            string DynamarkdbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\Dynamark.db";
            string ExtensiondbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\Extension.db";
            string Favorite2datPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\Favorite2.dat";
            string FormDatadatPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\FormData.dat";
            string HistoryUrldbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\HistoryUrl.db";
            string LocalStoragedbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\LocalStorage.db";
            string MCPatterndbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\MCPattern.db";
            string MiscdbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\Misc.db";
            string uhistorydbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + "\\uhistory.db";

            string adbdatadat1 = backupPathPublic + "\\adbdata.dat";
            string configxml1 = backupPathPublic + "\\config.xml";
            string configlocalxml1 = backupPathPublic + "\\configlocal.xml";
            string ContentListPackage1 = backupPathPublic + "\\ContentListPackage";
            string Dynamarkdb1 = backupPathPublic + "\\Dynamark.db";
            string Extensiondb1 = backupPathPublic + "\\Extension.db";
            string Favorite2dat1 = backupPathPublic + "\\Favorite2.dat";
            string FormDatadat1 = backupPathPublic + "\\FormData.dat";
            string HistoryUrldb1 = backupPathPublic + "\\HistoryUrl.db";
            string LocalStoragedb1 = backupPathPublic + "\\LocalStorage.db";
            string MCPatterndb1 = backupPathPublic + "\\MCPattern.db";
            string Miscdb1 = backupPathPublic + "\\Misc.db";
            string uhistorydb1 = backupPathPublic + "\\uhistory.db";
            // Missing files are skipped and same-day copies are overwritten. The first copy that
            // throws stops the rest, skips the lastBackup write and shows the error text.
            try
            {
                if (File.Exists(adbdatadatPath)) File.Copy(adbdatadatPath, adbdatadat1, true);
                if (File.Exists(configxmlPath)) File.Copy(configxmlPath, configxml1, true);
                if (File.Exists(configlocalxmlPath)) File.Copy(configlocalxmlPath, configlocalxml1, true);
                if (File.Exists(ContentListPackagePath)) File.Copy(ContentListPackagePath, ContentListPackage1, true);
                if (File.Exists(DynamarkdbPath)) File.Copy(DynamarkdbPath, Dynamarkdb1, true);
                if (File.Exists(ExtensiondbPath)) File.Copy(ExtensiondbPath, Extensiondb1, true);
                if (File.Exists(Favorite2datPath)) File.Copy(Favorite2datPath, Favorite2dat1, true);
                if (File.Exists(FormDatadatPath)) File.Copy(FormDatadatPath, FormDatadat1, true);
                if (File.Exists(HistoryUrldbPath)) File.Copy(HistoryUrldbPath, HistoryUrldb1, true);
                if (File.Exists(LocalStoragedbPath)) File.Copy(LocalStoragedbPath, LocalStoragedb1, true);
                if (File.Exists(MCPatterndbPath)) File.Copy(MCPatterndbPath, MCPatterndb1, true);
                if (File.Exists(MiscdbPath)) File.Copy(MiscdbPath, Miscdb1, true);
                if (File.Exists(uhistorydbPath)) File.Copy(uhistorydbPath, uhistorydb1, true);

                wIniFiles.WriteString("lastBackup", "time", DateTime.Now.ToString());
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void startPrivateBackup()                    // backup prvateMethod
        {
            string backupPath = Application.StartupPath + "\\MelrorixBackup";
            // PassportMd names both the per-user source subfolder and the backup subfolder. An
            // empty value makes the source paths the same as startPublicBeckup's.
            string userName = wIniFiles.ReadString("User", "PassportMd", "");
            string backupPathPrivate = backupPath + "\\" + userName + "\\" + DateTime.Now.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo) + "\\";

            if (!System.IO.Directory.Exists(backupPathPrivate)) System.IO.Directory.CreateDirectory(backupPathPrivate);

            string adbdatadatPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\adbdata.dat";
            string configxmlPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\config.xml";
            string configlocalxmlPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\configlocal.xml";
            string ContentListPackagePath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\ContentListPackage";
            string DynamarkdbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\Dynamark.db";
            string ExtensiondbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\Extension.db";
            string Favorite2datPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\Favorite2.dat";
            string FormDatadatPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\FormData.dat";
            string HistoryUrldbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\HistoryUrl.db";
            string LocalStoragedbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\LocalStorage.db";
            string MCPatterndbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\MCPattern.db";
            string MiscdbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\Misc.db";
            string uhistorydbPath = Environment.ExpandEnvironmentVariables("%AppData%\\MelrorixExplorer\\") + userName + "\\uhistory.db";

            string adbdatadat1 = backupPathPrivate + "\\adbdata.dat";
            string configxml1 = backupPathPrivate + "\\config.xml";
            string configlocalxml1 = backupPathPrivate + "\\configlocal.xml";
            string ContentListPackage1 = backupPathPrivate + "\\ContentListPackage";
            string Dynamarkdb1 = backupPathPrivate + "\\Dynamark.db";
            string Extensiondb1 = backupPathPrivate + "\\Extension.db";
            string Favorite2dat1 = backupPathPrivate + "\\Favorite2.dat";
            string FormDatadat1 = backupPathPrivate + "\\FormData.dat";
            string HistoryUrldb1 = backupPathPrivate + "\\HistoryUrl.db";
            string LocalStoragedb1 = backupPathPrivate + "\\LocalStorage.db";
            string MCPatterndb1 = backupPathPrivate + "\\MCPattern.db";
            string Miscdb1 = backupPathPrivate + "\\Misc.db";
            string uhistorydb1 = backupPathPrivate + "\\uhistory.db";
            // Same copy and failure rules as startPublicBeckup.
            try
            {
                if (File.Exists(adbdatadatPath)) File.Copy(adbdatadatPath, adbdatadat1, true);
                if (File.Exists(configxmlPath)) File.Copy(configxmlPath, configxml1, true);
                if (File.Exists(configlocalxmlPath)) File.Copy(configlocalxmlPath, configlocalxml1, true);
                if (File.Exists(ContentListPackagePath)) File.Copy(ContentListPackagePath, ContentListPackage1, true);
                if (File.Exists(DynamarkdbPath)) File.Copy(DynamarkdbPath, Dynamarkdb1, true);
                if (File.Exists(ExtensiondbPath)) File.Copy(ExtensiondbPath, Extensiondb1, true);
                if (File.Exists(Favorite2datPath)) File.Copy(Favorite2datPath, Favorite2dat1, true);
                if (File.Exists(FormDatadatPath)) File.Copy(FormDatadatPath, FormDatadat1, true);
                if (File.Exists(HistoryUrldbPath)) File.Copy(HistoryUrldbPath, HistoryUrldb1, true);
                if (File.Exists(LocalStoragedbPath)) File.Copy(LocalStoragedbPath, LocalStoragedb1, true);
                if (File.Exists(MCPatterndbPath)) File.Copy(MCPatterndbPath, MCPatterndb1, true);
                if (File.Exists(MiscdbPath)) File.Copy(MiscdbPath, Miscdb1, true);
                if (File.Exists(uhistorydbPath)) File.Copy(uhistorydbPath, uhistorydb1, true);

                wIniFiles.WriteString("lastBackup", "time", DateTime.Now.ToString());
            }

            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void timerBackup_Tick(object sender, EventArgs e)   //timerBackup
        {
            string backupPath = Application.StartupPath + "\\MelrorixBackup";
            string userName = wIniFiles.ReadString("User", "PassportMd", "");
            // Folder dates use the invariant culture so names stay yyyy-MM-dd whatever the
            // regional settings. The lastBackup time uses the current culture instead.
            string backupPathPrivate = backupPath + "\\" + userName + "\\" + DateTime.Now.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo) + "\\";
            string backupPathPublic = backupPath + "\\Public" + "\\" + DateTime.Now.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo) + "\\";
            // The private setting wins when both radio keys are "true". With neither set, nothing
            // runs and the interval stays at 3 minutes.
            string radioPrivateChecked = wIniFiles.ReadString("radioPrivate", "checked", "");
            if (radioPrivateChecked == "true")
            {
                // Today's dated folder is the once-a-day marker: while it exists, no copy is made
                // until the date changes. The backup methods create it before copying, so a day
                // whose copy threw also counts as done.
                if (Directory.Exists(backupPathPrivate))
                {
                    timerBackup.Interval = 600000;
                }
                else
                {
                    startPrivateBackup();
                    timerBackup.Interval = 600000;
                }
            }
            else if (wIniFiles.ReadString("radioPublic", "checked", "") == "true")
            {
                if (Directory.Exists(backupPathPublic))
                {
                    timerBackup.Interval = 600000;
                }
                else
                {
                    startPublicBeckup();
                    timerBackup.Interval = 600000;
                }
            }
        }

//***frmMain***frmMain***frmMain***frmMain***frmMain***frmMain***frmMain***frmMain***frmMain***frmMain***frmMain***frmMain***

        #region
        protected override void OnMouseMove(MouseEventArgs e)          //OnMouseMove
        {
            if (e.Button == MouseButtons.Left)  //只允许左键拖动
            {
                ReleaseCapture();
                // Mouse capture is released first so the system can start its own move loop.
                // SC_MOVE plus HTCAPTION (0xF010 + 0x2 = 0xF012) moves the window as if its
                // caption were dragged, which this borderless form has no other way to do.
                SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
            }
            base.OnMouseMove(e);
        }

        protected override void OnClick(EventArgs e)                //OnClick
        {
            this.Text += "1";
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)           //OnMouseEnter
        {
            // Entering the form stops the slide so the bar stays put while in use.
            timer1.Enabled = false;
            this.Activate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)           //OnMouseLeave
        {
            // MouseLeave also fires when the cursor moves onto a child control, so the slide
            // restarts only when the cursor is really outside the form. Bounds and Cursor.Position
            // are both screen coordinates here.
            if (!this.Bounds.Contains(Cursor.Position)) timer1.Enabled = true;
            base.OnMouseLeave(e);
        }

        private void timer1_Tick(object sender, EventArgs e)                // 关闭动画
        {
            // Because Height is positive, this runs while Top + Height > 3. With a 128-pixel-high
            // form the bar steps 0, -3, … -126 and stops there, leaving a 2-pixel strip on screen.
            if (this.Top >= 3 || this.Top + this.Height > 3)
            {
                this.Top -= 3;
            }
            else timer1.Enabled = false;
        }

        /// <summary>
        /// This hides Form.Show rather than overriding it, so the reset below runs only when called
        /// through a frmMain reference. A call through Form or Control skips it.
        /// </summary>
        public new void Show()                                              //打开动画
        {
            // Top is clamped to 0 so a bar that slid away reappears whole; timer1 then starts
            // sliding it off again.
            if (this.Top < 0) this.Top = 0;
            timer1.Enabled = true;
            base.Show();
        }

        protected override void OnPaint(PaintEventArgs pe)                 //OnPaint更换背景
        {
            // Without an image nothing is drawn, and base.OnPaint, which raises Paint, is skipped
            // as well.
            if (img != null)
            {
                base.OnPaint(pe);
                pe.Graphics.DrawImage(img, 0, 0);
            }
            else
            {
            }

        }


        private void frmMain_MouseHover(object sender, EventArgs e)          //MouseHover 回显菜单栏
        {
            Thread.Sleep(100);
            if (this.Top < 0) this.Top = 0;
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)             //搜狗search
        {
            // Registry.GetValue gives null when the key is missing and "" when the value is.
            // Either way runpath has no folder part, and openlink's File.Exists check decides
            // whether to fall back.
            object openpath = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\MelrorixExplorer\\", "", "");
            string runpath = openpath + "\\MelrorixExplorer.exe";
            if (rbtWeb.Checked)
            {
                if (textBox1.Text == null || textBox1.Text == "")
                {
                    openlink(runpath, "http://www.melrorix.com");
                }
                else
                {
                    openlink(runpath, "http://www.melrorix.com/melrorix?pid=PARTNER_ID&query=" + textBox1.Text);
                }
            }
            else if (rbtNews.Checked)
            {
                if (textBox1.Text == null || textBox1.Text == "")
                {
                    openlink(runpath, "http://news.melrorix.com/");
                }
                else
                {
                    openlink(runpath, "http://news.melrorix.com/news?p=" + textBox1.Text);
                }
            }
            else if (rbtMap.Checked)
            {
                if (textBox1.Text == null || textBox1.Text == "")
                {
                    openlink(runpath, "http://map.melrorix.com/");
                }
                else
                {
                    openlink(runpath, "http://map.melrorix.com/#lq=" + textBox1.Text);
                }
            }
            else if (rbtVideo.Checked)
            {
                if (textBox1.Text == null || textBox1.Text == "")
                {
                    openlink(runpath, "http://v.melrorix.com/");
                }
                else
                {
                    openlink(runpath, "http://v.melrorix.com/v?query=" + textBox1.Text);
                }
            }
            else if (rbtPic.Checked)
            {
                if (textBox1.Text == null || textBox1.Text == "")
                {
                    openlink(runpath, "http://pic.melrorix.com/");
                }
                else
                {
                    openlink(runpath, "http://pic.melrorix.com/pics?query=" + textBox1.Text);
                }
            }
            else if (rbtMusic.Checked)
            {
                if (textBox1.Text == null || textBox1.Text == "")
                {
                    openlink(runpath, "http://mp3.melrorix.com/");
                }
                else
                {
                    openlink(runpath, "http://mp3.melrorix.com/music.so?query=" + textBox1.Text);
                }
            }
            else if (rbtKnowledge.Checked)
            {
                if (textBox1.Text == null || textBox1.Text == "")
                {
                    openlink(runpath, "http://zhishi.melrorix.com/");
                }
                else
                {
                    openlink(runpath, "http://zhishi.melrorix.com/zhishi?query=" + textBox1.Text);
                }
            }
        }

        //***NotifyIcon***NotifyIcon***NotifyIcon***NotifyIcon***NotifyIcon***NotifyIcon***NotifyIcon***NotifyIcon***NotifyIcon

        private void 显示ToolStripMenuItem_Click(object sender, EventArgs e) //菜单 显示
        {
            MinimizedToNormal();
            TopMost = true;
            AcceptButton = btnSearch;
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)      //notifyIcon 双击
        {
            MinimizedToNormal();
        }

        private void 退出程序ToolStripMenuItem_Click(object sender, EventArgs e)       //菜单 退出
        {
            if (MessageBox.Show("您确定要退出DorveTia吗？", "确认退出", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // Environment.Exit ends the process at once, so the tray icon is hidden first;
                // otherwise it can linger in the tray. Button2 is the default, so Enter cancels.
                notifyIcon1.Visible = false;                                            //先把NotifyIcon隐藏
                Close();
                Dispose();
                Environment.Exit(0);
            }
            else
            {
            }
        }

        private void 关于本软件ToolStripMenuItem_Click(object sender, EventArgs e)     //菜单 关于
        {
            frmAbout frmAbout = new frmAbout();
            frmAbout.TopMost = true;
            frmAbout.ShowDialog();
        }

        //**Util(静态方法)**Util(静态方法)**Util(静态方法)**Util(静态方法)**Util(静态方法)**Util(静态方法)**Util(静态方法)

        public static void openlink(string path, string link)           //openlink
        {
            // Embedded double quotes become %22 so the link stays one quoted argument: a"b is
            // passed as "a%22b". An empty link passes no arguments at all.
            string argument = string.IsNullOrEmpty(link) ? "" : "\"" + link.Replace("\"", "%22") + "\"";
            // When the browser path does not exist, the same argument goes to iexplore.exe
            // instead.
            if (File.Exists(path))
            {
                ProcessStartInfo processStartInfo = new ProcessStartInfo(path);
                Process process = new Process();
                process.StartInfo = processStartInfo;
                process.StartInfo.Arguments = argument;
                process.Start();
            }
            else
            {
                Process process = new Process();
                process.StartInfo.FileName = "iexplore.exe";
                process.StartInfo.Arguments = argument;
                process.Start();
            }
        }

        private void lblMin_Click(object sender, EventArgs e)               // 最小化
        {
            NormalToMinimized();
        }

        private void lblClose_Click(object sender, EventArgs e)             // 关闭
        {
            if (MessageBox.Show("您确定要退出DorveTia吗？", "确认退出", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // Same exit sequence and default button as the tray menu's exit item.
                notifyIcon1.Visible = false;                                            //先把NotifyIcon隐藏
                Close();
                Dispose();
                Environment.Exit(0);
            }
            else
            {
            }
        }

        private void label3_Click(object sender, EventArgs e)               // 设置
        {
            frmSet frmSet = new frmSet();
            frmSet.ShowDialog();
        }

        private void label4_Click(object sender, EventArgs e)               //启动浏览器
        {
            object openpath = Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\MelrorixExplorer\\", "", "");
            string runpath = openpath + "\\MelrorixExplorer.exe";
            openlink(runpath, "");
        }

        int i = 0;
        private void textBox1_MouseClick(object sender, MouseEventArgs e)
        {
            // i counts clicks since the cursor last left the box: the first click selects all text
            // and later ones drop the selection. textBox1_MouseLeave resets the count.
            i++;
            if (i == 1)
            {
                ((TextBox)sender).SelectAll();
            }
            if (i > 1)
            {
                textBox1.SelectionLength = 0;
            }
        }

        private void textBox1_MouseLeave(object sender, EventArgs e)
        {
            i = 0;
            textBox1.ForeColor = Color.Black;
        }

        private void textBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            textBox1.SelectAll();
        }

        private void textBox1_MouseEnter(object sender, EventArgs e)
        {
            textBox1.ForeColor = Color.Blue;
        }

//***自定义方法***自定义方法***自定义方法***自定义方法***自定义方法***自定义方法***自定义方法***自定义方法***自定义方法***自定义方法***自定义方法***自定义方法***

        pictrueMode.FillMode mode;
        /// <summary>
        /// An unknown or missing Skin Type leaves mode unchanged, which on first use is the enum's
        /// default value. The stored spellings "Titel" and "Struk" must match exactly.
        /// </summary>
        private void skinset() 
        {
            string getType = wIniFiles.ReadString("Skin", "Type", "");
            switch (getType)
            {
                case "Titel":
                    mode = pictrueMode.FillMode.Title;
                    break;
                case "Center":
                    mode = pictrueMode.FillMode.Center;
                    break;
                case "Struk":
                    mode = pictrueMode.FillMode.Struk;
                    break;
                case "Zoom":
                    mode = pictrueMode.FillMode.Zoom;
                    break;
                default:
                    break;
            
            }
        }

        private void skinchange()                                       //更换背景  
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Title = "请选择图片更换背景";
            OFD.Filter = "*.jpg,*.jpeg,*.bmp,*.gif,*.ico,*.png,*.tif,*.wmf|*.jpg;*.jpeg;*.bmp;*.gif;*.ico;*.png;*.tif;*.wmf";
            string lastPath = wIniFiles.ReadString("OpenFileDialog", "lastPath", "");
            if (Directory.Exists(lastPath))
            {
                OFD.InitialDirectory = lastPath;
            }
            else if (Directory.Exists(Application.StartupPath + "\\Background"))
            {
                OFD.InitialDirectory = Application.StartupPath + "\\Background";
            }
            else
            {
                OFD.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures); 
            }

            if (OFD.ShowDialog() == DialogResult.OK)
            {
                string filename = OFD.FileName;
                FileInfo fileInfo = new FileInfo(filename);
                string parentPath = fileInfo.DirectoryName;
                Bitmap img = new Bitmap(OFD.FileName);
                Bitmap copyimg = new Bitmap(img, this.Width, this.Height);

                pictrueMode pictruemode = new pictrueMode();
                pictruemode.Image_FillRect(img,copyimg,mode);
                img.Dispose();

                // The old shared image is disposed only after the new one is built, so a picture
                // that fails to load leaves the current skin showing.
                if (frmMain.Image != null) frmMain.Image.Dispose();
                frmMain.Image = copyimg;
                this.Refresh();

                string backupFileName = Application.StartupPath + "\\Background\\backGround";
                // This saved copy is what frmMain_Load paints on the next start. File.Delete does
                // nothing for an absent file, but the Background folder must exist.
                File.Delete(backupFileName);
                File.Copy(OFD.FileName, backupFileName, true);
                // Next time the dialog opens in this folder. If the folder is gone, Background and
                // then My Pictures are tried.
                wIniFiles.WriteString("OpenFileDialog", "lastPath", parentPath);
            }
        }


        private void label2_Click(object sender, EventArgs e)          //换肤
        {
            // skinset runs first so a fill mode changed in settings applies to the picture chosen
            // next.
            skinset();
            skinchange();
        }

        private void MinimizedToNormal()                               //窗体还原
        {
            SavePoint();
            this.Visible = true;
            WindowState = FormWindowState.Normal;
        }   

        private void NormalToMinimized()                               //窗体最小化
        {
            // ShowInTaskbar is false, so once hidden the form comes back only through the tray
            // icon.
            this.Visible = false;
            WindowState = FormWindowState.Minimized;
        }

        private void SavePoint()                                       //记录位置
        {
            int x = Location.X;
            int y = Location.Y;
            Location = new System.Drawing.Point(x, y);
        }

        private string getip()                                         //getIP
        {
            try
            {
                String url = "http://iframe.ip138.com/city.asp";
                Uri uri = new Uri(url);
                System.Net.WebRequest webReq = System.Net.WebRequest.Create(uri);
                // 10000 ms: GetResponse gives up after 10 seconds.
                webReq.Timeout = 10000;
                Stream repStream = webReq.GetResponse().GetResponseStream();
                // Encoding.Default decodes the reply with the machine's ANSI code page.
                StreamReader readerReply = new StreamReader(repStream, System.Text.Encoding.Default);
                String ip = readerReply.ReadToEnd();
                // 8 is the length of "<center>", so sharp points just past the tag. If the closing
                // tag is missing, end is -1, Substring throws and the catch returns null.
                int sharp = ip.IndexOf("<center>") + 8;
                int end = ip.IndexOf("</center>", sharp);
                String myip = ip.Substring(sharp, end - sharp);
                readerReply.Close();
                repStream.Close();
                return myip;
            }
            catch (Exception e)
            {
                Debug.Print(e.Message);
                return null;
            }
        }

        private void timerIp_Tick(object sender, EventArgs e)
        {
            // 1,800,000 ms = 30 minutes between later lookups. Each tick starts a fresh background
            // thread.
            timerIp.Interval = 1800000;
            // The request runs off the UI thread so a slow response, up to the 10 s timeout, does
            // not freeze the bar.
            Thread ipThreadstr = new Thread(new ThreadStart(ip));
            ipThreadstr.Start();
        }

        String publicIp;
        private void ip()                                              // 网络请求在此线程上，界面不被卡住
        {
            publicIp = getip();
            // Controls may only be touched on the UI thread, so the label update is posted back
            // with BeginInvoke. publicIp is null after a failed lookup, which leaves the label
            // empty.
            this.BeginInvoke(new MethodInvoker(frmip));
        }

        private void frmip()
        {
            labelIp.Text = publicIp;
        }

        int timePointMinute = -1;                                      // timerNow在第0秒内触发多次，每个整点、半点只弹出一次
        private void timerNow_Tick(object sender, EventArgs e)
        {
            DateTime datenow = DateTime.Now;
            // Milliseconds are not zero-padded: 5 s and 7 ms show as ":05 7", and 5 s and 70 ms as
            // ":05 70".
            String strdatenow = datenow.ToString("yyyy-MM-dd HH:mm:ss ") + datenow.Millisecond.ToString(CultureInfo.InvariantCulture);
            labeltime.Text = strdatenow;

            frmTimePoint frmTimePoint;
            // The initial -1 matches neither 0 nor 30, so the first boundary after start is always
            // accepted. After that, only a change of minute value lets the next boundary through.
            // With both keys set to "true", two windows open.
            if ((datenow.Minute == 0 || datenow.Minute == 30) && datenow.Second == 0 && timePointMinute != datenow.Minute)
            {
                timePointMinute = datenow.Minute;
                if (wIniFiles.ReadString("HealthTips", "TimePointTwo", "") == "true")
                {
                    frmTimePoint = new frmTimePoint();
                    frmTimePoint.Show();
                }
                if (wIniFiles.ReadString("HealthTips", "TimePoint", "") == "true")
                {
                    frmTimePoint = new frmTimePoint();
                    frmTimePoint.Show();
                }
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frmSet frmSet = new frmSet();
            frmSet.StartPosition = FormStartPosition.CenterScreen;
            frmSet.ShowDialog();
        }


        #region
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.rbtWeb = new System.Windows.Forms.RadioButton();
            this.rbtNews = new System.Windows.Forms.RadioButton();
            this.rbtMap = new System.Windows.Forms.RadioButton();
            this.rbtPic = new System.Windows.Forms.RadioButton();
            this.rbtMusic = new System.Windows.Forms.RadioButton();
            this.rbtKnowledge = new System.Windows.Forms.RadioButton();
            this.rbtVideo = new System.Windows.Forms.RadioButton();
            this.btnSearch = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于本软件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出程序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.lblMin = new System.Windows.Forms.Label();
            this.lblClose = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.timerBackup = new System.Windows.Forms.Timer(this.components);
            this.timerNow = new System.Windows.Forms.Timer(this.components);
            this.labeltime = new System.Windows.Forms.Label();
            this.labelIp = new System.Windows.Forms.Label();
            this.timerIp = new System.Windows.Forms.Timer(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 1;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 21);
            this.label1.TabIndex = 19;
            this.label1.Text = "DorveTia";
            // 
            // rbtWeb
            // 
            this.rbtWeb.AutoSize = true;
            this.rbtWeb.BackColor = System.Drawing.Color.Transparent;
            this.rbtWeb.Checked = true;
            this.rbtWeb.ForeColor = System.Drawing.Color.Black;
            this.rbtWeb.Location = new System.Drawing.Point(69, 46);
            this.rbtWeb.Name = "rbtWeb";
            this.rbtWeb.Size = new System.Drawing.Size(49, 17);
            this.rbtWeb.TabIndex = 21;
            this.rbtWeb.TabStop = true;
            this.rbtWeb.Text = "网页";
            this.rbtWeb.UseVisualStyleBackColor = false;
            // 
            // rbtNews
            // 
            this.rbtNews.AutoSize = true;
            this.rbtNews.BackColor = System.Drawing.Color.Transparent;
            this.rbtNews.ForeColor = System.Drawing.Color.Black;
            this.rbtNews.Location = new System.Drawing.Point(16, 46);
            this.rbtNews.Name = "rbtNews";
            this.rbtNews.Size = new System.Drawing.Size(49, 17);
            this.rbtNews.TabIndex = 20;
            this.rbtNews.Text = "新闻";
            this.rbtNews.UseVisualStyleBackColor = false;
            // 
            // rbtMap
            // 
            this.rbtMap.AutoSize = true;
            this.rbtMap.BackColor = System.Drawing.Color.Transparent;
            this.rbtMap.ForeColor = System.Drawing.Color.Black;
            this.rbtMap.Location = new System.Drawing.Point(228, 46);
            this.rbtMap.Name = "rbtMap";
            this.rbtMap.Size = new System.Drawing.Size(49, 17);
            this.rbtMap.TabIndex = 23;
            this.rbtMap.Text = "地图";
            this.rbtMap.UseVisualStyleBackColor = false;
            // 
            // rbtPic
            // 
            this.rbtPic.AutoSize = true;
            this.rbtPic.BackColor = System.Drawing.Color.Transparent;
            this.rbtPic.ForeColor = System.Drawing.Color.Black;
            this.rbtPic.Location = new System.Drawing.Point(175, 46);
            this.rbtPic.Name = "rbtPic";
            this.rbtPic.Size = new System.Drawing.Size(49, 17);
            this.rbtPic.TabIndex = 24;
            this.rbtPic.Text = "图片";
            this.rbtPic.UseVisualStyleBackColor = false;
            // 
            // rbtMusic
            // 
            this.rbtMusic.AutoSize = true;
            this.rbtMusic.BackColor = System.Drawing.Color.Transparent;
            this.rbtMusic.ForeColor = System.Drawing.Color.Black;
            this.rbtMusic.Location = new System.Drawing.Point(122, 46);
            this.rbtMusic.Name = "rbtMusic";
            this.rbtMusic.Size = new System.Drawing.Size(49, 17);
            this.rbtMusic.TabIndex = 22;
            this.rbtMusic.Text = "音乐";
            this.rbtMusic.UseVisualStyleBackColor = false;
            // 
            // rbtKnowledge
            // 
            this.rbtKnowledge.AutoSize = true;
            this.rbtKnowledge.BackColor = System.Drawing.Color.Transparent;
            this.rbtKnowledge.ForeColor = System.Drawing.Color.Black;
            this.rbtKnowledge.Location = new System.Drawing.Point(334, 46);
            this.rbtKnowledge.Name = "rbtKnowledge";
            this.rbtKnowledge.Size = new System.Drawing.Size(49, 17);
            this.rbtKnowledge.TabIndex = 25;
            this.rbtKnowledge.Text = "知识";
            this.rbtKnowledge.UseVisualStyleBackColor = false;
            // 
            // rbtVideo
            // 
            this.rbtVideo.AutoSize = true;
            this.rbtVideo.BackColor = System.Drawing.Color.Transparent;
            this.rbtVideo.ForeColor = System.Drawing.Color.Black;
            this.rbtVideo.Location = new System.Drawing.Point(281, 46);
            this.rbtVideo.Name = "rbtVideo";
            this.rbtVideo.Size = new System.Drawing.Size(49, 17);
            this.rbtVideo.TabIndex = 26;
            this.rbtVideo.Text = "视频";
            this.rbtVideo.UseVisualStyleBackColor = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSearch.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.Location = new System.Drawing.Point(421, 79);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(66, 30);
            this.btnSearch.TabIndex = 27;
            this.btnSearch.Text = "搜狗搜索";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(16, 82);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(385, 23);
            this.textBox1.TabIndex = 28;
            this.textBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox1_MouseClick);
            this.textBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textBox1_MouseDoubleClick);
            this.textBox1.MouseEnter += new System.EventHandler(this.textBox1_MouseEnter);
            this.textBox1.MouseLeave += new System.EventHandler(this.textBox1_MouseLeave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.显示ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.关于本软件ToolStripMenuItem,
            this.退出程序ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 92);
            // 
            // 显示ToolStripMenuItem
            // 
            this.显示ToolStripMenuItem.Name = "显示ToolStripMenuItem";
            this.显示ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.显示ToolStripMenuItem.Text = "显示";
            this.显示ToolStripMenuItem.Click += new System.EventHandler(this.显示ToolStripMenuItem_Click);
            // 
            // 关于本软件ToolStripMenuItem
            // 
            this.关于本软件ToolStripMenuItem.Name = "关于本软件ToolStripMenuItem";
            this.关于本软件ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.关于本软件ToolStripMenuItem.Text = "关于本软件";
            this.关于本软件ToolStripMenuItem.Click += new System.EventHandler(this.关于本软件ToolStripMenuItem_Click);
            // 
            // 退出程序ToolStripMenuItem
            // 
            this.退出程序ToolStripMenuItem.Name = "退出程序ToolStripMenuItem";
            this.退出程序ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.退出程序ToolStripMenuItem.Text = "退出程序";
            this.退出程序ToolStripMenuItem.Click += new System.EventHandler(this.退出程序ToolStripMenuItem_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "DorveTia";
            this.notifyIcon1.Visible = true;

            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.BackColor = System.Drawing.Color.Transparent;
            this.lblMin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMin.ForeColor = System.Drawing.Color.White;
            this.lblMin.Location = new System.Drawing.Point(410, 10);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(43, 13);
            this.lblMin.TabIndex = 31;
            this.lblMin.Text = "最小化";
            this.lblMin.Click += new System.EventHandler(this.lblMin_Click);
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.BackColor = System.Drawing.Color.Transparent;
            this.lblClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClose.ForeColor = System.Drawing.Color.White;
            this.lblClose.Location = new System.Drawing.Point(457, 10);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(31, 13);
            this.lblClose.TabIndex = 30;
            this.lblClose.Text = "关闭";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(375, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 32;
            this.label2.Text = "换肤";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(340, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 13);
            this.label3.TabIndex = 34;
            this.label3.Text = "设置";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(398, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 35;
            this.label4.Text = "启动搜狗浏览器";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // timerBackup
            // 
            this.timerBackup.Tick += new System.EventHandler(this.timerBackup_Tick);
            // 
            // timerNow
            // 
            this.timerNow.Tick += new System.EventHandler(this.timerNow_Tick);
            // 
            // labeltime
            // 
            this.labeltime.AutoSize = true;
            this.labeltime.ForeColor = System.Drawing.Color.White;
            this.labeltime.Location = new System.Drawing.Point(346, 111);
            this.labeltime.Name = "labeltime";
            this.labeltime.Size = new System.Drawing.Size(26, 13);
            this.labeltime.TabIndex = 36;
            this.labeltime.Text = "time";
            // 
            // labelIp
            // 
            this.labelIp.AutoSize = true;
            this.labelIp.ForeColor = System.Drawing.Color.White;
            this.labelIp.Location = new System.Drawing.Point(17, 109);
            this.labelIp.Name = "labelIp";
            this.labelIp.Size = new System.Drawing.Size(0, 13);
            this.labelIp.TabIndex = 37;
            // 
            // timerIp
            // 
            this.timerIp.Tick += new System.EventHandler(this.timerIp_Tick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem1.Text = "设置";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(500, 128);
            this.Controls.Add(this.labelIp);
            this.Controls.Add(this.labeltime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.rbtVideo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.rbtKnowledge);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.rbtMusic);
            this.Controls.Add(this.rbtPic);
            this.Controls.Add(this.rbtMap);
            this.Controls.Add(this.rbtNews);
            this.Controls.Add(this.rbtWeb);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.label1);
            this.Name = "frmMain";
            this.ShowInTaskbar = false;
            this.Text = "DorveTia";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.MouseHover += new System.EventHandler(this.frmMain_MouseHover);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtWeb;
        private System.Windows.Forms.RadioButton rbtNews;
        private System.Windows.Forms.RadioButton rbtMap;
        private System.Windows.Forms.RadioButton rbtPic;
        private System.Windows.Forms.RadioButton rbtMusic;
        private System.Windows.Forms.RadioButton rbtKnowledge;
        private System.Windows.Forms.RadioButton rbtVideo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 显示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于本软件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出程序ToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblClose;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Timer timerBackup;
        private System.Windows.Forms.Timer timerNow;
        private System.Windows.Forms.Label labeltime;
        private System.Windows.Forms.Label labelIp;
        private System.Windows.Forms.Timer timerIp;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    }
}
