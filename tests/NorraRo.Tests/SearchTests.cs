using System.Linq;
using Xunit;
using YoutubeEngine;

namespace NorraRo.Tests
{
    public class SearchTests
    {
        /// <summary>
        /// Starting StandIn sets the search addresses to the local server before any search runs.
        /// </summary>
        public SearchTests()
        {
            StandIn.Ensure();
        }

        [Fact]
        public void SearchFindsTilesAndPages()
        {
            var search = new YoutubeSearch();
            // Pages start at 1. Page 1 of "cat" has 12 items and page 2 has 2, with no id in both.
            var first = search.GetYoutubeItems("cat", 1);
            Assert.Equal(12, first.Count);
            var item = first[0];
            Assert.Equal("cAt01Aa1b2c", item.ItemID);
            Assert.Equal("Funny cat compilation", item.Title);
            Assert.Equal("CatWorld", item.Creater);
            Assert.Equal("3:25", item.VideoTime);
            Assert.Equal("2020-05-01", item.UploadDate);
            Assert.Equal(StandIn.Host + "/vi/cAt01Aa1b2c/hqdefault.jpg", item.ThumbJpg);

            var second = search.GetYoutubeItems("cat", 2);
            Assert.Equal(2, second.Count);
            Assert.Empty(first.Select(i => i.ItemID).Intersect(second.Select(i => i.ItemID)));
            // A word with no results gives null, not an empty list.
            Assert.Null(search.GetYoutubeItems("zebra", 1));
        }

        [Fact]
        public void WatchPageGivesDetailsAndFilteredFormats()
        {
            var item = new YoutubeSearch().GetOneFromUrl("cAt01Aa1b2c");
            Assert.Equal("cAt01Aa1b2c", item.ItemID);
            Assert.Equal("Funny cat compilation", item.Title);
            Assert.Equal("1,234,567", item.ViewCount);
            Assert.Equal("3:25", item.VideoTime);
            Assert.Contains("2020", item.UploadDate);

            // webm 과 avc1 이 아닌 비디오는 빠진다
            Assert.Equal(new[] { "18", "137", "136", "140", "251" }, item.DownLoadInfoList.Select(d => d.FormatCode));
            var hd = item.DownLoadInfoList.Single(d => d.FormatCode == "137");
            // The filter applies only to video. Audio format 140 is listed with FileType mp3, and
            // 251 stays as webm.
            Assert.Equal(new object[] { "video", "mp4", "1080p", 1080, "3MB" }, new object[] { hd.Kind, hd.FileType, hd.Resolution, hd.ResolutionNum, hd.FileSize });
            var m4a = item.DownLoadInfoList.Single(d => d.FormatCode == "140");
            Assert.Equal(new object[] { "audio", "mp3", "128k", 128, "0.5MB" }, new object[] { m4a.Kind, m4a.FileType, m4a.Resolution, m4a.ResolutionNum, m4a.FileSize });
            Assert.Equal("webm", item.DownLoadInfoList.Single(d => d.FormatCode == "251").FileType);
        }

        [Fact]
        public void SimpleWatchPageSkipsFormatsAndUnknownIdGivesNull()
        {
            var search = new YoutubeSearch();
            // Passing true skips the formats, so DownLoadInfoList is empty rather than null. A
            // full address works as well as a bare id.
            var simple = search.GetOneFromUrl(StandIn.Host + "/www.youtube.com/watch?v=dOg01Oo5p6q", true);
            Assert.Equal("Dog park day", simple.Title);
            Assert.Empty(simple.DownLoadInfoList);
            // 주소의 id 뒤 매개변수는 id 가 아니다
            Assert.Equal("dOg01Oo5p6q", search.GetOneFromUrl(StandIn.Host + "/www.youtube.com/watch?v=dOg01Oo5p6q&t=10", true).ItemID);
            // An unknown id gives null.
            Assert.Null(search.GetOneFromUrl("nosuchvideo"));
        }
    }
}
