namespace DorveTia
{
    partial class frmSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageNormal = new System.Windows.Forms.TabPage();
            this.tabPageBackup = new System.Windows.Forms.TabPage();
            this.tabPageHealth = new System.Windows.Forms.TabPage();
            this.MiniStart = new System.Windows.Forms.CheckBox();
            this.checkboot = new System.Windows.Forms.CheckBox();
            this.ScreenLockLog = new System.Windows.Forms.CheckBox();
            this.labelSkin = new System.Windows.Forms.Label();
            this.comboBoxSkin = new System.Windows.Forms.ComboBox();
            this.labelSkinTip = new System.Windows.Forms.Label();
            this.BackupStart = new System.Windows.Forms.CheckBox();
            this.radioPublic = new System.Windows.Forms.RadioButton();
            this.radioPrivate = new System.Windows.Forms.RadioButton();
            this.labelPassport = new System.Windows.Forms.Label();
            this.textBoxPassport = new System.Windows.Forms.TextBox();
            this.labelLastBackup = new System.Windows.Forms.Label();
            this.labelCustom = new System.Windows.Forms.Label();
            this.textBoxFilePath = new System.Windows.Forms.TextBox();
            this.buttonBrowse = new System.Windows.Forms.Button();
            this.checkBoxAuto = new System.Windows.Forms.CheckBox();
            this.TimePoint = new System.Windows.Forms.CheckBox();
            this.TimePointTwo = new System.Windows.Forms.CheckBox();
            this.checkBoxTimeSound = new System.Windows.Forms.CheckBox();
            this.checkBoxTimeHumanSound = new System.Windows.Forms.CheckBox();
            this.checkBoxTimeUnSound = new System.Windows.Forms.CheckBox();
            this.labelUnSound = new System.Windows.Forms.Label();
            this.comboBoxTimeUnSoundStart = new System.Windows.Forms.ComboBox();
            this.labelUnSoundTo = new System.Windows.Forms.Label();
            this.comboBoxTimeUnSoundEnd = new System.Windows.Forms.ComboBox();
            this.labelUnSoundEnd = new System.Windows.Forms.Label();
            this.checkBoxTimeEyes = new System.Windows.Forms.CheckBox();
            this.labelEyesMinute = new System.Windows.Forms.Label();
            this.EyesMinute = new System.Windows.Forms.NumericUpDown();
            this.labelEyesSecond = new System.Windows.Forms.Label();
            this.EyesSecond = new System.Windows.Forms.NumericUpDown();
            this.labelEyesSecondEnd = new System.Windows.Forms.Label();
            this.labelOpacity = new System.Windows.Forms.Label();
            this.comboBoxTimeOpacity = new System.Windows.Forms.ComboBox();
            this.labelOpacityEnd = new System.Windows.Forms.Label();
            this.labelBackgroundColor = new System.Windows.Forms.Label();
            this.buttonBackgroundColor = new System.Windows.Forms.Button();
            this.checkBoxBackgroundImage = new System.Windows.Forms.CheckBox();
            this.buttonBackgroundImage = new System.Windows.Forms.Button();
            this.labelTimeText = new System.Windows.Forms.Label();
            this.textBoxTimeText = new System.Windows.Forms.TextBox();
            this.labelFont = new System.Windows.Forms.Label();
            this.buttonFont = new System.Windows.Forms.Button();
            this.labelFontColor = new System.Windows.Forms.Label();
            this.buttonFontColor = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageNormal.SuspendLayout();
            this.tabPageBackup.SuspendLayout();
            this.tabPageHealth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EyesMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EyesSecond)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageNormal);
            this.tabControl1.Controls.Add(this.tabPageBackup);
            this.tabControl1.Controls.Add(this.tabPageHealth);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(416, 372);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageNormal
            // 
            this.tabPageNormal.Controls.Add(this.MiniStart);
            this.tabPageNormal.Controls.Add(this.checkboot);
            this.tabPageNormal.Controls.Add(this.ScreenLockLog);
            this.tabPageNormal.Controls.Add(this.labelSkin);
            this.tabPageNormal.Controls.Add(this.comboBoxSkin);
            this.tabPageNormal.Controls.Add(this.labelSkinTip);
            this.tabPageNormal.Location = new System.Drawing.Point(4, 22);
            this.tabPageNormal.Name = "tabPageNormal";
            this.tabPageNormal.Size = new System.Drawing.Size(408, 346);
            this.tabPageNormal.TabIndex = 1;
            this.tabPageNormal.Text = "常规";
            this.tabPageNormal.UseVisualStyleBackColor = true;
            // 
            // tabPageBackup
            // 
            this.tabPageBackup.Controls.Add(this.BackupStart);
            this.tabPageBackup.Controls.Add(this.radioPublic);
            this.tabPageBackup.Controls.Add(this.radioPrivate);
            this.tabPageBackup.Controls.Add(this.labelPassport);
            this.tabPageBackup.Controls.Add(this.textBoxPassport);
            this.tabPageBackup.Controls.Add(this.labelLastBackup);
            this.tabPageBackup.Controls.Add(this.labelCustom);
            this.tabPageBackup.Controls.Add(this.textBoxFilePath);
            this.tabPageBackup.Controls.Add(this.buttonBrowse);
            this.tabPageBackup.Controls.Add(this.checkBoxAuto);
            this.tabPageBackup.Location = new System.Drawing.Point(4, 22);
            this.tabPageBackup.Name = "tabPageBackup";
            this.tabPageBackup.Size = new System.Drawing.Size(408, 346);
            this.tabPageBackup.TabIndex = 2;
            this.tabPageBackup.Text = "备份";
            this.tabPageBackup.UseVisualStyleBackColor = true;
            // 
            // tabPageHealth
            // 
            this.tabPageHealth.Controls.Add(this.TimePoint);
            this.tabPageHealth.Controls.Add(this.TimePointTwo);
            this.tabPageHealth.Controls.Add(this.checkBoxTimeSound);
            this.tabPageHealth.Controls.Add(this.checkBoxTimeHumanSound);
            this.tabPageHealth.Controls.Add(this.checkBoxTimeUnSound);
            this.tabPageHealth.Controls.Add(this.labelUnSound);
            this.tabPageHealth.Controls.Add(this.comboBoxTimeUnSoundStart);
            this.tabPageHealth.Controls.Add(this.labelUnSoundTo);
            this.tabPageHealth.Controls.Add(this.comboBoxTimeUnSoundEnd);
            this.tabPageHealth.Controls.Add(this.labelUnSoundEnd);
            this.tabPageHealth.Controls.Add(this.checkBoxTimeEyes);
            this.tabPageHealth.Controls.Add(this.labelEyesMinute);
            this.tabPageHealth.Controls.Add(this.EyesMinute);
            this.tabPageHealth.Controls.Add(this.labelEyesSecond);
            this.tabPageHealth.Controls.Add(this.EyesSecond);
            this.tabPageHealth.Controls.Add(this.labelEyesSecondEnd);
            this.tabPageHealth.Controls.Add(this.labelOpacity);
            this.tabPageHealth.Controls.Add(this.comboBoxTimeOpacity);
            this.tabPageHealth.Controls.Add(this.labelOpacityEnd);
            this.tabPageHealth.Controls.Add(this.labelBackgroundColor);
            this.tabPageHealth.Controls.Add(this.buttonBackgroundColor);
            this.tabPageHealth.Controls.Add(this.checkBoxBackgroundImage);
            this.tabPageHealth.Controls.Add(this.buttonBackgroundImage);
            this.tabPageHealth.Controls.Add(this.labelTimeText);
            this.tabPageHealth.Controls.Add(this.textBoxTimeText);
            this.tabPageHealth.Controls.Add(this.labelFont);
            this.tabPageHealth.Controls.Add(this.buttonFont);
            this.tabPageHealth.Controls.Add(this.labelFontColor);
            this.tabPageHealth.Controls.Add(this.buttonFontColor);
            this.tabPageHealth.Location = new System.Drawing.Point(4, 22);
            this.tabPageHealth.Name = "tabPageHealth";
            this.tabPageHealth.Size = new System.Drawing.Size(408, 346);
            this.tabPageHealth.TabIndex = 3;
            this.tabPageHealth.Text = "健康提示";
            this.tabPageHealth.UseVisualStyleBackColor = true;
            // 
            // MiniStart
            // 
            this.MiniStart.AutoSize = true;
            this.MiniStart.Location = new System.Drawing.Point(16, 16);
            this.MiniStart.Name = "MiniStart";
            this.MiniStart.TabIndex = 4;
            this.MiniStart.Text = "启动时最小化到托盘";
            // 
            // checkboot
            // 
            this.checkboot.AutoSize = true;
            this.checkboot.Location = new System.Drawing.Point(16, 44);
            this.checkboot.Name = "checkboot";
            this.checkboot.TabIndex = 5;
            this.checkboot.Text = "开机启动";
            this.checkboot.Click += new System.EventHandler(this.checkboot_Click);
            // 
            // ScreenLockLog
            // 
            this.ScreenLockLog.AutoSize = true;
            this.ScreenLockLog.Location = new System.Drawing.Point(16, 72);
            this.ScreenLockLog.Name = "ScreenLockLog";
            this.ScreenLockLog.TabIndex = 6;
            this.ScreenLockLog.Text = "记录锁屏和解锁时间（ScreenLockLog.txt）";
            // 
            // labelSkin
            // 
            this.labelSkin.AutoSize = true;
            this.labelSkin.Location = new System.Drawing.Point(16, 108);
            this.labelSkin.Name = "labelSkin";
            this.labelSkin.TabIndex = 7;
            this.labelSkin.Text = "皮肤显示方式";
            // 
            // comboBoxSkin
            // 
            this.comboBoxSkin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSkin.Items.AddRange(new object[] {
            "Titel",
            "Center",
            "Struk",
            "Zoom"});
            this.comboBoxSkin.Location = new System.Drawing.Point(110, 104);
            this.comboBoxSkin.Name = "comboBoxSkin";
            this.comboBoxSkin.Size = new System.Drawing.Size(100, 21);
            this.comboBoxSkin.TabIndex = 8;
            // 
            // labelSkinTip
            // 
            this.labelSkinTip.AutoSize = true;
            this.labelSkinTip.Location = new System.Drawing.Point(16, 136);
            this.labelSkinTip.Name = "labelSkinTip";
            this.labelSkinTip.TabIndex = 9;
            this.labelSkinTip.Text = "Titel 平铺，Center 居中，Struk 拉伸，Zoom 按比例缩放";
            // 
            // BackupStart
            // 
            this.BackupStart.AutoSize = true;
            this.BackupStart.Location = new System.Drawing.Point(16, 16);
            this.BackupStart.Name = "BackupStart";
            this.BackupStart.TabIndex = 10;
            this.BackupStart.Text = "自动备份浏览器数据（启动3分钟后开始，每天一次）";
            // 
            // radioPublic
            // 
            this.radioPublic.AutoSize = true;
            this.radioPublic.Location = new System.Drawing.Point(32, 44);
            this.radioPublic.Name = "radioPublic";
            this.radioPublic.TabIndex = 11;
            this.radioPublic.Text = "公共数据";
            // 
            // radioPrivate
            // 
            this.radioPrivate.AutoSize = true;
            this.radioPrivate.Location = new System.Drawing.Point(32, 70);
            this.radioPrivate.Name = "radioPrivate";
            this.radioPrivate.TabIndex = 12;
            this.radioPrivate.Text = "账户数据";
            // 
            // labelPassport
            // 
            this.labelPassport.AutoSize = true;
            this.labelPassport.Location = new System.Drawing.Point(150, 72);
            this.labelPassport.Name = "labelPassport";
            this.labelPassport.TabIndex = 13;
            this.labelPassport.Text = "账户名";
            // 
            // textBoxPassport
            // 
            this.textBoxPassport.Location = new System.Drawing.Point(196, 68);
            this.textBoxPassport.Name = "textBoxPassport";
            this.textBoxPassport.Size = new System.Drawing.Size(190, 21);
            this.textBoxPassport.TabIndex = 14;
            // 
            // labelLastBackup
            // 
            this.labelLastBackup.AutoSize = true;
            this.labelLastBackup.Location = new System.Drawing.Point(16, 102);
            this.labelLastBackup.Name = "labelLastBackup";
            this.labelLastBackup.TabIndex = 15;
            this.labelLastBackup.Text = "上次备份：";
            // 
            // labelCustom
            // 
            this.labelCustom.AutoSize = true;
            this.labelCustom.Location = new System.Drawing.Point(16, 140);
            this.labelCustom.Name = "labelCustom";
            this.labelCustom.TabIndex = 16;
            this.labelCustom.Text = "自定义备份文件";
            // 
            // textBoxFilePath
            // 
            this.textBoxFilePath.Location = new System.Drawing.Point(16, 160);
            this.textBoxFilePath.Name = "textBoxFilePath";
            this.textBoxFilePath.Size = new System.Drawing.Size(300, 21);
            this.textBoxFilePath.TabIndex = 17;
            // 
            // buttonBrowse
            // 
            this.buttonBrowse.Location = new System.Drawing.Point(322, 158);
            this.buttonBrowse.Name = "buttonBrowse";
            this.buttonBrowse.Size = new System.Drawing.Size(66, 25);
            this.buttonBrowse.TabIndex = 18;
            this.buttonBrowse.Text = "浏览";
            this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
            // 
            // checkBoxAuto
            // 
            this.checkBoxAuto.AutoSize = true;
            this.checkBoxAuto.Location = new System.Drawing.Point(16, 190);
            this.checkBoxAuto.Name = "checkBoxAuto";
            this.checkBoxAuto.TabIndex = 19;
            this.checkBoxAuto.Text = "启动时自动备份该文件";
            // 
            // TimePoint
            // 
            this.TimePoint.AutoSize = true;
            this.TimePoint.Location = new System.Drawing.Point(16, 10);
            this.TimePoint.Name = "TimePoint";
            this.TimePoint.TabIndex = 20;
            this.TimePoint.Text = "整点和半点显示时间";
            // 
            // TimePointTwo
            // 
            this.TimePointTwo.AutoSize = true;
            this.TimePointTwo.Location = new System.Drawing.Point(16, 34);
            this.TimePointTwo.Name = "TimePointTwo";
            this.TimePointTwo.TabIndex = 21;
            this.TimePointTwo.Text = "整点和半点再显示一个时间窗口";
            // 
            // checkBoxTimeSound
            // 
            this.checkBoxTimeSound.AutoSize = true;
            this.checkBoxTimeSound.Location = new System.Drawing.Point(16, 58);
            this.checkBoxTimeSound.Name = "checkBoxTimeSound";
            this.checkBoxTimeSound.TabIndex = 22;
            this.checkBoxTimeSound.Text = "整点响铃";
            // 
            // checkBoxTimeHumanSound
            // 
            this.checkBoxTimeHumanSound.AutoSize = true;
            this.checkBoxTimeHumanSound.Location = new System.Drawing.Point(150, 58);
            this.checkBoxTimeHumanSound.Name = "checkBoxTimeHumanSound";
            this.checkBoxTimeHumanSound.TabIndex = 23;
            this.checkBoxTimeHumanSound.Text = "整点语音报时";
            // 
            // checkBoxTimeUnSound
            // 
            this.checkBoxTimeUnSound.AutoSize = true;
            this.checkBoxTimeUnSound.Location = new System.Drawing.Point(16, 82);
            this.checkBoxTimeUnSound.Name = "checkBoxTimeUnSound";
            this.checkBoxTimeUnSound.TabIndex = 24;
            this.checkBoxTimeUnSound.Text = "每个整点都报时";
            // 
            // labelUnSound
            // 
            this.labelUnSound.AutoSize = true;
            this.labelUnSound.Location = new System.Drawing.Point(16, 110);
            this.labelUnSound.Name = "labelUnSound";
            this.labelUnSound.TabIndex = 25;
            this.labelUnSound.Text = "否则不报时：从";
            // 
            // comboBoxTimeUnSoundStart
            // 
            this.comboBoxTimeUnSoundStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeUnSoundStart.Location = new System.Drawing.Point(110, 106);
            this.comboBoxTimeUnSoundStart.Name = "comboBoxTimeUnSoundStart";
            this.comboBoxTimeUnSoundStart.Size = new System.Drawing.Size(50, 21);
            this.comboBoxTimeUnSoundStart.TabIndex = 26;
            // 
            // labelUnSoundTo
            // 
            this.labelUnSoundTo.AutoSize = true;
            this.labelUnSoundTo.Location = new System.Drawing.Point(164, 110);
            this.labelUnSoundTo.Name = "labelUnSoundTo";
            this.labelUnSoundTo.TabIndex = 27;
            this.labelUnSoundTo.Text = "点到";
            // 
            // comboBoxTimeUnSoundEnd
            // 
            this.comboBoxTimeUnSoundEnd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeUnSoundEnd.Location = new System.Drawing.Point(196, 106);
            this.comboBoxTimeUnSoundEnd.Name = "comboBoxTimeUnSoundEnd";
            this.comboBoxTimeUnSoundEnd.Size = new System.Drawing.Size(50, 21);
            this.comboBoxTimeUnSoundEnd.TabIndex = 28;
            // 
            // labelUnSoundEnd
            // 
            this.labelUnSoundEnd.AutoSize = true;
            this.labelUnSoundEnd.Location = new System.Drawing.Point(250, 110);
            this.labelUnSoundEnd.Name = "labelUnSoundEnd";
            this.labelUnSoundEnd.TabIndex = 29;
            this.labelUnSoundEnd.Text = "点";
            // 
            // checkBoxTimeEyes
            // 
            this.checkBoxTimeEyes.AutoSize = true;
            this.checkBoxTimeEyes.Location = new System.Drawing.Point(16, 140);
            this.checkBoxTimeEyes.Name = "checkBoxTimeEyes";
            this.checkBoxTimeEyes.TabIndex = 30;
            this.checkBoxTimeEyes.Text = "护眼提醒";
            // 
            // labelEyesMinute
            // 
            this.labelEyesMinute.AutoSize = true;
            this.labelEyesMinute.Location = new System.Drawing.Point(16, 168);
            this.labelEyesMinute.Name = "labelEyesMinute";
            this.labelEyesMinute.TabIndex = 31;
            this.labelEyesMinute.Text = "每隔";
            // 
            // EyesMinute
            // 
            this.EyesMinute.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.EyesMinute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EyesMinute.Location = new System.Drawing.Point(50, 164);
            this.EyesMinute.Name = "EyesMinute";
            this.EyesMinute.Size = new System.Drawing.Size(50, 21);
            this.EyesMinute.TabIndex = 32;
            // 
            // labelEyesSecond
            // 
            this.labelEyesSecond.AutoSize = true;
            this.labelEyesSecond.Location = new System.Drawing.Point(104, 168);
            this.labelEyesSecond.Name = "labelEyesSecond";
            this.labelEyesSecond.TabIndex = 33;
            this.labelEyesSecond.Text = "分钟提醒一次，显示";
            // 
            // EyesSecond
            // 
            this.EyesSecond.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.EyesSecond.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EyesSecond.Location = new System.Drawing.Point(220, 164);
            this.EyesSecond.Name = "EyesSecond";
            this.EyesSecond.Size = new System.Drawing.Size(50, 21);
            this.EyesSecond.TabIndex = 34;
            // 
            // labelEyesSecondEnd
            // 
            this.labelEyesSecondEnd.AutoSize = true;
            this.labelEyesSecondEnd.Location = new System.Drawing.Point(274, 168);
            this.labelEyesSecondEnd.Name = "labelEyesSecondEnd";
            this.labelEyesSecondEnd.TabIndex = 35;
            this.labelEyesSecondEnd.Text = "秒";
            // 
            // labelOpacity
            // 
            this.labelOpacity.AutoSize = true;
            this.labelOpacity.Location = new System.Drawing.Point(16, 198);
            this.labelOpacity.Name = "labelOpacity";
            this.labelOpacity.TabIndex = 36;
            this.labelOpacity.Text = "不透明度";
            // 
            // comboBoxTimeOpacity
            // 
            this.comboBoxTimeOpacity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeOpacity.Location = new System.Drawing.Point(80, 194);
            this.comboBoxTimeOpacity.Name = "comboBoxTimeOpacity";
            this.comboBoxTimeOpacity.Size = new System.Drawing.Size(50, 21);
            this.comboBoxTimeOpacity.TabIndex = 37;
            // 
            // labelOpacityEnd
            // 
            this.labelOpacityEnd.AutoSize = true;
            this.labelOpacityEnd.Location = new System.Drawing.Point(134, 198);
            this.labelOpacityEnd.Name = "labelOpacityEnd";
            this.labelOpacityEnd.TabIndex = 38;
            this.labelOpacityEnd.Text = "%";
            // 
            // labelBackgroundColor
            // 
            this.labelBackgroundColor.AutoSize = true;
            this.labelBackgroundColor.Location = new System.Drawing.Point(170, 198);
            this.labelBackgroundColor.Name = "labelBackgroundColor";
            this.labelBackgroundColor.TabIndex = 39;
            this.labelBackgroundColor.Text = "背景颜色";
            // 
            // buttonBackgroundColor
            // 
            this.buttonBackgroundColor.Location = new System.Drawing.Point(234, 193);
            this.buttonBackgroundColor.Name = "buttonBackgroundColor";
            this.buttonBackgroundColor.Size = new System.Drawing.Size(100, 25);
            this.buttonBackgroundColor.TabIndex = 40;
            this.buttonBackgroundColor.Click += new System.EventHandler(this.buttonBackgroundColor_Click);
            // 
            // checkBoxBackgroundImage
            // 
            this.checkBoxBackgroundImage.AutoSize = true;
            this.checkBoxBackgroundImage.Location = new System.Drawing.Point(16, 226);
            this.checkBoxBackgroundImage.Name = "checkBoxBackgroundImage";
            this.checkBoxBackgroundImage.TabIndex = 41;
            this.checkBoxBackgroundImage.Text = "使用背景图片";
            // 
            // buttonBackgroundImage
            // 
            this.buttonBackgroundImage.Location = new System.Drawing.Point(170, 222);
            this.buttonBackgroundImage.Name = "buttonBackgroundImage";
            this.buttonBackgroundImage.Size = new System.Drawing.Size(100, 25);
            this.buttonBackgroundImage.TabIndex = 42;
            this.buttonBackgroundImage.Text = "选择图片";
            this.buttonBackgroundImage.Click += new System.EventHandler(this.buttonBackgroundImage_Click);
            // 
            // labelTimeText
            // 
            this.labelTimeText.AutoSize = true;
            this.labelTimeText.Location = new System.Drawing.Point(16, 258);
            this.labelTimeText.Name = "labelTimeText";
            this.labelTimeText.TabIndex = 43;
            this.labelTimeText.Text = "提醒文字";
            // 
            // textBoxTimeText
            // 
            this.textBoxTimeText.Location = new System.Drawing.Point(80, 254);
            this.textBoxTimeText.Name = "textBoxTimeText";
            this.textBoxTimeText.Size = new System.Drawing.Size(310, 21);
            this.textBoxTimeText.TabIndex = 44;
            // 
            // labelFont
            // 
            this.labelFont.AutoSize = true;
            this.labelFont.Location = new System.Drawing.Point(16, 288);
            this.labelFont.Name = "labelFont";
            this.labelFont.TabIndex = 45;
            this.labelFont.Text = "字体";
            // 
            // buttonFont
            // 
            this.buttonFont.Location = new System.Drawing.Point(80, 283);
            this.buttonFont.Name = "buttonFont";
            this.buttonFont.Size = new System.Drawing.Size(310, 25);
            this.buttonFont.TabIndex = 46;
            this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
            // 
            // labelFontColor
            // 
            this.labelFontColor.AutoSize = true;
            this.labelFontColor.Location = new System.Drawing.Point(16, 318);
            this.labelFontColor.Name = "labelFontColor";
            this.labelFontColor.TabIndex = 47;
            this.labelFontColor.Text = "文字颜色";
            // 
            // buttonFontColor
            // 
            this.buttonFontColor.Location = new System.Drawing.Point(80, 313);
            this.buttonFontColor.Name = "buttonFontColor";
            this.buttonFontColor.Size = new System.Drawing.Size(100, 25);
            this.buttonFontColor.TabIndex = 48;
            this.buttonFontColor.Click += new System.EventHandler(this.buttonFontColor_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(272, 394);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 49;
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(353, 394);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 50;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // frmSet
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(440, 431);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.frmSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.EyesMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EyesSecond)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPageNormal.ResumeLayout(false);
            this.tabPageNormal.PerformLayout();
            this.tabPageBackup.ResumeLayout(false);
            this.tabPageBackup.PerformLayout();
            this.tabPageHealth.ResumeLayout(false);
            this.tabPageHealth.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageNormal;
        private System.Windows.Forms.TabPage tabPageBackup;
        private System.Windows.Forms.TabPage tabPageHealth;
        private System.Windows.Forms.CheckBox MiniStart;
        private System.Windows.Forms.CheckBox checkboot;
        private System.Windows.Forms.CheckBox ScreenLockLog;
        private System.Windows.Forms.Label labelSkin;
        private System.Windows.Forms.ComboBox comboBoxSkin;
        private System.Windows.Forms.Label labelSkinTip;
        private System.Windows.Forms.CheckBox BackupStart;
        private System.Windows.Forms.RadioButton radioPublic;
        private System.Windows.Forms.RadioButton radioPrivate;
        private System.Windows.Forms.Label labelPassport;
        private System.Windows.Forms.TextBox textBoxPassport;
        private System.Windows.Forms.Label labelLastBackup;
        private System.Windows.Forms.Label labelCustom;
        private System.Windows.Forms.TextBox textBoxFilePath;
        private System.Windows.Forms.Button buttonBrowse;
        private System.Windows.Forms.CheckBox checkBoxAuto;
        private System.Windows.Forms.CheckBox TimePoint;
        private System.Windows.Forms.CheckBox TimePointTwo;
        private System.Windows.Forms.CheckBox checkBoxTimeSound;
        private System.Windows.Forms.CheckBox checkBoxTimeHumanSound;
        private System.Windows.Forms.CheckBox checkBoxTimeUnSound;
        private System.Windows.Forms.Label labelUnSound;
        private System.Windows.Forms.ComboBox comboBoxTimeUnSoundStart;
        private System.Windows.Forms.Label labelUnSoundTo;
        private System.Windows.Forms.ComboBox comboBoxTimeUnSoundEnd;
        private System.Windows.Forms.Label labelUnSoundEnd;
        private System.Windows.Forms.CheckBox checkBoxTimeEyes;
        private System.Windows.Forms.Label labelEyesMinute;
        private System.Windows.Forms.NumericUpDown EyesMinute;
        private System.Windows.Forms.Label labelEyesSecond;
        private System.Windows.Forms.NumericUpDown EyesSecond;
        private System.Windows.Forms.Label labelEyesSecondEnd;
        private System.Windows.Forms.Label labelOpacity;
        private System.Windows.Forms.ComboBox comboBoxTimeOpacity;
        private System.Windows.Forms.Label labelOpacityEnd;
        private System.Windows.Forms.Label labelBackgroundColor;
        private System.Windows.Forms.Button buttonBackgroundColor;
        private System.Windows.Forms.CheckBox checkBoxBackgroundImage;
        private System.Windows.Forms.Button buttonBackgroundImage;
        private System.Windows.Forms.Label labelTimeText;
        private System.Windows.Forms.TextBox textBoxTimeText;
        private System.Windows.Forms.Label labelFont;
        private System.Windows.Forms.Button buttonFont;
        private System.Windows.Forms.Label labelFontColor;
        private System.Windows.Forms.Button buttonFontColor;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
