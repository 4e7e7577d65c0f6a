/*
 * Checks that the settings dialog writes its values to config.ini and reads them back on its next
 * Load. Each test changes controls found by field name, runs the OK handler through reflection and
 * then reads the INI, which TestHost restores afterwards. A further test drives the automatic
 * custom backup, using only the INI keys and the backup folder beside the program.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DorveTia;
using Xunit;

public class SettingsTests : TestHost
{
    [Fact]
    public void Ok_WritesTheChangedValues_AndTheDialogShowsThemAgain()
    {
        using (frmSet set = Show(new frmSet()))
        {
            // These are the values of config.ini as shipped, which TestHost restores before the
            // next test.
            Assert.Equal("Struk", Get<ComboBox>(set, "comboBoxSkin").SelectedItem);
            Assert.True(Get<RadioButton>(set, "radioPublic").Checked);
            Get<ComboBox>(set, "comboBoxSkin").SelectedItem = "Zoom";
            Get<NumericUpDown>(set, "EyesMinute").Value = 7;
            Get<CheckBox>(set, "checkBoxTimeEyes").Checked = true;
            Get<RadioButton>(set, "radioPrivate").Checked = true;
            Call(set, "buttonOK_Click", null, EventArgs.Empty);
        }
        // Every value is stored as text, so the number is "7" and the booleans are lower-case
        // "true" and "false".
        Assert.Equal("Zoom", Ini.ReadString("Skin", "Type", ""));
        Assert.Equal("7", Ini.ReadString("HealthTips", "EyesMinute", ""));
        Assert.Equal("true", Ini.ReadString("HealthTips", "checkBoxTimeEyes", ""));
        // Each radio button is stored in its own section under a "checked" key.
        Assert.Equal("true", Ini.ReadString("radioPrivate", "checked", ""));
        Assert.Equal("false", Ini.ReadString("radioPublic", "checked", ""));
        using (frmSet set = Show(new frmSet()))
        {
            Assert.Equal("Zoom", Get<ComboBox>(set, "comboBoxSkin").SelectedItem);
            Assert.Equal(7, Get<NumericUpDown>(set, "EyesMinute").Value);
            Assert.True(Get<CheckBox>(set, "checkBoxTimeEyes").Checked);
            Assert.True(Get<RadioButton>(set, "radioPrivate").Checked);
        }
    }

    [Fact]
    public void Ok_StoresTheAccountAsItsMd5_AndKeepsItWhenTheBoxIsLeftEmpty()
    {
        // The expected value is the lower-case hex of the MD5 of the UTF-16LE bytes, with no
        // dashes: 32 characters.
        string md5 = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.Unicode.GetBytes("alice"))).Replace("-", "").ToLowerInvariant();
        using (frmSet set = Show(new frmSet()))
        {
            Get<TextBox>(set, "textBoxPassport").Text = "alice";
            Call(set, "buttonOK_Click", null, EventArgs.Empty);
        }
        Assert.Equal(md5, Ini.ReadString("User", "PassportMd", ""));
        using (frmSet set = Show(new frmSet()))
        {
            // The passport box starts empty, so this OK must leave the stored hash unchanged.
            Call(set, "buttonOK_Click", null, EventArgs.Empty);
        }
        Assert.Equal(md5, Ini.ReadString("User", "PassportMd", ""));
    }

    [Fact]
    public void CustomFileBackupAuto_CopiesTheFile_OnlyWhenAutoIsTrue()
    {
        string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        File.WriteAllText(file, "data");
        string folder = Path.Combine(Dir, "MelrorixBackup", "Custom");
        string copy = Path.Combine(folder, DateTime.Now.ToString("yyyy-MM-dd"), Path.GetFileName(file));
        Ini.WriteString("CustomBackup", "FilePath", file);
        try
        {
            // The INI has no Auto key yet, so this call must not copy the file.
            new frmSet().customFileBackupAuto();
            Assert.False(File.Exists(copy));
            Ini.WriteString("CustomBackup", "Auto", "true");
            new frmSet().customFileBackupAuto();
            Assert.Equal("data", File.ReadAllText(copy));
        }
        finally
        {
            File.Delete(file);
            // Deleting recursively removes the dated folder and the copy; the INI keys are reset
            // by TestHost.Dispose.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
        }
    }
}
