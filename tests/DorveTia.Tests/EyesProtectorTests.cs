/*
 * Tests the eye-protection reminder window: it appears when timer2 ticks, then fades out and
 * hides, and it disposes itself at a tick when the reminder is off. Ticks are raised by calling
 * the handler directly.
 */
using System;
using System.Windows.Forms;
using DorveTia;
using Xunit;

public class EyesProtectorTests : TestHost
{
    [Fact]
    public void Reminder_ShowsAtItsTick_ThenFadesOutAndHides()
    {
        Ini.WriteString("HealthTips", "checkBoxTimeEyes", "true");
        // The lowest opacity and a one-second setting keep the waits short.
        Ini.WriteString("HealthTips", "comboBoxTimeOpacity", "10");
        Ini.WriteString("HealthTips", "EyesSecond", "1");
        using (EyesProtector eyes = new EyesProtector())
        {
            eyes.Show();
            // The window shown first is expected to hide by itself within three seconds.
            Assert.True(WaitFor(() => !eyes.Visible, 3000));
            Call(eyes, "timer2_Tick", null, EventArgs.Empty);
            Assert.True(eyes.Visible);
            Assert.True(WaitFor(() => !eyes.Visible, 10000));
            // timer2 stays enabled after the fade so that the next reminder can come.
            Assert.True(Get<Timer>(eyes, "timer2").Enabled);
        }
    }

    [Fact]
    public void Reminder_ClosesAtItsTick_WhenTheSettingIsOff()
    {
        // No HealthTips keys are written here, so checkBoxTimeEyes reads as whatever the test ini
        // holds, and the tick is expected to dispose the window.
        using (EyesProtector eyes = Show(new EyesProtector()))
        {
            Call(eyes, "timer2_Tick", null, EventArgs.Empty);
            Assert.True(eyes.IsDisposed);
        }
    }
}
