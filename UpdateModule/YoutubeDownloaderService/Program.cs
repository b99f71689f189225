using System;
using System.IO;
using System.Threading;
using UpdateModule;

namespace YoutubeDownloaderService
{
    // 백그라운드 서비스: 시작할 때와 하루에 한 번 업데이트를 확인하고, 사용자와 관리자가 모두 허락하면 자동 업데이트
    static class Program
    {
        [STAThread]
        static void Main()
        {
            while (true)
            {
                // SendAsync catches every error inside its task, so this Wait never throws from
                // telemetry.
                TelemetryService.SendAsync(TelemetryEvent.Service).Wait();
                CheckAutoUpdate();
                // The first check runs at startup, and each later one runs a day after the
                // previous check finished.
                Thread.Sleep(TimeSpan.FromDays(1));
            }
        }

        static void CheckAutoUpdate()
        {
            try
            {
                Utils.InitUpdate();
                // Both flags must be exactly "Y". Any other value, including lowercase, skips the
                // update.
                if (Utils.CheckUpdate() && CommonInfo.ProgramInfo.AutoUpdate == "Y" && CommonInfo.UpdateInfo.AutoUpdateByAdmin == "Y")
                {
                    Utils.RunNorraroUpdate(true).Wait();
                    // The new version is recorded only after the update task completes. A failure
                    // keeps the old version, so the next daily check retries.
                    CommonInfo.ProgramInfo.Ver = CommonInfo.UpdateInfo.Ver;
                    Utils.SaveProgramInfo();
                    Updater.StartElevated(Path.Combine(CommonInfo.InstallFolder, "NorraRo.exe"));
                }
            }
            catch (Exception ex)
            {
                UpdateLog.Error("Service: 자동 업데이트 실패", ex);
            }
        }
    }
}
