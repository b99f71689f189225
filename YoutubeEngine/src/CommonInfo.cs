using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace YoutubeEngine
{
    public class CommonInfo
    {
        // 주소 ({0} 검색어, {1} 페이지 / {0} 아이디)
        public static string YoutubeSearchURL = ConfigurationManager.AppSettings["YoutubeSearchURL"] ?? "https://www.youtube.com/results?search_query={0}&page={1}";
        /// <summary>
        /// Each address falls back to its built-in default when the config key is missing.
        /// </summary>
        public static string YoutubeImageURL = ConfigurationManager.AppSettings["YoutubeImageURL"] ?? "https://i.ytimg.com/vi/{0}/hqdefault.jpg";
        public static string YoutubeOneView = ConfigurationManager.AppSettings["YoutubeOneView"] ?? "https://www.youtube.com/watch?v={0}";

        // 데이터 파일 위치
        public static string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData", "Local", "Norraro", "Data");

        /// <summary>
        /// Load methods in Utils replace these objects whole, so keep no long-lived references to
        /// them.
        /// </summary>
        public static List<BookmarkItemMod> BookmarkList = new List<BookmarkItemMod>();
        public static List<DownloadFileMod> DownloadList = new List<DownloadFileMod>();
        public static List<SearchWordMod> SearchWordList = new List<SearchWordMod>();
        /// <summary>
        /// LoadSetting fills defaults when the loaded settings have no Resolution.
        /// </summary>
        public static SettingDataMod SettingData = new SettingDataMod();

        // 리스트 전체 다운로드시 아이템 수
        public static int ListItemCount = 0;
    }
}
