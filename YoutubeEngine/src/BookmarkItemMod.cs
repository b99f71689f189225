/*
 * Names one bookmark group with a numeric Idx and holds its saved video entries, starting with an
 * empty entry list.
 */
using System.Collections.Generic;

namespace YoutubeEngine
{
    public class BookmarkItemMod
    {
        public BookmarkItemMod()
        {
            YoutubeItembkList = new List<YoutubeItembkMod>();
        }

        public string BookName
        {
            get;set;
        }

        public int Idx
        {
            get;set;
        }

        public List<YoutubeItembkMod> YoutubeItembkList
        {
            get;set;
        }
    }
}
