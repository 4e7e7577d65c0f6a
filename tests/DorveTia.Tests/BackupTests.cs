/*
 * Tests frmMain's backup by calling its private members through TestHost's Call and Get helpers.
 * Each test gets a new instance, so the constructor points AppData at a fresh random temp folder
 * that holds the browser profile. Dispose restores AppData and deletes both that folder and the
 * MelrorixBackup folder under the test output.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DorveTia;
using Xunit;

public class BackupTests : TestHost
{
    private readonly string appData = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    /// <summary>
    /// The saved value is restored in Dispose. If it was null, setting it back removes the
    /// variable.
    /// </summary>
    private readonly string oldAppData = Environment.GetEnvironmentVariable("AppData");
    private readonly string backup = Path.Combine(Dir, "MelrorixBackup");
    /// <summary>
    /// Formatted in the current culture, which yields the same yyyy-MM-dd digits as the form's
    /// invariant format under a Gregorian calendar.
    /// </summary>
    private readonly string today = DateTime.Now.ToString("yyyy-MM-dd");

    public BackupTests()
    {
        Environment.SetEnvironmentVariable("AppData", appData);
    }

    public override void Dispose()
    {
        Environment.SetEnvironmentVariable("AppData", oldAppData);
        if (Directory.Exists(appData)) Directory.Delete(appData, true);
        if (Directory.Exists(backup)) Directory.Delete(backup, true);
        base.Dispose();
    }

    private string Profile(params string[] folders)
    {
        // With no folders this is the shared profile folder used by the public backup. A folder
        // name selects a per-account profile.
        string profile = Path.Combine(appData, "MelrorixExplorer", Path.Combine(folders));
        Directory.CreateDirectory(profile);
        return profile;
    }

    [Fact]
    public void Backup_StartsThreeMinutesAfterStart_OnlyWhenEnabled()
    {
        using (frmMain form = new frmMain())
        {
            // The ini has no BackupStart Enabled key here, so the timer stays off. Once the key
            // reads "true", the timer starts with 180000 ms, three minutes.
            Call(form, "backup");
            Assert.False(Get<Timer>(form, "timerBackup").Enabled);
            Ini.WriteString("BackupStart", "Enabled", "true");
            Call(form, "backup");
            Assert.True(Get<Timer>(form, "timerBackup").Enabled);
            Assert.Equal(180000, Get<Timer>(form, "timerBackup").Interval);
        }
    }

    [Fact]
    public void PublicBackup_CopiesTheProfile_WritesTheTime_AndSkipsADayAlreadyBackedUp()
    {
        string profile = Profile();
        File.WriteAllText(Path.Combine(profile, "adbdata.dat"), "one");
        File.WriteAllText(Path.Combine(profile, "Favorite2.dat"), "favourites");
        string copied = Path.Combine(backup, "Public", today);
        using (frmMain form = new frmMain())
        {
            // One tick copies the profile files. After that the interval becomes 600000 ms, ten
            // minutes.
            Call(form, "timerBackup_Tick", null, EventArgs.Empty);
            Assert.Equal("one", File.ReadAllText(Path.Combine(copied, "adbdata.dat")));
            Assert.Equal("favourites", File.ReadAllText(Path.Combine(copied, "Favorite2.dat")));
            Assert.NotEqual("", Ini.ReadString("lastBackup", "time", ""));
            Assert.Equal(600000, Get<Timer>(form, "timerBackup").Interval);

            // The profile changes after the first copy. The second tick on the same day leaves the
            // earlier copy "one" in place.
            File.WriteAllText(Path.Combine(profile, "adbdata.dat"), "two");
            Call(form, "timerBackup_Tick", null, EventArgs.Empty);
            Assert.Equal("one", File.ReadAllText(Path.Combine(copied, "adbdata.dat")));
        }
    }

    [Fact]
    public void PrivateBackup_CopiesTheAccountsProfile_IntoTheAccountsFolder()
    {
        Ini.WriteString("radioPublic", "checked", "false");
        Ini.WriteString("radioPrivate", "checked", "true");
        // The stored PassportMd value names both the profile subfolder to copy and the backup
        // folder to create.
        Ini.WriteString("User", "PassportMd", "d379917d76113e81bf0b17fad9f5867b");
        File.WriteAllText(Path.Combine(Profile("d379917d76113e81bf0b17fad9f5867b"), "adbdata.dat"), "mine");
        using (frmMain form = new frmMain())
        {
            Call(form, "timerBackup_Tick", null, EventArgs.Empty);
        }
        Assert.Equal("mine", File.ReadAllText(Path.Combine(backup, "d379917d76113e81bf0b17fad9f5867b", today, "adbdata.dat")));
        // In private mode no Public backup folder is created.
        Assert.False(Directory.Exists(Path.Combine(backup, "Public")));
        Assert.NotEqual("", Ini.ReadString("lastBackup", "time", ""));
    }
}
