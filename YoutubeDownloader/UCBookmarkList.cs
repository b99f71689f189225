using System;
using System.Linq;
using System.Windows.Forms;
using YoutubeEngine;

namespace YoutubeDownloader
{
    // 리스트 카드
    public partial class UCBookmarkList : UserControl
    {
        /// <summary>
        /// Raised on thumbnail click; BMItem on the sender identifies the list.
        /// </summary>
        public event EventHandler ImgEvent;

        public BookmarkItemMod BMItem { get; private set; }

        public UCBookmarkList(BookmarkItemMod item)
        {
            InitializeComponent();
            BMItem = item;
            // The first video's thumbnail stands for the list; an empty list leaves it blank.
            var first = item.YoutubeItembkList.FirstOrDefault();
            if (first != null)
                picThumb.Image = UCSearchResult.LoadThumb(first.ThumbJpg);
            lblName.Text = item.BookName;
            lblCount.Text = string.Format("{0}개", item.YoutubeItembkList.Count);
        }

        private void picThumb_Click(object sender, EventArgs e)
        {
            ImgEvent?.Invoke(this, e);
        }
    }
}
