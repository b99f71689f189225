using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using YoutubeEngine;

namespace YoutubeDownloader
{
    // 검색 결과 카드
    public partial class UCSearchResult : UserControl
    {
        public event EventHandler ImgEvent;

        public UCSearchResult(YoutubeItemMod item)
        {
            InitializeComponent();
            picThumb.Image = LoadThumb(item.ThumbJpg);
            lblTitle.Text = item.Title;
            lblCreater.Text = item.Creater;
            lblInfo.Text = string.Format("{0}  |  {1}  |  {2}", item.VideoTime, item.ViewCount, item.UploadDate);
        }

        private void picThumb_Click(object sender, EventArgs e)
        {
            ImgEvent?.Invoke(this, e);
        }

        //썸네일 (못 받으면 빈 그림)
        public static Image LoadThumb(string url)
        {
            try
            {
                // Blocks the calling thread until the image arrives or the request fails.
                using (WebClient wc = new WebClient())
                {
                    // The stream stays open because Image.FromStream needs it for the image's
                    // lifetime.
                    return Image.FromStream(new MemoryStream(wc.DownloadData(url)));
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
