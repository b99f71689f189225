/*
 * Scrapes video data from YouTube pages and returns it as YoutubeItemMod objects.
 * getContentFromUrl downloads a search results page and reads each result tile with
 * HtmlAgilityPack XPath queries. GetOneFromUrl downloads one watch page, cuts JSON fragments out
 * of the raw page text, unescapes them and parses them with Newtonsoft. It passes each stream
 * entry to GetDownloadInfo, which builds a DownloadInfoMod or filters the entry out. Both public
 * methods replace the shared webclient field on every call and turn any uncaught failure into a
 * null result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using HtmlAgilityPack;
using System.IO;
using Newtonsoft.Json.Linq;

namespace YoutubeEngine
{
    public class YoutubeSearch
    {
        /// <summary>
        /// Reassigned by each download method, so calls on one instance never reuse a client
        /// between requests.
        /// </summary>
        WebClient webclient;
        public List<YoutubeItemMod> GetYoutubeItems(string searchWord, int page)
        {
            return getContentFromUrl(searchWord, page);
        }
        public List<YoutubeItemMod> getContentFromUrl(string searchWord, int page)
        {
            try
            {
                List<YoutubeItemMod> returnValue = new List<YoutubeItemMod>();
                webclient = new WebClient();
                webclient.Encoding = Encoding.UTF8;

                // The template takes the search word as argument 0 and the page as argument 1.
                string url = String.Format(CommonInfo.YoutubeSearchURL, searchWord, page);
                string strHtml = webclient.DownloadString(url);
                // An empty page and a page with no result tiles both give null rather than an
                // empty list.
                if (String.IsNullOrEmpty(strHtml)) return null;
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(strHtml);
                // The class attribute must equal this exact string, so tiles whose class list
                // differs even in order are not matched.
                HtmlNodeCollection nodes = doc.DocumentNode.SelectNodes("//div[@class='yt-lockup yt-lockup-tile yt-lockup-video vve-check clearfix']");
                if (nodes == null || nodes.Count < 1) return null;
                foreach(HtmlNode node in nodes)
                {
                    YoutubeItemMod item = new YoutubeItemMod();
                    // Each field is read in its own try so that a tile missing one element still
                    // yields an item with the other fields set and the rest left at their
                    // defaults.
                    try
                    {
                        item.ItemID = node.Attributes["data-context-item-id"].Value;
                    }
                    catch
                    {

                    }
                    try
                    {
                        item.ThumbJpg = node.SelectNodes(".//img")[0].Attributes["src"].Value;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The URL built from the template and ItemID replaces the one read from
                        // the img tag just above.
                        item.ThumbJpg = String.Format(CommonInfo.YoutubeImageURL, item.ItemID);
                        
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.VideoTime = node.SelectNodes(".//span[@class='video-time']")[0].InnerText;
                        
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.Title = node.SelectNodes(".//h3//a")[0].InnerHtml;
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Upload date and view count are taken by position as the first and second
                        // list items in the tile.
                        item.UploadDate = node.SelectNodes(".//ul//li")[0].InnerHtml;
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.ViewCount = node.SelectNodes(".//ul//li")[1].InnerHtml;
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.Description = node.SelectNodes(".//div[@class='yt-lockup-description yt-ui-ellipsis yt-ui-ellipsis-2']")[0].InnerHtml;
                    }
                    catch
                    {
                    }
                    try
                    {
                        item.Creater = node.SelectNodes(".//div[contains(@class,'yt-lockup-byline')]")[0].SelectNodes(".//a")[0].InnerText;
                    }
                    catch
                    {
                    }
                    returnValue.Add(item);
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public YoutubeItemMod GetOneFromUrl(string url, bool isSimple = false)
        {
            try
            {
                YoutubeItemMod returnValue = new YoutubeItemMod();
                List<DownloadInfoMod> downloadList = new List<DownloadInfoMod>();
                webclient = new WebClient();
                webclient.Encoding = Encoding.UTF8;
                // A string shorter than 20 characters is taken as a bare video id and placed into
                // the watch-page URL template.
                if (url.Length<20)
                {
                    url = String.Format(CommonInfo.YoutubeOneView, url);
                }
                
                Encoding nwEncoding = Encoding.GetEncoding("utf-8");
                Stream s = webclient.OpenRead(url);
                StreamReader streamReader = new StreamReader(s, nwEncoding);
                string strHtml = streamReader.ReadToEnd();
                streamReader.Close();
                if (String.IsNullOrEmpty(strHtml)) return null;
                if (!isSimple)
                {
                    // The stream JSON is taken from the "expiresInSeconds" key up to just before
                    // the next marker, and "{\"" is put in front to open the object and the key's
                    // quote.
                    int startIndex = strHtml.IndexOf("expiresInSeconds");
                    int lastIndex = strHtml.IndexOf("playerAds") - 3;
                    string closingBrackets = "";
                    // When "playerAds" is absent, IndexOf gives -1, so lastIndex is -4 and the
                    // next marker is tried. The fragment then stops at ":2}]" after
                    // adaptiveFormats, and that text plus "}" is appended to close the array and
                    // the object.
                    if (lastIndex < 0)
                    {
                        lastIndex = strHtml.IndexOf(":2}]", strHtml.IndexOf("adaptiveFormats"));
                        closingBrackets = ":2}]}";
                    }

                    // Last fallback, with nothing appended. If every marker is missing, Substring
                    // throws and the method returns null.
                    if (lastIndex < 0)
                    {
                        closingBrackets = "";
                        lastIndex = strHtml.IndexOf("playbackTracking") - 3;
                    }
                    // The longer escape sequences are replaced with a single quote before the
                    // plain \" becomes ", and escaped slashes become /, so the JavaScript string
                    // text becomes parsable JSON.
                    string config_Data = "{\"" + strHtml.Substring(startIndex, lastIndex - startIndex).Replace("\\\\\\\"", "'").Replace("\\\\\\\"\\\"", "'\"").Replace("\\\"", "\"").Replace("\\\\/", "/") + closingBrackets;
                    JObject jo = JObject.Parse(config_Data);
                    JToken formats = jo.SelectToken("formats");
                    JToken adaptiveFormats = jo.SelectToken("adaptiveFormats");
                    
                    // If "formats" or "adaptiveFormats" is missing, SelectToken gives null, the
                    // foreach throws, and the whole method returns null.
                    foreach (JToken item in formats)
                    {
                        DownloadInfoMod downLoad = GetDownloadInfo(item, true);
                        if (downLoad != null)
                            downloadList.Add(downLoad);
                    }
                    foreach (JToken item in adaptiveFormats)
                    {
                        DownloadInfoMod downLoad = GetDownloadInfo(item, true);
                        if (downLoad != null)
                        {
                            downloadList.Add(downLoad);
                        }
                    }
                    
                }
                returnValue.DownLoadInfoList = downloadList;
                // Needs "?v=" in the URL; otherwise the index throws and the whole method returns
                // null. Parameters after the id (such as "&t=10") are not part of it.
                returnValue.ItemID = url.Split(new string[] { "?v=" }, StringSplitOptions.RemoveEmptyEntries)[1].Split('&')[0];
                returnValue.ThumbJpg = String.Format(CommonInfo.YoutubeImageURL, returnValue.ItemID);

                string strJson= strHtml.Replace("\\\\\\\"", "'").Replace("\\\\\\\"\\\"", "'\"").Replace("\\\"", "\"").Replace("\\\\/", "/");
                // The info object runs from the first "{\"thumbnail" after
                // playerMicroformatRenderer to the first "}" after "uploadDate", that brace
                // included. This assumes uploadDate is a plain value near the end of the object.
                int microformatIndex = strJson.IndexOf("playerMicroformatRenderer");
                int infoStart = strJson.IndexOf("{\"thumbnail", microformatIndex);
                int infoEnd = strJson.IndexOf("uploadDate", infoStart);
                infoEnd = strJson.IndexOf("}", infoEnd);
                string config_DataInfo = strJson.Substring(infoStart, infoEnd - infoStart + 1).Replace("\\\\\\\"", "'").Replace("\\\\\\\"\\\"", "'\"").Replace("\\\"", "\"").Replace("\\\\/", "/");
                JObject joInfo = JObject.Parse(config_DataInfo);
                // A missing title is not caught locally, so the method returns null.
                returnValue.Title = joInfo.SelectToken("title")["simpleText"].ToString();
                try
                {
                    // The "###,###" format groups thousands: 1234567 gives "1,234,567", and 0
                    // gives an empty string.
                    returnValue.ViewCount = Convert.ToInt64(joInfo.SelectToken("viewCount")).ToString("###,###");
                    returnValue.UploadDate = joInfo.SelectToken("publishDate").ToString();
                }
                catch (Exception ex)
                {
                    returnValue.ViewCount = "";
                    returnValue.UploadDate = "";
                }
                try
                {
                    int durationStart = strHtml.IndexOf("videoDuration");
                    // The cut ends three characters before the comma after "videoDuration", and
                    // the duration is the fifth piece of that text when it is split on \". Any
                    // miss leaves VideoTime as "".
                    int durationEnd = strHtml.IndexOf(",", durationStart) - 3;
                    returnValue.VideoTime = strHtml.Substring(durationStart, durationEnd - durationStart).Split(new string[] { "\\\"" }, StringSplitOptions.RemoveEmptyEntries)[4];
                }
                catch (Exception ex)
                {
                    returnValue.VideoTime = "";
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        public DownloadInfoMod GetDownloadInfo(JToken item, bool isfm1)
        {
            DownloadInfoMod downLoad = new DownloadInfoMod();
            // A missing itag throws out of this method to the caller.
            downLoad.FormatCode = item.SelectToken("itag").ToString();

            try
            {
                // Bytes are divided twice by 1024 and rounded to 2 places: 1572864 gives 1.5 and
                // "1.5MB". A missing contentLength throws on ToString, which gives "" and 0.
                double sizeMb = Math.Round(Convert.ToDouble(item.SelectToken("contentLength").ToString()) / 1024 / 1024, 2);
                downLoad.FileSize = sizeMb.ToString("###,##0.##")+"MB";
                downLoad.FileSizeNum = sizeMb;
            }
            catch (Exception ex)
            {
                downLoad.FileSize = "";
                downLoad.FileSizeNum = 0;
            }
            
            string mimeType = item.SelectToken("mimeType").ToString();
            // Splitting on ';', '/' and '=' puts the kind first and the container second:
            // "video/mp4; codecs=\"avc1...\"" gives "video" and "mp4".
            var mimeParts = mimeType.Split(new char[] { ';', '/', '=' });
            downLoad.MimeType = mimeType;
            downLoad.Kind = mimeParts[0];
            // Video is kept only when the container is not webm and the codec string contains
            // "avc1". Audio entries are never filtered here.
            if (downLoad.Kind == "video" && (mimeParts[1] == "webm" || !mimeType.Contains("avc1")))
            {
                return null;
            }
            downLoad.FileType = mimeParts[1];
            if (downLoad.Kind == "video")
            {
                downLoad.Resolution = item.SelectToken("qualityLabel").ToString();
                downLoad.ResolutionNum = Convert.ToInt16(item.SelectToken("height").ToString());
            }
            else
            {
                if(downLoad.MimeType.Contains("mp4"))
                downLoad.FileType ="mp3";
                // Integer division turns the bitrate into kbps: 128000 gives 128 and "128k".
                int ib = (Convert.ToInt32(item.SelectToken("bitrate").ToString()) / 1000);
                downLoad.Resolution = ib.ToString() + "k";
                downLoad.ResolutionNum = ib;
            }
            downLoad.ItemOrg = downLoad.Kind;
            // Video entries passed with isfm1 false are labelled "video only". GetOneFromUrl
            // always passes true.
            if (downLoad.Kind=="video" && !isfm1)downLoad.ItemOrg = "video only";
            return downLoad;
        }
    }
}
