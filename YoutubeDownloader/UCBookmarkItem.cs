using System;
using System.ComponentModel;
using System.Windows.Forms;
using YoutubeEngine;

namespace YoutubeDownloader
{
    // 리스트 안의 동영상 한 건
    public partial class UCBookmarkItem : UserControl
    {
        public event EventHandler RemoveEvent;
        public event EventHandler DownloadEvent;

        /// <summary>
        /// Static, so these count across every item in the list, not per item.
        /// </summary>
        static int _running = 0;    // 받고 있는 수
        static int _doneCount = 0;  // 전체 다운로드 중 끝난 수

        YoutubeItemMod _item;
        PictureBox _picLoading;
        Panel _pnlDownloadWaiting;

        public UCBookmarkItem(YoutubeItemMod item, PictureBox picLoading, FlowLayoutPanel flpParent, Panel pnlDownloadWaiting)
        {
            InitializeComponent();
            _item = item;
            _picLoading = picLoading;
            _pnlDownloadWaiting = pnlDownloadWaiting;
            picThumb.Image = UCSearchResult.LoadThumb(item.ThumbJpg);
            lblTitle.Text = item.Title;
            lblInfo.Text = string.Format("{0}  |  {1}  |  {2}", item.VideoTime, item.ViewCount, item.UploadDate);
        }

        private void lblDownload_Click(object sender, EventArgs e)
        {
            DownloadEvent?.Invoke(this, e);
        }

        private void lblRemove_Click(object sender, EventArgs e)
        {
            RemoveEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Lookup and download run on a worker thread; isVideo picks the format kind.
        /// </summary>
        public void StartDownLoad(bool isVideo)
        {
            _running++;
            _picLoading.Visible = true;
            lblState.Text = "다운로드 중...";
            var bg = new BackgroundWorker();
            bg.DoWork += (ss, ee) =>
            {
                var yt = new YoutubeSearch().GetOneFromUrl(_item.ItemID);
                var fmt = yt == null ? null : FrmDownloader.SelectFormat(yt, isVideo);
                ee.Result = fmt != null && FrmDownloader.Download(yt, fmt);
            };
            bg.RunWorkerCompleted += (ss, ee) =>
            {
                // Error is checked first because reading Result after an exception throws.
                lblState.Text = ee.Error == null && (bool)ee.Result ? "완료" : "실패";
                // Loading image hides only when the last running download ends.
                if (--_running < 1)
                    _picLoading.Visible = false;
                //전체 다운로드의 마지막 아이템
                if (_pnlDownloadWaiting.Visible && ++_doneCount >= CommonInfo.ListItemCount)
                {
                    // Counted only while the panel is shown; with ListItemCount 3 it hides on the
                    // third completion.
                    _pnlDownloadWaiting.Visible = false;
                    _doneCount = 0;
                }
            };
            bg.RunWorkerAsync();
        }
    }
}
