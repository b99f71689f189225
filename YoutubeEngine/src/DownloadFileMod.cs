namespace YoutubeEngine
{
    /// <summary>
    /// 다운로드 받은 파일 한 건
    /// </summary>
    public class DownloadFileMod
    {
        public int Idx { get; set; }

        public string Title { get; set; }

        // "video" 또는 "audio"
        public string Kind { get; set; }

        public string FileName { get; set; }

        public string ItemID { get; set; }

        public string ThumbJpg { get; set; }
    }
}
