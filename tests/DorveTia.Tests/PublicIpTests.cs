/*
 * Tests frmMain's public IP lookup against a loopback TCP server that is set as the default web
 * proxy, so the program requests its own URL but gets a local answer. A background thread answers
 * each connection, after an adjustable delay, with an HTML page holding the caller's address
 * between center tags. Dispose stops the server and restores the saved proxy.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DorveTia;
using Xunit;

public class PublicIpTests : TestHost
{
    /// <summary>
    /// Kept so that Dispose can put the process-wide proxy back after the constructor replaces it.
    /// </summary>
    private readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
    /// <summary>
    /// Port 0 lets the system pick a free port, which the constructor reads back from LocalEndpoint
    /// to build the proxy URL.
    /// </summary>
    private readonly TcpListener server = new TcpListener(IPAddress.Loopback, 0);
    /// <summary>
    /// Read by the server thread before each reply; zero unless a test sets it.
    /// </summary>
    private int delay;

    public PublicIpTests()
    {
        // A local page in place of the IP service, reached as a proxy: the program's URL stays.
        server.Start();
        new Thread(Serve) { IsBackground = true }.Start();
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
    }

    private void Serve()
    {
        // AcceptTcpClient throws SocketException once the listener is stopped, which ends the loop
        // and the thread.
        try
        {
            while (true)
            {
                using (TcpClient client = server.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    // Only the request line is read, and the reader is left undisposed because
                    // disposing it would close the stream the reply is written to.
                    new StreamReader(stream).ReadLine();
                    Thread.Sleep(delay);
                    string address = ((IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
                    byte[] page = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: text/html\r\n\r\n<html><center>" + address + "</center></html>");
                    stream.Write(page, 0, page.Length);
                }
            }
        }
        catch (SocketException)
        {
        }
    }

    public override void Dispose()
    {
        server.Stop();
        WebRequest.DefaultWebProxy = proxy;
        base.Dispose();
    }

    [Fact]
    public void TimerIp_ShowsTheTextBetweenTheCenterTags_AndTheWindowAnswersMeanwhile()
    {
        delay = 1500;
        using (frmMain form = new frmMain())
        {
            form.Show();
            Call(form, "timerIp_Tick", null, EventArgs.Empty);
            // Each poll records the largest gap since the previous one, which measures how long
            // the UI thread was blocked.
            DateTime last = DateTime.Now;
            TimeSpan longest = TimeSpan.Zero;
            Assert.True(WaitFor(delegate
            {
                if (DateTime.Now - last > longest) longest = DateTime.Now - last;
                last = DateTime.Now;
                return Get<Label>(form, "labelIp").Text == "127.0.0.1";
            }, 10000));
            // The server waits 1500 ms, so a gap under 1000 ms means the fetch did not run on the
            // UI thread.
            Assert.True(longest < TimeSpan.FromMilliseconds(1000), "the window stopped answering for " + longest);
            // 1800000 ms is 30 minutes.
            Assert.Equal(1800000, Get<System.Windows.Forms.Timer>(form, "timerIp").Interval);
        }
    }

    [Fact]
    public void Getip_GivesNull_WhenNothingAnswers()
    {
        // With the listener stopped, connections to the proxy port are refused.
        server.Stop();
        using (frmMain form = new frmMain())
        {
            Assert.Null(Call(form, "getip"));
        }
    }
}
