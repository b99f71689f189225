/*
 * Keeps the subset of a video's fields saved inside a bookmark, without the GIF thumbnail,
 * description or format list.
 */
namespace YoutubeEngine
{
    public class YoutubeItembkMod
    {
        public string ItemID { get; set; }

        public string ThumbJpg { get; set; }

        public string VideoTime { get; set; }

        public string Title { get; set; }

        public string Creater { get; set; }

        public string UploadDate { get; set; }

        public string ViewCount { get; set; }
    }
}
