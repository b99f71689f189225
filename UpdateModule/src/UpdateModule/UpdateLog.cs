using System;
using System.IO;
using System.Net;
using System.Text;

namespace UpdateModule
{
    /// <summary>
    /// 업데이트 실패 원인 파악을 위한 로그.
    /// </summary>
    public static class UpdateLog
    {
        private static readonly object _lock = new object();

        public static string LogFolder
        {
            get
            {
                string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                return Path.Combine(local, "Norraro", "Logs");
            }
        }

        public static void Info(string message)
        {
            Write("INFO ", message);
        }

        public static void Error(string context, Exception ex)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(context);

            // 실제 협상 상태를 알 수 있도록 SecurityProtocol 값과 OS/CLR을 함께 남긴다.
            try
            {
                sb.AppendLine();
                sb.Append("  SecurityProtocol=" + ServicePointManager.SecurityProtocol);
                sb.Append(", OS=" + Environment.OSVersion + ", CLR=" + Environment.Version);
                sb.Append(", 64bit=" + Environment.Is64BitOperatingSystem);
            }
            catch { }

            for (Exception cur = ex; cur != null; cur = cur.InnerException)
            {
                sb.AppendLine();
                sb.Append("  [" + cur.GetType().FullName + "] " + cur.Message);

                WebException we = cur as WebException;
                if (we != null)
                {
                    sb.Append(" (WebExceptionStatus=" + we.Status);
                    HttpWebResponse resp = we.Response as HttpWebResponse;
                    if (resp != null)
                        sb.Append(", HTTP=" + (int)resp.StatusCode + " " + resp.StatusDescription);
                    sb.Append(")");
                }
            }

            if (ex != null)
            {
                sb.AppendLine();
                sb.Append(ex.StackTrace);
            }

            Write("ERROR", sb.ToString());
        }

        private static void Write(string level, string message)
        {
            lock (_lock)
            {
                try
                {
                    Directory.CreateDirectory(LogFolder);
                    File.AppendAllText(Path.Combine(LogFolder, "update.log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + level + "] " + message + Environment.NewLine, Encoding.UTF8);
                }
                catch { }
            }
        }
    }
}
