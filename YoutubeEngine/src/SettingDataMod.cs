/*
 * Holds user settings all as strings, Retry included, so any numeric use requires parsing first.
 */
namespace YoutubeEngine
{
    public class SettingDataMod
    {
        public string Resolution { get; set; }
        public string VideoType { get; set; }
        public string AudioType { get; set; }
        public string VideoDownloadFolder { get; set; }
        public string AudioDownloadFolder { get; set; }
        public string Retry { get; set; }
    }
}
