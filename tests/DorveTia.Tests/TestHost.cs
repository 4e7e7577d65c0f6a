using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the test classes. The program finds config.ini, Background\ and its backups beside
/// itself (Application.StartupPath, which Mono takes from the command line): the command line is
/// pointed at DorveTia.exe in the test output, as when the program is started from its folder.
/// config.ini is put back as shipped after each test.
/// </summary>
public abstract class TestHost : IDisposable
{
    [DllImport("__Internal")]
    private static extern int mono_runtime_set_main_args(int argc, string[] argv);

    static TestHost()
    {
        mono_runtime_set_main_args(1, new[] { Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DorveTia.exe") });
        Dir = Application.StartupPath;
        Config = Path.Combine(Dir, "config.ini");
    }

    protected static readonly string Dir;
    protected static readonly string Config;
    protected readonly readWriteIni.IniFiles Ini = new readWriteIni.IniFiles(Config);
    private readonly string shipped = File.ReadAllText(Config);

    public virtual void Dispose()
    {
        File.WriteAllText(Config, shipped);
    }

    protected static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    protected static T Get<T>(object target, string field)
    {
        return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    /// <summary>Shows the form as the program does, which runs its Load.</summary>
    protected static T Show<T>(T form) where T : Form
    {
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>Pumps the message queue until the condition holds or the time is up.</summary>
    protected static bool WaitFor(Func<bool> condition, int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
        return condition();
    }
}
