/*
 * Shows the settings kept in config.ini beside the executable and writes them back when OK is
 * clicked. Load copies each value into its control, and buttonOK_Click writes the controls back
 * one key at a time. Booleans are stored as the strings "true" and "false", so a missing or
 * misspelt value loads as unchecked. The eye-reminder colour and font are not held by any control.
 * They live in fields between Load, the dialog buttons and OK, and showChoice mirrors them onto
 * the button captions. customFileBackupAuto reads the ini directly and uses none of the form's
 * controls.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using readWriteIni;

namespace DorveTia
{
    /// <summary>
    /// 设置：显示并保存config.ini中各部分读取的设置
    /// </summary>
    public partial class frmSet : Form
    {
        /// <summary>
        /// Every read or write through this object opens config.ini again, so values written
        /// elsewhere in the meantime are picked up.
        /// </summary>
        private readonly IniFiles wIniFiles = new IniFiles(Application.StartupPath + "\\config.ini");
        // 护眼提醒的背景色（不带#）、字体和文字颜色（带#），由对话框选择
        private string eyesBackgroundColor;
        private string fontName;
        private string fontSize;
        private string fontStyle;
        private string fontColor;

        public frmSet()
        {
            InitializeComponent();
            // The hour lists hold the strings "0" to "23". A stored hour selects an entry on Load
            // only if its text matches one of them exactly, so "08" matches nothing.
            for (int hour = 0; hour < 24; hour++)
            {
                comboBoxTimeUnSoundStart.Items.Add(hour.ToString());
                comboBoxTimeUnSoundEnd.Items.Add(hour.ToString());
            }
            // The opacity list gets ten entries, "10" to "100" in steps of 10.
            for (int percent = 10; percent <= 100; percent += 10) comboBoxTimeOpacity.Items.Add(percent.ToString());
        }

        /// <summary>
        /// Keys missing from the ini read as an empty string. Checkboxes then load unchecked, text
        /// boxes load empty and setNumber leaves the number box as it is.
        /// </summary>
        private void frmSet_Load(object sender, EventArgs e)            //读取设置
        {
            MiniStart.Checked = read("NormalSet", "MiniStart") == "true";
            checkboot.Checked = read("Autorun", "checkboot") == "true";
            ScreenLockLog.Checked = read("Systeminfo", "ScreenLockLog") == "true";
            comboBoxSkin.SelectedItem = read("Skin", "Type");

            BackupStart.Checked = read("BackupStart", "Enabled") == "true";
            radioPrivate.Checked = read("radioPrivate", "checked") == "true";
            // Only radioPrivate is read. The public button is set to its opposite, so a missing
            // key gives the public choice even though a radioPublic key is also saved.
            radioPublic.Checked = !radioPrivate.Checked;
            labelLastBackup.Text = "上次备份：" + read("lastBackup", "time");
            textBoxFilePath.Text = read("CustomBackup", "FilePath");
            checkBoxAuto.Checked = read("CustomBackup", "Auto") == "true";

            TimePoint.Checked = read("HealthTips", "TimePoint") == "true";
            TimePointTwo.Checked = read("HealthTips", "TimePointTwo") == "true";
            checkBoxTimeSound.Checked = read("HealthTips", "checkBoxTimeSound") == "true";
            checkBoxTimeHumanSound.Checked = read("HealthTips", "checkBoxTimeHumanSound") == "true";
            checkBoxTimeUnSound.Checked = read("HealthTips", "checkBoxTimeUnSound") == "true";
            comboBoxTimeUnSoundStart.SelectedItem = read("HealthTips", "comboBoxTimeUnSoundStart");
            comboBoxTimeUnSoundEnd.SelectedItem = read("HealthTips", "comboBoxTimeUnSoundEnd");
            checkBoxTimeEyes.Checked = read("HealthTips", "checkBoxTimeEyes") == "true";
            setNumber(EyesMinute, read("HealthTips", "EyesMinute"));
            setNumber(EyesSecond, read("HealthTips", "EyesSecond"));
            comboBoxTimeOpacity.SelectedItem = read("HealthTips", "comboBoxTimeOpacity");
            checkBoxBackgroundImage.Checked = read("HealthTips", "checkBoxBackgroundImage") == "true";
            textBoxTimeText.Text = read("HealthTips", "textBoxTimeText");
            eyesBackgroundColor = read("HealthTips", "EyesBackgroundColor");
            fontName = read("HealthTips", "FontName");
            fontSize = read("HealthTips", "FontSize");
            fontStyle = read("HealthTips", "Style");
            fontColor = read("HealthTips", "FontColor");
            // showChoice runs last so the captions show the values just read rather than the
            // fields' initial nulls.
            showChoice();
        }

        /// <summary>
        /// Each WriteString reads and rewrites the whole file, so saving rewrites config.ini once
        /// per key. The combo boxes save their Text, which is whatever the box shows, rather than
        /// SelectedItem.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)         //保存设置
        {
            write("NormalSet", "MiniStart", MiniStart.Checked);
            write("Autorun", "checkboot", checkboot.Checked);
            write("Systeminfo", "ScreenLockLog", ScreenLockLog.Checked);
            wIniFiles.WriteString("Skin", "Type", comboBoxSkin.Text);

            write("BackupStart", "Enabled", BackupStart.Checked);
            // Both radio keys are written even though Load reads only radioPrivate.
            write("radioPublic", "checked", radioPublic.Checked);
            write("radioPrivate", "checked", radioPrivate.Checked);
            // 只保存账户名的MD5，与浏览器按账户存放数据的文件夹同名；不填则保持原值
            if (textBoxPassport.Text != "") wIniFiles.WriteString("User", "PassportMd", new getMd5Class.getMd5().creatMD5(textBoxPassport.Text));
            wIniFiles.WriteString("CustomBackup", "FilePath", textBoxFilePath.Text);
            write("CustomBackup", "Auto", checkBoxAuto.Checked);

            write("HealthTips", "TimePoint", TimePoint.Checked);
            write("HealthTips", "TimePointTwo", TimePointTwo.Checked);
            write("HealthTips", "checkBoxTimeSound", checkBoxTimeSound.Checked);
            write("HealthTips", "checkBoxTimeHumanSound", checkBoxTimeHumanSound.Checked);
            write("HealthTips", "checkBoxTimeUnSound", checkBoxTimeUnSound.Checked);
            wIniFiles.WriteString("HealthTips", "comboBoxTimeUnSoundStart", comboBoxTimeUnSoundStart.Text);
            wIniFiles.WriteString("HealthTips", "comboBoxTimeUnSoundEnd", comboBoxTimeUnSoundEnd.Text);
            write("HealthTips", "checkBoxTimeEyes", checkBoxTimeEyes.Checked);
            // Casting the NumericUpDown value to int drops any fraction, for example 2.7 is saved
            // as "2".
            wIniFiles.WriteString("HealthTips", "EyesMinute", ((int)EyesMinute.Value).ToString());
            wIniFiles.WriteString("HealthTips", "EyesSecond", ((int)EyesSecond.Value).ToString());
            wIniFiles.WriteString("HealthTips", "comboBoxTimeOpacity", comboBoxTimeOpacity.Text);
            wIniFiles.WriteString("HealthTips", "EyesBackgroundColor", eyesBackgroundColor);
            write("HealthTips", "checkBoxBackgroundImage", checkBoxBackgroundImage.Checked);
            wIniFiles.WriteString("HealthTips", "textBoxTimeText", textBoxTimeText.Text);
            // If the font dialog was never confirmed, these fields still hold what Load read, so
            // the previous font is written back unchanged.
            wIniFiles.WriteString("HealthTips", "FontName", fontName);
            wIniFiles.WriteString("HealthTips", "FontSize", fontSize);
            wIniFiles.WriteString("HealthTips", "Style", fontStyle);
            wIniFiles.WriteString("HealthTips", "FontColor", fontColor);
            // The form closes only after every key has been written.
            Close();
        }

        private void checkboot_Click(object sender, EventArgs e)        //开机启动
        {
            // 由程序自身带Autorun/Unautorun参数写注册表和config.ini，完成后显示读回的结果
            Process process = Process.Start(Application.ExecutablePath, checkboot.Checked ? "Autorun" : "Unautorun");
            // WaitForExit blocks the form until the child process ends. Reading the ini before
            // then could still show the old value.
            process.WaitForExit();
            // The checkbox shows the value read back from the ini rather than the click, so it
            // reverts if the child did not record the change.
            checkboot.Checked = read("Autorun", "checkboot") == "true";
        }

        private void buttonBrowse_Click(object sender, EventArgs e)     //选择自定义备份文件
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Title = "请选择要备份的文件";
            // The chosen path is only shown here. It reaches the ini when OK is clicked.
            if (OFD.ShowDialog() == DialogResult.OK) textBoxFilePath.Text = OFD.FileName;
        }

        private void buttonBackgroundImage_Click(object sender, EventArgs e)    //护眼提醒背景图片
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Title = "请选择护眼提醒的背景图片";
            // The text before "|" is what the dialog shows, and the semicolon-separated patterns
            // after it do the filtering.
            OFD.Filter = "*.jpg,*.jpeg,*.bmp,*.gif,*.ico,*.png,*.tif,*.wmf|*.jpg;*.jpeg;*.bmp;*.gif;*.ico;*.png;*.tif;*.wmf";
            if (OFD.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The image is copied at once, not on OK. It overwrites a file named
                    // TimeBackgroundImage with no extension, and errors such as a missing
                    // Background folder appear in a message box.
                    File.Copy(OFD.FileName, Application.StartupPath + "\\Background\\TimeBackgroundImage", true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void buttonBackgroundColor_Click(object sender, EventArgs e)    //护眼提醒背景色
        {
            ColorDialog colorDialog = new ColorDialog();
            // Cancelling leaves the previous colour. showChoice still runs, which only redraws the
            // captions.
            if (colorDialog.ShowDialog() == DialogResult.OK) eyesBackgroundColor = hex(colorDialog.Color);
            showChoice();
        }

        private void buttonFont_Click(object sender, EventArgs e)       //护眼提醒字体
        {
            FontDialog fontDialog = new FontDialog();
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                fontName = fontDialog.Font.Name;
                // Math.Round rounds halves to even, so a 10.5-point font is stored as "10" and an
                // 11.5-point font as "12".
                fontSize = ((int)Math.Round(fontDialog.Font.Size)).ToString();
                // Enum ToString gives names such as "Regular", or "Bold, Italic" when styles are
                // combined.
                fontStyle = fontDialog.Font.Style.ToString();
            }
            showChoice();
        }

        private void buttonFontColor_Click(object sender, EventArgs e)  //护眼提醒文字颜色
        {
            ColorDialog colorDialog = new ColorDialog();
            // Unlike the background colour, the text colour is stored with its "#" in front.
            if (colorDialog.ShowDialog() == DialogResult.OK) fontColor = "#" + hex(colorDialog.Color);
            showChoice();
        }

        /// <summary>
        /// 启动时备份自定义文件：[CustomBackup] Auto为true且FilePath是文件时，复制到MelrorixBackup\Custom\当天日期\
        /// </summary>
        public void customFileBackupAuto()
        {
            // A missing FilePath reads as "", and File.Exists is false for that, so nothing is
            // copied.
            string filePath = read("CustomBackup", "FilePath");
            if (read("CustomBackup", "Auto") == "true" && File.Exists(filePath))
            {
                // The invariant culture keeps the folder name in yyyy-MM-dd Gregorian digits
                // whatever the user's culture. Repeat runs on the same day share one folder.
                string backupPathCustom = Application.StartupPath + "\\MelrorixBackup\\Custom\\" + DateTime.Now.ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo) + "\\";
                try
                {
                    if (!Directory.Exists(backupPathCustom)) Directory.CreateDirectory(backupPathCustom);
                    // The overwrite flag means a later run on the same day replaces that day's
                    // copy.
                    File.Copy(filePath, backupPathCustom + Path.GetFileName(filePath), true);
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
        }

        private string read(string section, string key)
        {
            // Missing files, sections and keys all come back as "".
            return wIniFiles.ReadString(section, key, "");
        }

        private void write(string section, string key, bool value)
        {
            wIniFiles.WriteString(section, key, value ? "true" : "false");
        }

        /// <summary>
        /// A parsable value is clamped into the box's range, for example "75" in a box whose
        /// Maximum is 59 gives 59. Text that does not parse, "" included, leaves the box unchanged.
        /// Parsing uses the current culture.
        /// </summary>
        private static void setNumber(NumericUpDown box, string value)
        {
            decimal number;
            if (decimal.TryParse(value, out number)) box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, number));
        }

        /// <summary>
        /// Alpha is dropped, giving six upper-case hex digits, for example R=255, G=128, B=0 gives
        /// "FF8000".
        /// </summary>
        private static string hex(Color color)
        {
            return color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>
        /// When nothing was stored the captions read "#" and "，，" because the fields hold empty
        /// strings.
        /// </summary>
        private void showChoice()
        {
            buttonBackgroundColor.Text = "#" + eyesBackgroundColor;
            buttonFont.Text = fontName + "，" + fontSize + "，" + fontStyle;
            buttonFontColor.Text = fontColor;
        }
    }
}
