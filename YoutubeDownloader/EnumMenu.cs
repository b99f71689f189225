namespace YoutubeDownloader
{
    // 메뉴 번호 (SetSelectMenu)
    public static class EnumMenu
    {
        /// <summary>
        /// Numbering starts at 1 and follows the menu's top-to-bottom order.
        /// </summary>
        public const int Home = 1;
        public const int SearchDownload = 2;
        public const int WebDownload = 3;
        public const int Favorites = 4;
        public const int Downloads = 5;
        public const int Settings = 6;
    }
}
