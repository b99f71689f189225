/*
 * Gathers bookmarks, downloads, settings and search words into one object; the constructor fills
 * every member with an empty list or new settings, so a fresh instance has no null members.
 */
using System.Collections.Generic;

namespace YoutubeEngine
{
    public class BackupData
    {
        public BackupData()
        {
            BookmarkList = new List<BookmarkItemMod>();
            DownloadList = new List<DownloadFileMod>();
            SettingData = new SettingDataMod();
            SearchWordList = new List<SearchWordMod>();
        }


        /// <summary>
        /// The setters accept any value, null included, so the non-null state from the constructor
        /// lasts only until a caller replaces a member.
        /// </summary>
        public List<BookmarkItemMod> BookmarkList
        {
            get;set;
        }

        public List<DownloadFileMod> DownloadList
        {
            get;set;
        }

        public SettingDataMod SettingData
        {
            get;set;
        }

        public List<SearchWordMod> SearchWordList
        {
            get;set;
        }
    }
}
