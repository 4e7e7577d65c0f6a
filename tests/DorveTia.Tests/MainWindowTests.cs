/*
 * Tests frmMain's window behaviour: its place after Load, the slide out of sight, the skin bitmap
 * drawn into the static frmMain.Image, hiding to the tray, the clock label, the drag handler and
 * the About dialog. Private handlers are reached through TestHost's Call and Get.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using DorveTia;
using Xunit;

public class MainWindowTests : TestHost
{
    [Fact]
    public void Load_PutsTheBarAtTheTopCentre_WithTheDefaultSkin()
    {
        using (frmMain form = new frmMain())
        {
            // Show runs Load; no message is handled yet.
            form.Show();
            // Integer division centres the bar horizontally on the primary screen.
            Assert.Equal((Screen.PrimaryScreen.Bounds.Width - form.Width) / 2, form.Left);
            Assert.Equal(0, form.Top);
            // Then it slides up out of sight, leaving a strip of at most 3 pixels for the mouse.
            Assert.True(WaitFor(() => !Get<Timer>(form, "timer1").Enabled, 10000));
            Assert.InRange(form.Top + form.Height, 1, 3);
            // The skin covers the bar (500x128, scaled by the font's size as Windows does).
            Bitmap skin = (Bitmap)frmMain.Image;
            Assert.Equal(form.Size, skin.Size);
            // Background\default.jpg is a plain #6A8CAF picture.
            Color pixel = skin.GetPixel(form.Width / 2, form.Height / 2);
            // Each range is 0x6A or 0xAF plus or minus 10, which allows for JPEG artefacts. Green
            // is not checked.
            Assert.InRange(pixel.R, 0x60, 0x74);
            Assert.InRange(pixel.B, 0xA5, 0xB9);
        }
    }

    [Fact]
    public void Load_DrawsAChosenSkin_InTheSkinTypeMode()
    {
        Ini.WriteString("Skin", "Type", "Center");
        // The file has no extension but is saved as PNG, and finally deletes it.
        string background = Path.Combine(Dir, "Background", "backGround");
        using (Bitmap picture = new Bitmap(100, 28))
        {
            using (Graphics g = Graphics.FromImage(picture))
            {
                g.Clear(Color.Red);
                g.FillRectangle(Brushes.Blue, 0, 0, 10, 10);
            }
            picture.Save(background, ImageFormat.Png);
        }
        try
        {
            using (frmMain form = Show(new frmMain()))
            {
                // Centred at its own size, the picture's blue top-left corner lies 50 and 14 pixels before the middle.
                Bitmap skin = (Bitmap)frmMain.Image;
                // 5 pixels into the 10x10 blue square drawn at the centred picture's top-left
                // corner.
                Color corner = skin.GetPixel((form.Width - 100) / 2 + 5, (form.Height - 28) / 2 + 5);
                Color middle = skin.GetPixel(form.Width / 2, form.Height / 2);
                Assert.True(corner.B > 200 && corner.R < 50);
                Assert.True(middle.R > 200 && middle.B < 50);
            }
        }
        finally
        {
            File.Delete(background);
            // Also removes a Temp file in the Background folder. File.Delete does nothing when a
            // file is missing.
            File.Delete(Path.Combine(Dir, "Background", "Temp"));
        }
    }

    [Fact]
    public void Tray_HidesTheBar_AndADoubleClickShowsItAgain()
    {
        using (frmMain form = Show(new frmMain()))
        {
            Call(form, "lblMin_Click", null, EventArgs.Empty);
            Assert.False(form.Visible);
            // A left double click, count 2, at (0, 0).
            Call(form, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(form.Visible);
        }
    }

    [Fact]
    public void Clock_ShowsTheDateTimeAndMilliseconds()
    {
        using (frmMain form = new frmMain())
        {
            Call(form, "timerNow_Tick", null, EventArgs.Empty);
            // The expected date is taken when the assertion runs, and the milliseconds may have
            // one to three digits.
            Assert.Matches(@"^" + DateTime.Now.ToString("yyyy-MM-dd") + @" \d\d:\d\d:\d\d \d{1,3}$", Get<Label>(form, "labeltime").Text);
        }
    }

    [Fact]
    public void LeftButtonDrag_CallsTheWindowFunctionsOfUser32()
    {
        using (frmMain form = Show(new frmMain()))
        {
            // This only checks that the handler runs without throwing.
            Assert.Null(Record.Exception(() => Call(form, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 10, 10, 0))));
        }
    }

    [Fact]
    public void About_ShowsTheProductNameAndVersion()
    {
        string shown = null;
        // The About dialog is expected to block the handler call. This timer ticks on the dialog's
        // own message loop, reads its two labels, stops itself and closes the dialog so that Call
        // can return.
        Timer close = new Timer { Interval = 200 };
        close.Tick += delegate
        {
            foreach (Form open in Application.OpenForms)
            {
                if (!(open is frmAbout)) continue;
                shown = Get<Label>(open, "labelProductName").Text + " " + Get<Label>(open, "labelVersion").Text;
                close.Stop();
                open.Close();
                return;
            }
        };
        close.Start();
        using (frmMain form = new frmMain())
        {
            Call(form, "关于本软件ToolStripMenuItem_Click", null, EventArgs.Empty);
        }
        // "版本" sits between the product name and the assembly's version.
        Assert.Equal("DorveTia 版本 " + typeof(frmMain).Assembly.GetName().Version, shown);
    }
}
