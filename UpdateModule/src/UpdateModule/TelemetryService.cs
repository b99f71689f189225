/*
 * Sends background usage pings to a configured collect endpoint, tagged with the event name and a
 * per-user id kept on disk. SendAsync runs on the thread pool and asks ShouldSend to compare a
 * per-event state file with the current token. It then issues a GET and calls MarkSent only on a
 * success status, so a failed send is tried again on the next call. Every file access takes the
 * same lock, but that lock is not held across the request. Every error is swallowed.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UpdateModule
{
    public enum TelemetryEvent
    {
        Install,
        Service,
        Update,
    }

    public static class TelemetryService
    {
        private static readonly string CollectUrl = System.Configuration.ConfigurationManager.AppSettings["CollectUrl"] ?? "https://stats.example/api/collect.php";
        private const int MaxGuidLength = 64;
        /// <summary>
        /// The client is shared and has a 10-second timeout; a timeout throws, is caught, and
        /// leaves the event unmarked.
        /// </summary>
        private static readonly HttpClient Client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        private static readonly object FileLock = new object();

        private static string DataFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Norraro"); }
        }

        /// <summary>
        /// 전송 성공 시에만 해당 이벤트별 토큰을 기록하여 Install은 1회, 그 외 이벤트는 일 1회로만 보낸다.
        /// </summary>
        public static Task SendAsync(TelemetryEvent type)
        {
            return Task.Run(async delegate
            {
                try
                {
                    if (!ShouldSend(type))
                        return;

                    // The event name is lowercased, so Update produces "?event=update&guid="
                    // followed by the escaped id.
                    string url = CollectUrl
                        + "?event=" + Uri.EscapeDataString(type.ToString().ToLowerInvariant())
                        + "&guid=" + Uri.EscapeDataString(GetGuid());

                    using (HttpResponseMessage response = await Client.GetAsync(url).ConfigureAwait(false))
                    {
                        if (response.IsSuccessStatusCode)
                            MarkSent(type);
                    }
                }
                catch
                {
                    /* 텔레메트리는 실패하더라도 앱 동작을 방해하지 않는다 */
                }
            });
        }

        public static string GetGuid()
        {
            lock (FileLock)
            {
                try
                {
                    Directory.CreateDirectory(DataFolder);
                    string guidFile = Path.Combine(DataFolder, "telemetry.guid");

                    if (File.Exists(guidFile))
                    {
                        string value = File.ReadAllText(guidFile).Trim();
                        // A stored value that is empty or longer than 64 characters after trimming
                        // is replaced by a new id and rewritten.
                        if (value.Length > 0 && value.Length <= MaxGuidLength)
                            return value;
                    }

                    // The "N" format gives 32 hex digits with no hyphens.
                    string newGuid = Guid.NewGuid().ToString("N");
                    File.WriteAllText(guidFile, newGuid);
                    return newGuid;
                }
                catch
                {
                    // When the folder or file cannot be used, the new id is not stored, so each
                    // such call returns a different id.
                    return Guid.NewGuid().ToString("N");
                }
            }
        }

        private static string StatePath(TelemetryEvent type)
        {
            return Path.Combine(DataFolder, "telemetry_" + type.ToString().ToLowerInvariant() + ".sent");
        }

        private static string Token(TelemetryEvent type)
        {
            // Install always maps to the same token, so one recorded success stops it for good.
            // Other events use the local date in yyyy-MM-dd form, so a token from an earlier day
            // no longer matches.
            return type == TelemetryEvent.Install ? "installed" : DateTime.Now.ToString("yyyy-MM-dd");
        }

        private static bool ShouldSend(TelemetryEvent type)
        {
            lock (FileLock)
            {
                try
                {
                    string path = StatePath(type);
                    // A file whose content differs from the token also triggers a send, not only a
                    // missing file.
                    return !File.Exists(path) || File.ReadAllText(path).Trim() != Token(type);
                }
                catch
                {
                    return true; // 읽기 실패 시 전송을 시도한다 (보고 누락 방지)
                }
            }
        }

        private static void MarkSent(TelemetryEvent type)
        {
            lock (FileLock)
            {
                try
                {
                    // The folder is created before writing. A write failure is ignored, which
                    // leaves the event eligible to be sent again.
                    Directory.CreateDirectory(DataFolder);
                    File.WriteAllText(StatePath(type), Token(type));
                }
                catch { }
            }
        }
    }
}
