using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace YoutubeEngine
{
    public class Utils
    {
        #region 파일 저장 & 읽기
        /// <summary>
        /// A missing file or one holding JSON null gives a fresh empty T; malformed JSON throws.
        /// </summary>
        private static T LoadFile<T>(string fileName) where T : class, new()
        {
            string file = Path.Combine(CommonInfo.DataFolder, fileName);
            if (!File.Exists(file)) return new T();
            return JsonConvert.DeserializeObject<T>(File.ReadAllText(file)) ?? new T();
        }

        private static void SaveFile(string fileName, object data)
        {
            // Creates the data folder on first save; does nothing if it already exists.
            Directory.CreateDirectory(CommonInfo.DataFolder);
            File.WriteAllText(Path.Combine(CommonInfo.DataFolder, fileName), JsonConvert.SerializeObject(data));
        }
        #endregion

        //북마크
        public static void LoadBookmarkList()
        {
            CommonInfo.BookmarkList = LoadFile<List<BookmarkItemMod>>("bookmark.data");
        }
        public static void SaveBookmarkList()
        {
            SaveFile("bookmark.data", CommonInfo.BookmarkList);
        }

        //다운로드
        public static void LoadDownloadList()
        {
            CommonInfo.DownloadList = LoadFile<List<DownloadFileMod>>("download.data");
        }
        public static void SaveDownloadList()
        {
            SaveFile("download.data", CommonInfo.DownloadList);
        }

        //검색어
        public static void LoadSearchWord()
        {
            CommonInfo.SearchWordList = LoadFile<List<SearchWordMod>>("searchword.data");
        }
        public static void SaveSearchWord()
        {
            SaveFile("searchword.data", CommonInfo.SearchWordList);
        }

        //설정
        public static void LoadSetting()
        {
            CommonInfo.SettingData = LoadFile<SettingDataMod>("setting.data");
            // A null Resolution triggers filling every default; other null fields are left alone
            // when Resolution is set.
            if (CommonInfo.SettingData.Resolution == null)
            {
                string profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                CommonInfo.SettingData.Resolution = "0";
                CommonInfo.SettingData.VideoType = "0";
                CommonInfo.SettingData.AudioType = "0";
                CommonInfo.SettingData.VideoDownloadFolder = Path.Combine(profile, "Videos", "NorraRo");
                CommonInfo.SettingData.AudioDownloadFolder = Path.Combine(profile, "Music", "NorraRo");
                CommonInfo.SettingData.Retry = "3";
            }
        }
        public static void SaveSetting()
        {
            SaveFile("setting.data", CommonInfo.SettingData);
        }

        //백업 & 복원
        public static void SaveBackupData(string file)
        {
            // Bundles all four stores into one JSON file at the path the caller chooses.
            BackupData data = new BackupData();
            data.BookmarkList = CommonInfo.BookmarkList;
            data.DownloadList = CommonInfo.DownloadList;
            data.SettingData = CommonInfo.SettingData;
            data.SearchWordList = CommonInfo.SearchWordList;
            File.WriteAllText(file, JsonConvert.SerializeObject(data));
        }
        public static void RestoreBackupData(string file)
        {
            // Replaces every in-memory store, then rewrites each data file so the restored state
            // persists.
            BackupData data = JsonConvert.DeserializeObject<BackupData>(File.ReadAllText(file));
            CommonInfo.BookmarkList = data.BookmarkList;
            CommonInfo.DownloadList = data.DownloadList;
            CommonInfo.SettingData = data.SettingData;
            CommonInfo.SearchWordList = data.SearchWordList;
            SaveBookmarkList();
            SaveDownloadList();
            SaveSetting();
            SaveSearchWord();
        }

        //temp 파일삭제 (youtube-dl 이 남긴 .part 파일)
        public static void DeleteTempFile()
        {
            // Needs settings loaded first; empty or missing folders are skipped.
            foreach (string folder in new[] { CommonInfo.SettingData.VideoDownloadFolder, CommonInfo.SettingData.AudioDownloadFolder })
            {
                if (String.IsNullOrEmpty(folder) || !Directory.Exists(folder)) continue;
                foreach (string file in Directory.GetFiles(folder, "*.part"))
                {
                    // A file that cannot be deleted is skipped instead of stopping the sweep.
                    try { File.Delete(file); } catch { }
                }
            }
        }

        //리스트 아이템 변환 (같은 이름의 항목만 옮겨진다)
        public static YoutubeItemMod YtItemBkToYtItem(YoutubeItembkMod item)
        {
            // The JSON round trip returns a new object, so later edits don't reach the source
            // item.
            return JsonConvert.DeserializeObject<YoutubeItemMod>(JsonConvert.SerializeObject(item));
        }
        public static YoutubeItembkMod YtItemToYtItemBk(YoutubeItemMod item)
        {
            return JsonConvert.DeserializeObject<YoutubeItembkMod>(JsonConvert.SerializeObject(item));
        }
    }
}
