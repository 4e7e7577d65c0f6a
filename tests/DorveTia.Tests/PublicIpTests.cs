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
    private readonly IWebProxy proxy = WebRequest.DefaultWebProxy;
    private readonly TcpListener server = new TcpListener(IPAddress.Loopback, 0);

    public PublicIpTests()
    {
        // A local page in place of the IP service, reached as a proxy: the program's URL stays.
        server.Start();
        new Thread(Serve) { IsBackground = true }.Start();
        WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port);
    }

    private void Serve()
    {
        try
        {
            while (true)
            {
                using (TcpClient client = server.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    new StreamReader(stream).ReadLine();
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
    public void TimerIp_ShowsTheTextBetweenTheCenterTags()
    {
        using (frmMain form = new frmMain())
        {
            form.Show();
            Call(form, "timerIp_Tick", null, EventArgs.Empty);
            Assert.True(WaitFor(() => Get<Label>(form, "labelIp").Text == "127.0.0.1", 10000));
        }
    }

    [Fact]
    public void Getip_GivesNull_WhenNothingAnswers()
    {
        server.Stop();
        using (frmMain form = new frmMain())
        {
            Assert.Null(Call(form, "getip"));
        }
    }
}
