/*
 * Stores one search word paired with a DateTime value.
 */
using System;

namespace YoutubeEngine
{
    public class SearchWordMod
    {

        public string Word { get; set; }
        public DateTime SearchDate { get; set; }

    }
}
