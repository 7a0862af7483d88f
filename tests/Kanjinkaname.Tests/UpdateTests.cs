using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Kanjinkaname;
using Xunit;

public class UpdateTests
{
    /// <summary>
    /// The start's update check against the stand-in update server (stubs/update-server, needs python3):
    /// a changed manual.txt offers the update, an unchanged one does not, and without a server the start goes on.
    /// </summary>
    [Fact]
    public void UpdateCheck_OffersTheUpdateOnlyWhenTheListDiffers()
    {
        TestApp.StartUnregistered();
        string folder = Path.Combine(TestApp.Root, "server");
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, "manual.txt"), "かん腎かなめ 2.0", Encoding.GetEncoding(51932));
        string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/update-server/serve.py");

        TcpListener free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        int port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        IWebProxy saved = WebRequest.DefaultWebProxy;
        WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        Process server = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" \"" + folder + "\" " + port) { UseShellExecute = false });
        try
        {
            for (int i = 0; i < 100; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) { Thread.Sleep(100); }
            }

            File.WriteAllText(StartUpForm.Path.strData + "MN.ini", "かん腎かなめ 1.0", Encoding.GetEncoding(932));
            Assert.True(StartUpForm.Update_Check());

            File.WriteAllText(StartUpForm.Path.strData + "MN.ini", "かん腎かなめ 2.0", Encoding.GetEncoding(932));
            Assert.False(StartUpForm.Update_Check());

            server.Kill();
            server.WaitForExit(10000);
            File.WriteAllText(StartUpForm.Path.strData + "MN.ini", "かん腎かなめ 1.0", Encoding.GetEncoding(932));
            Assert.False(StartUpForm.Update_Check());
        }
        finally
        {
            if (!server.HasExited) { server.Kill(); }
            WebRequest.DefaultWebProxy = saved;
        }
    }
}
