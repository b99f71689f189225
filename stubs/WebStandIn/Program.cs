// 웹 대용(stand-in): 코드가 부르는 서버들(YouTube 검색/시청 페이지, 썸네일, 동영상 바이트, 업데이트 서버,
// MainService.aspx 접속 정보, 텔레메트리 수집기)을 127.0.0.1 의 HTTP 서버 하나로 대신한다.
// 동영상은 catalog.tsv 에서 읽는다. 받은 요청은 모두 표준 출력에 기록한다.
// 사용: WebStandIn.exe PORT UPDATE_FOLDER NEW_VERSION
//       WebStandIn.exe --sponsor  (스폰서 프로그램 대용: 실행된 것을 sponsor_ran.log 에 남긴다)
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Web;

namespace WebStandIn
{
    public class Video
    {
        public string Id, Title, Creator, UploadDate, Views, Duration, Description;
        public List<string[]> Formats = new List<string[]>();   // itag, mimeType, codecs, qualityLabel, height, bitrate, contentLength
    }

    public class Program
    {
        const int PageSize = 12;
        /// <summary>
        /// The same PNG bytes are sent for every thumbnail request whatever the id, though YouTube
        /// serves these paths as JPEG.
        /// </summary>
        static readonly byte[] BlankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGP4//8/AAX+Av4N70a4AAAAAElFTkSuQmCC");
        static List<Video> _catalog;
        static string _updateFolder, _newVersion;

        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0] == "--sponsor")
            {
                File.AppendAllText(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "sponsor_ran.log"), DateTime.Now.ToString("s") + " sponsor ran\n");
                return 0;
            }
            _catalog = LoadCatalog(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "catalog.tsv"));
            _updateFolder = args.Length > 1 ? args[1] : Path.GetDirectoryName(typeof(Program).Assembly.Location);
            _newVersion = args.Length > 2 ? args[2] : "9.9.9";
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Log("listening on 127.0.0.1:" + args[0]);
            while (true)
            {
                var ctx = listener.GetContext();
                try
                {
                    Answer(ctx);
                }
                catch (Exception ex)
                {
                    Log("error " + ex.Message);
                    try { ctx.Response.StatusCode = 500; ctx.Response.Close(); } catch { }
                }
            }
        }

        static void Log(string line)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + line);
            Console.Out.Flush();
        }

        public static List<Video> LoadCatalog(string file)
        {
            var list = new List<Video>();
            foreach (var line in File.ReadAllLines(file).Where(l => l.Length > 0 && !l.StartsWith("#")))
            {
                var c = line.Split('\t');
                var v = new Video { Id = c[0], Title = c[1], Creator = c[2], UploadDate = c[3], Views = c[4], Duration = c[5], Description = c[6] };
                foreach (var f in c[7].Split(';'))
                    v.Formats.Add(f.Split('|'));
                list.Add(v);
            }
            return list;
        }

        static void Answer(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string path = req.Url.AbsolutePath;
            string body = "";
            if (req.HasEntityBody)
                using (var r = new StreamReader(req.InputStream)) body = r.ReadToEnd();
            Log(req.HttpMethod + " " + req.Url.PathAndQuery + (body.Length > 0 ? " " + HttpUtility.UrlDecode(body) : ""));

            string host = "http://" + req.Url.Authority;
            string[] seg = path.Trim('/').Split('/');
            Video video;
            if (path.EndsWith("/results"))
                Send(ctx, "text/html", SearchPage(req.QueryString["search_query"] ?? "", Convert.ToInt32(req.QueryString["page"] ?? "1"), host));
            else if (path.EndsWith("/watch") && (video = Find(req.QueryString["v"])) != null)
                Send(ctx, "text/html", WatchPage(video, host));
            else if (seg[0] == "vi")
                Send(ctx, "image/png", BlankPng);
            else if (seg[0] == "media" && seg.Length == 3 && (video = Find(seg[1])) != null && video.Formats.Any(f => f[0] == seg[2]))
                Send(ctx, "application/octet-stream", Media(video.Formats.First(f => f[0] == seg[2])));
            else if (seg[0] == "update" && path.EndsWith(".data") && seg[2].StartsWith("update_info_"))
                Send(ctx, "application/json", UpdateInfo(seg[1], host));
            else if (seg[0] == "update" && seg[2].StartsWith("update_desc_"))
                Send(ctx, "text/plain", "NorraRo " + _newVersion + " 업데이트\r\n- 검색 속도 개선\r\n- 다운로드 오류 수정");
            else if (seg[0] == "update" && seg[2].StartsWith("update_file_"))
                Send(ctx, "application/zip", UpdateZip());
            else if (path == "/sponsor/sponsor.exe")
                Send(ctx, "application/octet-stream", File.ReadAllBytes(typeof(Program).Assembly.Location));
            else if (path == "/MainService.aspx" || path == "/api/collect.php")
                Send(ctx, "text/plain", "OK");
            else
            {
                ctx.Response.StatusCode = 404;
                ctx.Response.Close();
            }
        }

        static Video Find(string id)
        {
            return _catalog.FirstOrDefault(v => v.Id == id);
        }

        static void Send(HttpListenerContext ctx, string type, string text)
        {
            Send(ctx, type + "; charset=utf-8", Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// Always sends the whole body and ignores any Range header, whereas real media hosts
        /// answer ranged requests with partial content.
        /// </summary>
        static void Send(HttpListenerContext ctx, string type, byte[] data)
        {
            ctx.Response.KeepAlive = false;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.Close();
        }

        static string H(string s)
        {
            return WebUtility.HtmlEncode(s);
        }

        // 검색 결과: 제목에 검색어가 든 동영상을 페이지로 나눈 타일
        public static string SearchPage(string word, int page, string host)
        {
            // Matches the query against titles only, which is narrower than YouTube search.
            var found = _catalog.Where(v => v.Title.IndexOf(word, StringComparison.OrdinalIgnoreCase) >= 0).Skip((page - 1) * PageSize).Take(PageSize);
            var sb = new StringBuilder("<html><body><ol class=\"item-section\">\n");
            foreach (var v in found)
            {
                sb.AppendFormat("<li><div class=\"yt-lockup yt-lockup-tile yt-lockup-video vve-check clearfix\" data-context-item-id=\"{0}\">", v.Id);
                sb.AppendFormat("<div class=\"yt-lockup-thumbnail\"><img src=\"{0}/vi/{1}/hqdefault.jpg\"><span class=\"video-time\">{2}</span></div>", host, v.Id, v.Duration);
                sb.AppendFormat("<div class=\"yt-lockup-content\"><h3 class=\"yt-lockup-title\"><a href=\"/www.youtube.com/watch?v={0}\">{1}</a></h3>", v.Id, H(v.Title));
                sb.AppendFormat("<div class=\"yt-lockup-byline\"><a href=\"/channel/{0}\">{0}</a></div>", H(v.Creator));
                sb.AppendFormat("<div class=\"yt-lockup-meta\"><ul class=\"yt-lockup-meta-info\"><li>{0}</li><li>조회수 {1:#,0}회</li></ul></div>", v.UploadDate, Convert.ToInt64(v.Views));
                sb.AppendFormat("<div class=\"yt-lockup-description yt-ui-ellipsis yt-ui-ellipsis-2\">{0}</div></div></div></li>\n", H(v.Description));
            }
            return sb.Append("</ol></body></html>").ToString();
        }

        static string J(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }

        static string FormatJson(string[] f)
        {
            var sb = new StringBuilder("{\"itag\":" + f[0] + ",\"mimeType\":" + J(f[1] + "; codecs=\"" + f[2] + "\"") + ",\"bitrate\":" + f[5]);
            if (f[1].StartsWith("video"))
                sb.Append(",\"height\":" + f[4] + ",\"qualityLabel\":" + J(f[3]));
            return sb.Append(",\"contentLength\":" + J(f[6]) + "}").ToString();
        }

        // 시청 페이지: 플레이어 설정을 자바스크립트 문자열로 한 번 더 이스케이프해서 넣는다
        public static string WatchPage(Video v, string host)
        {
            string player = "{\"responseContext\":{},\"streamingData\":{\"expiresInSeconds\":\"21540\","
                + "\"formats\":[" + FormatJson(v.Formats[0]) + "],"
                + "\"adaptiveFormats\":[" + string.Join(",", v.Formats.Skip(1).Select(FormatJson)) + "]},"
                + "\"playerAds\":[],"
                + "\"microformat\":{\"playerMicroformatRenderer\":{\"thumbnail\":{\"thumbnails\":[{\"url\":" + J(host + "/vi/" + v.Id + "/hqdefault.jpg") + "}]},"
                + "\"title\":{\"simpleText\":" + J(v.Title) + "},\"description\":{\"simpleText\":" + J(v.Description) + "},"
                + "\"ownerChannelName\":" + J(v.Creator) + ",\"viewCount\":" + J(v.Views) + ",\"publishDate\":" + J(v.UploadDate) + ",\"uploadDate\":" + J(v.UploadDate) + "}},"
                + "\"videoDetails\":{\"videoDuration\":{\"simpleText\":" + J(v.Duration) + "},\"videoId\":" + J(v.Id) + "}}";
            string escaped = player.Replace("\\", "\\\\").Replace("\"", "\\\"");
            return "<html><head><title>" + H(v.Title) + " - YouTube</title></head><body><script>var ytInitialPlayerResponse = JSON.parse(\"" + escaped + "\");</script></body></html>";
        }

        static byte[] Media(string[] format)
        {
            // Fills contentLength bytes with a repeating 0 to 250 pattern rather than real media
            // data.
            var data = new byte[Convert.ToInt32(format[6])];
            for (int i = 0; i < data.Length; i++) data[i] = (byte)(i % 251);
            return data;
        }

        static string UpdateInfo(string site, string host)
        {
            string sponsorFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "NorraroSponsor");
            return "{\"SiteName\":" + J(site) + ",\"UpdateYN\":\"Y\",\"Ver\":" + J(_newVersion) + ",\"UpdateType\":\"FULL\",\"AutoUpdateByAdmin\":\"Y\","
                + "\"NorraroUpdateFile\":" + J("update_file_" + site + ".zip") + ","
                + "\"FromDate\":" + J(DateTime.Now.AddYears(-1).ToString("s")) + ",\"ToDate\":" + J(DateTime.Now.AddYears(1).ToString("s")) + ","
                + "\"Sponsors\":[{\"Sponsor\":\"SampleSponsor\",\"UpdateFileUrl\":" + J(host + "/sponsor/sponsor.exe") + ",\"LocalFolder\":" + J(sponsorFolder) + ","
                + "\"ExecFile\":\"sponsor.exe\",\"ExecOption\":\"--sponsor\",\"Description\":\"샘플 스폰서 프로그램\",\"TermsUrl\":" + J(host + "/sponsor/terms") + ",\"SponsorType\":\"FILE\"}]}";
        }

        // 업데이트 zip: 시작할 때 받은 폴더의 파일 전부
        static byte[] UpdateZip()
        {
            var ms = new MemoryStream();
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                string root = Path.GetFullPath(_updateFolder).TrimEnd('/') + "/";
                foreach (var file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                {
                    var entry = zip.CreateEntry(file.Substring(root.Length));
                    using (var s = entry.Open())
                    {
                        var bytes = File.ReadAllBytes(file);
                        s.Write(bytes, 0, bytes.Length);
                    }
                }
            }
            return ms.ToArray();
        }
    }
}
