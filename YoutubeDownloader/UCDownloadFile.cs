using System;
using System.Windows.Forms;
using YoutubeEngine;

namespace YoutubeDownloader
{
    // 다운로드 파일 카드
    public partial class UCDownloadFile : UserControl
    {
        /// <summary>
        /// Both events pass this card as sender; the parent decides what to do.
        /// </summary>
        public event EventHandler ImgEvent;
        public event EventHandler RemoveEvent;

        public UCDownloadFile(DownloadFileMod item)
        {
            InitializeComponent();
            picThumb.Image = UCSearchResult.LoadThumb(item.ThumbJpg);
            lblTitle.Text = item.Title;
            // Anything but exactly "video", null included, is shown as audio.
            lblKind.Text = item.Kind == "video" ? "비디오" : "오디오";
        }

        private void picThumb_Click(object sender, EventArgs e)
        {
            ImgEvent?.Invoke(this, e);
        }

        private void lblRemove_Click(object sender, EventArgs e)
        {
            RemoveEvent?.Invoke(this, e);
        }
    }
}
