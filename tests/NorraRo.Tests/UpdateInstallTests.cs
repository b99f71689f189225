using System;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using UpdateModule;

namespace NorraRo.Tests
{
    /// <summary>
    /// Shares the "registry" collection with MainWindowTests, since both write
    /// UpdateModule.CommonInfo statics.
    /// </summary>
    [Collection("registry")]
    public class UpdateInstallTests
    {
        readonly string _dir = Path.Combine(Path.GetTempPath(), "nr-upd-" + Guid.NewGuid().ToString("N"));

        public UpdateInstallTests()
        {
            StandIn.Ensure();
            Directory.CreateDirectory(_dir);
            // InstallFolder ends with a slash, as MainWindow sets it.
            CommonInfo.InstallFolder = _dir + "/";
            CommonInfo.UpdateDataFileFull = Path.Combine(_dir, "updateData.zip");
        }

        [Fact]
        public void CheckUpdateNeedsOtherVersionAndInstallDateInWindow()
        {
            // An update is needed only when the versions differ and the install date falls within
            // FromDate to ToDate. 2023-12-31 and 2025-01-01 are each one day outside.
            CommonInfo.ProgramInfo = new ProInfoMod { Ver = "1.0.0", InstallDate = new DateTime(2024, 6, 1) };
            CommonInfo.UpdateInfo = new UpdateInfoMod { Ver = "1.0.1", FromDate = new DateTime(2024, 1, 1), ToDate = new DateTime(2024, 12, 31) };
            Assert.True(Utils.CheckUpdate());
            CommonInfo.UpdateInfo.Ver = "1.0.0";
            Assert.False(Utils.CheckUpdate());
            CommonInfo.UpdateInfo.Ver = "1.0.1";
            CommonInfo.ProgramInfo.InstallDate = new DateTime(2023, 12, 31);
            Assert.False(Utils.CheckUpdate());
            CommonInfo.ProgramInfo.InstallDate = new DateTime(2025, 1, 1);
            Assert.False(Utils.CheckUpdate());
        }

        [Fact]
        public void RunNorraroUpdateExtractsTheServersZipIntoTheInstallFolder()
        {
            CommonInfo.UpdateDataUrlEx = StandIn.Host + "/update/norraro/update_file_norraro.zip";
            Utils.RunNorraroUpdate(true).Wait();
            Assert.Equal("new build", File.ReadAllText(Path.Combine(_dir, "NorraRo.txt")));
            // The downloaded zip is removed after extraction.
            Assert.False(File.Exists(CommonInfo.UpdateDataFileFull));

            // 폴더 항목이 든 zip
            string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
            {
                // The "sub/" directory entry must become a folder, not a file, so that a.txt can
                // be written inside it.
                archive.CreateEntry("sub/");
                using (var w = new StreamWriter(archive.CreateEntry("sub/a.txt").Open()))
                    w.Write("a");
            }
            // A file URI lets the same download path read a local zip.
            CommonInfo.UpdateDataUrlEx = new Uri(zip).AbsoluteUri;
            Utils.RunNorraroUpdate(true).Wait();
            Assert.Equal("a", File.ReadAllText(Path.Combine(_dir, "sub", "a.txt")));
        }

        [Fact]
        public void RunNorraroUpdateRefusesAnEntryOutsideTheInstallFolder()
        {
            string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".zip");
            using (var archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                using (var w = new StreamWriter(archive.CreateEntry("../evil-" + Path.GetFileName(_dir) + ".txt").Open()))
                    w.Write("x");
            CommonInfo.UpdateDataUrlEx = new Uri(zip).AbsoluteUri;
            // Wait wraps the task's exception in AggregateException; the inner exception is
            // InvalidDataException.
            var ex = Assert.Throws<AggregateException>(() => Utils.RunNorraroUpdate(true).Wait());
            Assert.IsType<InvalidDataException>(ex.InnerException);
            Assert.False(File.Exists(Path.Combine(Path.GetTempPath(), "evil-" + Path.GetFileName(_dir) + ".txt")));
        }

        [Fact]
        public void RunSponProgramRunsOnlyCheckedSponsors()
        {
            string folder = Path.Combine(_dir, "sponsor");
            CommonInfo.UpdateInfo = new UpdateInfoMod { Sponsors = new System.Collections.Generic.List<UpdateSponsorMod>() };
            var root = new UpdateTreeNode();
            foreach (var name in new[] { "a", "b" })
            {
                // Only "b" is checked; "a" must not even get a folder.
                var node = new UpdateTreeNode { Checked = name == "b" };
                node.sponsorMod = new UpdateSponsorMod { Sponsor = name, SponsorType = "FILE", LocalFolder = Path.Combine(folder, name), UpdateFileUrl = StandIn.Host + "/sponsor/sponsor.exe", ExecOption = "--sponsor" };
                root.Nodes.Add(node);
            }
            Utils.RunSponProgram(root);
            // Waits up to about 5 s for sponsor_ran.log to appear in b's folder.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(folder, "b", "sponsor_ran.log")); i++) Thread.Sleep(100);
            Assert.True(File.Exists(Path.Combine(folder, "b", "sponsor_ran.log")));
            Assert.False(Directory.Exists(Path.Combine(folder, "a")));
        }

        [Fact]
        public void TelemetrySendsInstallOnceAndOtherEventsOncePerDay()
        {
            var l = new HttpListener();
            string url = "http://127.0.0.1:" + new Random().Next(20000, 60000) + "/";
            l.Prefixes.Add(url);
            l.Start();
            int hits = 0;
            new Thread(() => { while (true) { var c = l.GetContext(); Interlocked.Increment(ref hits); c.Response.Close(); } }) { IsBackground = true }.Start();
            // CollectUrl is a private static, set by reflection so sends reach the local listener.
            typeof(TelemetryService).GetField("CollectUrl", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, url + "collect.php");
            string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Norraro");
            // Deleting the telemetry_*.sent markers resets what counts as already sent.
            foreach (var f in Directory.Exists(data) ? Directory.GetFiles(data, "telemetry_*.sent") : new string[0]) File.Delete(f);

            TelemetryService.SendAsync(TelemetryEvent.Install).Wait();
            TelemetryService.SendAsync(TelemetryEvent.Install).Wait();
            TelemetryService.SendAsync(TelemetryEvent.Update).Wait();
            TelemetryService.SendAsync(TelemetryEvent.Update).Wait();
            // Two sends each of Install and Update give 2 hits: Install once ever, and Update once
            // per day.
            Assert.Equal(2, hits);
            // Backdating the update marker lets the next Update send again.
            File.WriteAllText(Path.Combine(data, "telemetry_update.sent"), "2000-01-01");
            TelemetryService.SendAsync(TelemetryEvent.Update).Wait();
            Assert.Equal(3, hits);
            l.Stop();
        }

        [Fact]
        public void UpdaterHelpersReplaceDownloadAndStart()
        {
            string target = Path.Combine(_dir, "app.exe"), fresh = Path.Combine(_dir, "new.exe");
            File.WriteAllText(target, "old");
            File.WriteAllText(fresh, "new");
            Assert.True(Updater.ReplaceExeAfterExit(target, fresh, 1000));
            Assert.Equal("new", File.ReadAllText(target));
            // A missing new file returns false.
            Assert.False(Updater.ReplaceExeAfterExit(target, Path.Combine(_dir, "none.exe"), 1000));
            // 다른 드라이브의 새 파일을 다른 프로그램이 쥐고 있어 복사가 안 되어도 원래 파일은 남는다
            string held = Path.Combine(Directory.Exists("/dev/shm") ? "/dev/shm" : _dir, Guid.NewGuid().ToString("N") + ".exe");
            File.WriteAllText(held, "newer");
            using (File.Open(held, FileMode.Open, FileAccess.Read, FileShare.None))
                Updater.ReplaceExeAfterExit(target, held, 1000);
            File.Delete(held);
            Assert.True(File.Exists(target));

            string desc = Path.Combine(_dir, "sub", "desc.data");
            // The "sub" folder does not exist yet; the download must create it.
            Assert.True(Updater.DownloadFileWithDetailedLogging(StandIn.Host + "/update/norraro/update_desc_norraro.data", desc));
            Assert.Contains("2.0.0", File.ReadAllText(desc));
            // A missing remote file returns false rather than throwing.
            Assert.False(Updater.DownloadFileWithDetailedLogging(StandIn.Host + "/no/such/file", Path.Combine(_dir, "missing.data")));

            Assert.False(Updater.StartElevated(Path.Combine(_dir, "missing.exe")));
        }

        [Fact]
        public void UpdateLogWritesADatedLine()
        {
            string file = Path.Combine(UpdateLog.LogFolder, "update.log");
            string mark = Guid.NewGuid().ToString("N");
            UpdateLog.Info(mark);
            // The line must start with today's date and hold the level padded as "[INFO ]".
            Assert.Contains(File.ReadAllLines(file), l => l.Contains("[INFO ] " + mark) && l.StartsWith(DateTime.Now.ToString("yyyy-MM-dd")));
        }
    }
}
