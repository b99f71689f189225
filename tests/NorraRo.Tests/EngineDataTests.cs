using System;
using System.Collections.Generic;
using System.IO;
using Xunit;
using YoutubeEngine;

namespace NorraRo.Tests
{
    /// <summary>
    /// These tests share the "data" collection so they never run in parallel; they all write the
    /// static CommonInfo lists and DataFolder.
    /// </summary>
    [Collection("data")]
    public class EngineDataTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty data folder
        /// under the temp path.
        /// </summary>
        public EngineDataTests()
        {
            CommonInfo.DataFolder = Path.Combine(Path.GetTempPath(), "nrtest-" + Guid.NewGuid().ToString("N"));
        }

        static BookmarkItemMod Book(string name, string id)
        {
            var b = new BookmarkItemMod { BookName = name, Idx = 1 };
            b.YoutubeItembkList.Add(new YoutubeItembkMod { ItemID = id, Title = "t-" + id });
            return b;
        }

        [Fact]
        public void ListsAndSettingsSurviveSaveAndLoad()
        {
            CommonInfo.BookmarkList = new List<BookmarkItemMod> { Book("music", "abc") };
            CommonInfo.DownloadList = new List<DownloadFileMod> { new DownloadFileMod { Idx = 2, Title = "x", Kind = "audio", FileName = "x.mp3" } };
            CommonInfo.SearchWordList = new List<SearchWordMod> { new SearchWordMod { Word = "cat", SearchDate = DateTime.Now } };
            // LoadSetting runs before Retry is changed because SettingData has to exist first;
            // with no settings file it gives the defaults.
            Utils.LoadSetting();
            CommonInfo.SettingData.Retry = "7";
            Utils.SaveBookmarkList(); Utils.SaveDownloadList(); Utils.SaveSearchWord(); Utils.SaveSetting();

            // Nulling every static before loading proves that the values come back from the files,
            // not from the objects still held in memory.
            CommonInfo.BookmarkList = null; CommonInfo.DownloadList = null; CommonInfo.SearchWordList = null; CommonInfo.SettingData = null;
            Utils.LoadBookmarkList(); Utils.LoadDownloadList(); Utils.LoadSearchWord(); Utils.LoadSetting();

            Assert.Equal("abc", CommonInfo.BookmarkList[0].YoutubeItembkList[0].ItemID);
            Assert.Equal("audio", CommonInfo.DownloadList[0].Kind);
            Assert.Equal("cat", CommonInfo.SearchWordList[0].Word);
            Assert.Equal("7", CommonInfo.SettingData.Retry);
        }

        [Fact]
        public void MissingOrEmptyFilesGiveEmptyListsAndDefaultSettings()
        {
            // Only bookmark.data exists, and it is empty; the other three files are missing. Both
            // cases must give empty lists.
            Directory.CreateDirectory(CommonInfo.DataFolder);
            File.WriteAllText(Path.Combine(CommonInfo.DataFolder, "bookmark.data"), "");
            Utils.LoadBookmarkList(); Utils.LoadDownloadList(); Utils.LoadSearchWord(); Utils.LoadSetting();

            Assert.Empty(CommonInfo.BookmarkList);
            Assert.Empty(CommonInfo.DownloadList);
            Assert.Empty(CommonInfo.SearchWordList);
            string profile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            // The default download folders lie under the user profile, and Resolution defaults to
            // "0".
            Assert.StartsWith(profile, CommonInfo.SettingData.VideoDownloadFolder);
            Assert.StartsWith(profile, CommonInfo.SettingData.AudioDownloadFolder);
            Assert.Equal("0", CommonInfo.SettingData.Resolution);
        }

        [Fact]
        public void BackupRestoresAllFourAndSavesThem()
        {
            CommonInfo.BookmarkList = new List<BookmarkItemMod> { Book("b1", "id1") };
            CommonInfo.DownloadList = new List<DownloadFileMod> { new DownloadFileMod { Title = "d1", Kind = "video" } };
            CommonInfo.SearchWordList = new List<SearchWordMod> { new SearchWordMod { Word = "w1" } };
            CommonInfo.SettingData = new SettingDataMod { Resolution = "2", Retry = "1" };
            // The backup file sits outside DataFolder, so restoring cannot simply re-read the
            // normal data files.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mdd");
            Utils.SaveBackupData(file);

            CommonInfo.BookmarkList = new List<BookmarkItemMod>();
            CommonInfo.DownloadList = new List<DownloadFileMod>();
            CommonInfo.SearchWordList = new List<SearchWordMod>();
            CommonInfo.SettingData = new SettingDataMod();
            Utils.RestoreBackupData(file);
            Assert.Equal("b1", CommonInfo.BookmarkList[0].BookName);
            Assert.Equal("d1", CommonInfo.DownloadList[0].Title);
            Assert.Equal("w1", CommonInfo.SearchWordList[0].Word);
            Assert.Equal("2", CommonInfo.SettingData.Resolution);

            // 복원 후 저장된 파일에서도 읽힌다
            CommonInfo.BookmarkList = null; CommonInfo.SettingData = null;
            // Reloading from disk shows that restoring also saved the data files, not just the
            // statics.
            Utils.LoadBookmarkList(); Utils.LoadSetting();
            Assert.Equal("id1", CommonInfo.BookmarkList[0].YoutubeItembkList[0].ItemID);
            Assert.Equal("1", CommonInfo.SettingData.Retry);
        }

        [Fact]
        public void ItemConversionKeepsTheListFields()
        {
            var yt = new YoutubeItemMod { ItemID = "i", ThumbJpg = "j", VideoTime = "1:00", Title = "t", Creater = "c", UploadDate = "u", ViewCount = "9", Description = "d" };
            // Round trip through the bookmark item type. The seven list fields survive, but
            // Description is not carried, so it comes back null.
            var back = Utils.YtItemBkToYtItem(Utils.YtItemToYtItemBk(yt));
            Assert.Equal(new[] { "i", "j", "1:00", "t", "c", "u", "9" },
                new[] { back.ItemID, back.ThumbJpg, back.VideoTime, back.Title, back.Creater, back.UploadDate, back.ViewCount });
            Assert.Null(back.Description);
        }

        [Fact]
        public void DeleteTempFileRemovesOnlyPartFiles()
        {
            string folder = Path.Combine(CommonInfo.DataFolder, "v");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.mp4.part"), "x");
            File.WriteAllText(Path.Combine(folder, "a.mp4"), "x");
            // The audio folder does not exist; the call is expected not to throw.
            CommonInfo.SettingData = new SettingDataMod { VideoDownloadFolder = folder, AudioDownloadFolder = Path.Combine(folder, "none") };
            Utils.DeleteTempFile();
            // Only the .part file goes; the finished a.mp4 stays.
            Assert.Equal(new[] { Path.Combine(folder, "a.mp4") }, Directory.GetFiles(folder));
        }
    }
}
