using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace NorraRo.Tests
{
    /// <summary>
    /// 테스트마다 쓰는 웹 대용 서버(같은 프로세스 안)와, PATH 맨 앞의 youtube-dl.exe 대용.
    /// </summary>
    public class StandIn
    {
        /// <summary>
        /// The static constructor runs once per test process. Ensure is empty and only forces it to
        /// run.
        /// </summary>
        public static readonly string Host;
        public static readonly string UpdateFolder = Path.Combine(Path.GetTempPath(), "nr-update-" + Guid.NewGuid().ToString("N"));

        static StandIn()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Host = "http://127.0.0.1:" + port;
            // Mono 는 다 읽은 응답 스트림을 닫지 않으면 연결을 돌려주지 않는다 (설치본은 .config 의 connectionManagement)
            ServicePointManager.DefaultConnectionLimit = 100;
            Directory.CreateDirectory(UpdateFolder);
            File.WriteAllText(Path.Combine(UpdateFolder, "NorraRo.txt"), "new build");
            string[] args = { port.ToString(), UpdateFolder, "2.0.0" };
            // A background thread does not keep the test process alive.
            new Thread(() => WebStandIn.Program.Main(args)) { IsBackground = true }.Start();
            // Polls up to 50 times, 100 ms apart (about 5 s), until the server answers. If it
            // never does, setup continues anyway.
            for (int i = 0; i < 50; i++)
            {
                try { new WebClient().DownloadString(Host + "/MainService.aspx"); break; } catch { Thread.Sleep(100); }
            }

            // {0} is the search word or video id, and {1} is the page.
            YoutubeEngine.CommonInfo.YoutubeSearchURL = Host + "/www.youtube.com/results?search_query={0}&page={1}";
            YoutubeEngine.CommonInfo.YoutubeImageURL = Host + "/vi/{0}/hqdefault.jpg";
            YoutubeEngine.CommonInfo.YoutubeOneView = Host + "/www.youtube.com/watch?v={0}";
            UpdateModule.CommonInfo.UpdateInfoUrl = Host + "/update/{0}/update_info_{0}.data";
            UpdateModule.CommonInfo.UpdateDescUrl = Host + "/update/{0}/update_desc_{0}.data";
            UpdateModule.CommonInfo.UpdateDataUrl = Host + "/update/{0}/update_file_{0}.zip";
            UpdateModule.CommonInfo.AddRunInfoUrl = Host + "/MainService.aspx";

            string bin = Path.GetDirectoryName(typeof(StandIn).Assembly.Location);
            Process.Start("chmod", "+x \"" + Path.Combine(bin, "youtube-dl.exe") + "\"").WaitForExit();
            // Putting bin first in PATH means this youtube-dl.exe is found before any other.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
        }

        public static void Ensure()
        {
        }
    }
}
