/*
 * Tests that frmMain opens links through the browser whose folder is stored as the default value
 * of an HKLM key. The constructor points that value at the test output, where the browser's
 * executable appends each command line to MelrorixExplorer.log. Dispose restores the previous
 * value, or deletes the key if there was none, and removes the log. Writing under HKLM needs the
 * rights to do so.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DorveTia;
using Microsoft.Win32;
using Xunit;

public class BrowserTests : TestHost
{
    private const string Key = @"HKEY_LOCAL_MACHINE\SOFTWARE\MelrorixExplorer";
    /// <summary>
    /// Null when the key or its default value does not exist yet.
    /// </summary>
    private readonly object installed = Registry.GetValue(Key, "", null);
    private readonly string log = Path.Combine(Dir, "MelrorixExplorer.log");

    public BrowserTests()
    {
        // Registered as the browser's installer does: the stand-in lies in the test output.
        Registry.SetValue(Key, "", Dir);
        File.Delete(log);
    }

    public override void Dispose()
    {
        if (installed != null) Registry.SetValue(Key, "", installed);
        else Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\MelrorixExplorer", false);
        File.Delete(log);
        base.Dispose();
    }

    private string[] Opened(int count)
    {
        // The browser runs as a separate process, so the log is polled for up to 20 seconds until
        // it has at least count lines.
        WaitFor(() => File.Exists(log) && File.ReadAllLines(log).Length >= count, 20000);
        return File.ReadAllLines(log);
    }

    [Fact]
    public void Search_OpensTheCategorysSearchUrl_OrItsHomePageWhenTheBoxIsEmpty()
    {
        using (frmMain form = new frmMain())
        {
            Get<RadioButton>(form, "rbtMusic").Checked = true;
            Get<TextBox>(form, "textBox1").Text = "天气";
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            // The search text is appended to the category's URL as it is, without escaping.
            Assert.Equal(new[] { "http://mp3.melrorix.com/music.so?query=天气" }, Opened(1));
            Get<TextBox>(form, "textBox1").Text = "";
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            // The second opened line is the music home page, used when the search box is empty.
            Assert.Equal("http://mp3.melrorix.com/", Opened(2)[1]);
        }
    }

    [Fact]
    public void OpenBrowser_StartsItWithNoLink()
    {
        using (frmMain form = new frmMain())
        {
            Call(form, "label4_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "(no link)" }, Opened(1));
        }
    }
}
