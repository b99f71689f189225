/*
 * Describes one downloadable format of a video, pairing display strings such as Resolution and
 * FileSize with numeric forms, plus a CheckRadio flag.
 */
namespace YoutubeEngine
{
    public class DownloadInfoMod
    {
        public string FormatCode
        { get; set; }

        public string Kind
        { get; set; }

        public string Resolution
        { get; set; }

        /// <summary>
        /// Nothing here keeps this in step with Resolution, so whoever fills the object must set
        /// both.
        /// </summary>
        public int ResolutionNum
        { get; set; }

        public string FileType
        { get; set; }

        public string FileSize
        { get; set; }

        public double FileSizeNum
        { get; set; }

        public bool CheckRadio
        { get; set; }

        public string Extension
        { get; set; }

        public string ItemOrg
        { get; set; }

        public string MimeType
        { get; set; }
    }
}
