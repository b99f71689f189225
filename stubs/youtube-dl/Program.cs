// youtube-dl.exe 대용(stand-in): 프로그램이 넘기는 인자(-f FORMAT, -o FILE, --retries N, 시청 주소)를 받아
// 그 동영상의 그 포맷을 웹 대용 서버(주소의 호스트)에서 받아 FILE 로 쓰고, youtube-dl 식의 진행 줄을 찍는다.
using System;
using System.IO;
using System.Net;

namespace YoutubeDlStandIn
{
    public class Program
    {
        public static int Main(string[] args)
        {
            string format = "18", output = null, url = null;
            int retries = 0;
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "-f") format = args[++i];
                else if (args[i] == "-o") output = args[++i];
                else if (args[i] == "--retries") retries = Convert.ToInt32(args[++i]);
                else if (!args[i].StartsWith("-")) url = args[i];
            }
            int idx = url == null ? -1 : url.IndexOf("?v=");
            if (idx < 0 || output == null)
            {
                Console.WriteLine("ERROR: a watch address and -o FILE are needed");
                return 2;
            }
            string id = url.Substring(idx + 3);
            var uri = new Uri(url);
            // Builds the media address from the watch address's host and id instead of reading the
            // format list from the page, as youtube-dl does.
            string media = uri.GetLeftPart(UriPartial.Authority) + "/media/" + id + "/" + format;
            Console.WriteLine("[youtube] " + id + ": Downloading webpage");
            try
            {
                using (var client = new WebClient())
                    client.DownloadString(url);
            }
            catch (WebException ex)
            {
                var resp = ex.Response as HttpWebResponse;
                if (resp != null && resp.StatusCode == HttpStatusCode.NotFound)
                {
                    Console.WriteLine("ERROR: " + id + ": Video unavailable");
                    return 1;
                }
            }
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    string part = output + ".part";
                    Console.WriteLine("[download] Destination: " + output);
                    using (var client = new WebClient())
                        client.DownloadFile(media, part);
                    if (File.Exists(output)) File.Delete(output);
                    File.Move(part, output);
                    Console.WriteLine(string.Format("[download] 100% of {0:0.00}MiB in 00:00", new FileInfo(output).Length / 1048576.0));
                    return 0;
                }
                catch (WebException ex)
                {
                    var resp = ex.Response as HttpWebResponse;
                    if (resp != null && resp.StatusCode == HttpStatusCode.NotFound)
                    {
                        Console.WriteLine("ERROR: requested format not available: " + id + " -f " + format);
                        return 1;
                    }
                    if (attempt >= retries)
                    {
                        Console.WriteLine("ERROR: unable to download video data: " + ex.Message);
                        return 1;
                    }
                    Console.WriteLine("[download] Got server error. Retrying (attempt " + (attempt + 1) + " of " + retries + ")...");
                }
            }
        }
    }
}
