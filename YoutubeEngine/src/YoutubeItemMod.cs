/*
 * Holds one video's details as strings, together with its list of DownloadInfoMod formats, which
 * the constructor starts empty.
 */
using System.Collections.Generic;

namespace YoutubeEngine
{
    public class YoutubeItemMod
    {
        public YoutubeItemMod()
        {
            DownLoadInfoList = new List<DownloadInfoMod>();
        }

        public string ItemID { get; set; }

        public string ThumbJpg { get; set; }

        public string ThumbGif { get; set; }

        public string VideoTime { get; set; }

        public string Title { get; set; }

        public string Creater { get; set; }

        public string UploadDate { get; set; }

        /// <summary>
        /// Stored as text, so any numeric comparison requires parsing first.
        /// </summary>
        public string ViewCount { get; set; }

        public string Description { get; set; }

        public List<DownloadInfoMod> DownLoadInfoList
        {
            get;set;
        }
    }
}
