/*
 * Covers the system hooks: the autorun registry value, the screen lock log, the placement and
 * auto-close of the time window, and line insertion into text files. Handlers are called through
 * reflection with built event arguments, and files are written into the program folder or the temp
 * folder and deleted afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DorveTia;
using Microsoft.Win32;
using Xunit;

public class SystemTests : TestHost
{
    [Fact]
    public void RunWhenStart_SetsAndClearsTheRunValue_AsIsAutoRunReports()
    {
        // runWhenStart reports true both when it sets the value and when it removes an existing
        // one.
        Assert.True(Program.runWhenStart(true, "DorveTia.Tests", Path.Combine(Dir, "DorveTia.exe")));
        Assert.True(Program.IsAutoRun("DorveTia.Tests"));
        Assert.True(Program.runWhenStart(false, "DorveTia.Tests", Path.Combine(Dir, "DorveTia.exe")));
        Assert.False(Program.IsAutoRun("DorveTia.Tests"));
        // Removing an entry that is not there reports false.
        Assert.False(Program.runWhenStart(false, "DorveTia.Tests", Path.Combine(Dir, "DorveTia.exe")));
    }

    [Fact]
    public void LockAndUnlock_AppendTheirLinesToScreenLockLog()
    {
        string log = Path.Combine(Dir, "ScreenLockLog.txt");
        // Starting without a log ensures the file holds only the lines these three events write.
        File.Delete(log);
        ScreenLockLog screenLockLog = new ScreenLockLog();
        Call(screenLockLog, "SystemEvents_SessionSwitch", null, new SessionSwitchEventArgs(SessionSwitchReason.SessionLock));
        // A logon is expected to write nothing; the regex allows only the lock and unlock entries.
        Call(screenLockLog, "SystemEvents_SessionSwitch", null, new SessionSwitchEventArgs(SessionSwitchReason.SessionLogon));
        Call(screenLockLog, "SystemEvents_SessionSwitch", null, new SessionSwitchEventArgs(SessionSwitchReason.SessionUnlock));
        string text = File.ReadAllText(log);
        File.Delete(log);
        // Each entry is a non-empty line ending in two spaces and the event text, then a line of
        // '=' characters, with CRLF line endings.
        Assert.Matches(new Regex("^[^\r\n]+  屏幕锁定\r\n=+\r\n[^\r\n]+  屏幕解锁\r\n=+\r\n$"), text);
    }

    [Fact]
    public void TimeWindow_OpensAtTheBottomRightOfTheWorkingArea()
    {
        using (frmTimePoint timePoint = Show(new frmTimePoint()))
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // The window's bottom-right corner must meet the bottom-right corner of the working
            // area, which excludes the taskbar.
            Assert.Equal(new Point(area.Right - timePoint.Width, area.Bottom - timePoint.Height), timePoint.Location);
            // After its 15 seconds the window closes.
            Assert.True(WaitFor(() => timePoint.IsDisposed, 20000));
        }
    }

    [Fact]
    public void WriteTxtAdd_InsertsTheLineAtItsNumber_AlsoAfterTheLastLineAndIntoAnEmptyFile()
    {
        string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        File.WriteAllLines(path, new[] { "a", "b" });
        // Line numbers are 1-based: inserting at 2 turns a,b into a,x,b, and 4 is one past the
        // last of those three lines, so z is appended.
        ReadWriteTxt.writeTxtAdd(path, 2, "x");
        ReadWriteTxt.writeTxtAdd(path, 4, "z");
        Assert.Equal(new[] { "a", "x", "b", "z" }, File.ReadAllLines(path));
        File.WriteAllText(path, "");
        ReadWriteTxt.writeTxtAdd(path, 1, "first");
        Assert.Equal(new[] { "first" }, File.ReadAllLines(path));
        File.Delete(path);
    }
}
