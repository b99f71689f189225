namespace YoutubeDownloader
{
    partial class UCBookmarkItem
    {
        private void InitializeComponent()
        {
            this.picThumb = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblDownload = new System.Windows.Forms.Label();
            this.lblRemove = new System.Windows.Forms.Label();
            // picThumb
            this.picThumb.BackColor = System.Drawing.Color.Gainsboro;
            this.picThumb.Location = new System.Drawing.Point(4, 4);
            this.picThumb.Size = new System.Drawing.Size(96, 54);
            this.picThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            // lblTitle
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(106, 6);
            this.lblTitle.Size = new System.Drawing.Size(300, 20);
            // lblInfo
            this.lblInfo.ForeColor = System.Drawing.Color.Gray;
            this.lblInfo.Location = new System.Drawing.Point(106, 30);
            this.lblInfo.Size = new System.Drawing.Size(300, 16);
            // lblState
            this.lblState.Location = new System.Drawing.Point(410, 6);
            this.lblState.Size = new System.Drawing.Size(130, 20);
            // lblDownload
            this.lblDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDownload.Location = new System.Drawing.Point(410, 32);
            this.lblDownload.Size = new System.Drawing.Size(70, 20);
            this.lblDownload.Text = "다운로드";
            this.lblDownload.Click += new System.EventHandler(this.lblDownload_Click);
            // lblRemove
            this.lblRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemove.ForeColor = System.Drawing.Color.Red;
            this.lblRemove.Location = new System.Drawing.Point(490, 32);
            this.lblRemove.Size = new System.Drawing.Size(50, 20);
            this.lblRemove.Text = "삭제";
            this.lblRemove.Click += new System.EventHandler(this.lblRemove_Click);
            // UCBookmarkItem
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.lblDownload);
            this.Controls.Add(this.lblRemove);
            this.Size = new System.Drawing.Size(544, 62);
        }

        private System.Windows.Forms.PictureBox picThumb;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.Label lblRemove;
    }
}
