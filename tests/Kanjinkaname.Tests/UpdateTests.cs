using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Kanjinkaname;
using Xunit;

public class UpdateTests
{
    /// <summary>How many times the program checked the stand-in's certificate (a TLS connection).</summary>
    static int certChecks;

    /// <summary>
    /// Starts the program and runs job with the stand-in update server (stubs/update-server, needs python3 and
    /// openssl) serving a folder with a changed manual.txt over TLS as the program's proxy; the test trusts the
    /// stand-in's own certificate alone.
    /// </summary>
    static void WithServer(Action<string, Process> job)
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
            string stub = new X509Certificate(Path.Combine(folder, "tls.pem")).GetCertHashString();
            ServicePointManager.ServerCertificateValidationCallback = (s, cert, chain, errors) => ++certChecks > 0 && cert.GetCertHashString() == stub;
            job(folder, server);
        }
        finally
        {
            if (!server.HasExited) { server.Kill(); }
            WebRequest.DefaultWebProxy = saved;
            ServicePointManager.ServerCertificateValidationCallback = null;
        }
    }

    /// <summary>
    /// The start's update check: a changed manual.txt offers the update, an unchanged one does not, and without
    /// a server the start goes on.
    /// </summary>
    [Fact]
    public void UpdateCheck_OffersTheUpdateOnlyWhenTheListDiffers()
    {
        WithServer((folder, server) =>
        {
            File.WriteAllText(StartUpForm.Path.strData + "MN.ini", "かん腎かなめ 1.0", Encoding.GetEncoding(932));
            Assert.True(StartUpForm.Update_Check());

            File.WriteAllText(StartUpForm.Path.strData + "MN.ini", "かん腎かなめ 2.0", Encoding.GetEncoding(932));
            Assert.False(StartUpForm.Update_Check());

            server.Kill();
            server.WaitForExit(10000);
            File.WriteAllText(StartUpForm.Path.strData + "MN.ini", "かん腎かなめ 1.0", Encoding.GetEncoding(932));
            Assert.False(StartUpForm.Update_Check());
        });
    }

    /// <summary>Presses OK on UpDateForm and closes the error message it shows, if any; true when it showed one.</summary>
    static bool PressOK(UpDateForm f)
    {
        return TestApp.ClosesMessage(((Button)TestApp.Get(f, "btn_OK")).PerformClick);
    }

    /// <summary>
    /// アップデート: a download that fails keeps the offer (MN.ini unchanged) and the old manual, so OK can be
    /// pressed again; once every file is there, OK fetches them over https, puts the new manual in place, saves the list and offers 再起動.
    /// </summary>
    [Fact]
    public void UpdateDownload_FailureKeepsOfferAndOldManual_SuccessReplacesThem()
    {
        string manual = AppDomain.CurrentDomain.BaseDirectory + "ヘルスサポートシリーズ　腎臓編 かん腎かなめ 操作マニュアル.pdf";
        File.WriteAllText(manual, "old");
        WithServer((folder, server) =>
        {
            File.WriteAllText(StartUpForm.Path.strData + "MN.ini", "かん腎かなめ 1.0", Encoding.GetEncoding(932));
            UpDateForm f = new UpDateForm();
            f.Show();

            Assert.True(PressOK(f));                                            // no Kanjinkaname.exe on the server
            Assert.True(StartUpForm.Update_Check());

            File.WriteAllText(Path.Combine(folder, "Kanjinkaname.exe"), "exe");
            Assert.True(PressOK(f));                                            // no manual.pdf on the server
            Assert.Equal("old", File.ReadAllText(manual));
            Assert.True(StartUpForm.Update_Check());

            File.WriteAllText(Path.Combine(folder, "manual.pdf"), "new");
            certChecks = 0;
            Assert.False(PressOK(f));
            Assert.True(certChecks > 0);                                        // fetched over https
            Assert.Equal("new", File.ReadAllText(manual));
            Assert.Equal("exe", File.ReadAllText(StartUpForm.Path.strData + "Kanjinkaname.exe"));
            Assert.False(StartUpForm.Update_Check());
            Assert.Equal("再起動", ((Button)TestApp.Get(f, "btn_OK")).Text);
            f.Dispose();
        });
        File.Delete(manual);
    }
}
