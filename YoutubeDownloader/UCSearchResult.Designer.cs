namespace YoutubeDownloader
{
    partial class UCSearchResult
    {
        private void InitializeComponent()
        {
            this.picThumb = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblCreater = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            // picThumb
            this.picThumb.BackColor = System.Drawing.Color.Gainsboro;
            this.picThumb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picThumb.Location = new System.Drawing.Point(4, 4);
            this.picThumb.Size = new System.Drawing.Size(120, 68);
            this.picThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picThumb.Click += new System.EventHandler(this.picThumb_Click);
            // lblTitle
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(130, 4);
            this.lblTitle.Size = new System.Drawing.Size(226, 32);
            // lblCreater
            this.lblCreater.Location = new System.Drawing.Point(130, 38);
            this.lblCreater.Size = new System.Drawing.Size(226, 16);
            // lblInfo
            this.lblInfo.ForeColor = System.Drawing.Color.Gray;
            this.lblInfo.Location = new System.Drawing.Point(130, 56);
            this.lblInfo.Size = new System.Drawing.Size(226, 16);
            // UCSearchResult
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblCreater);
            this.Controls.Add(this.lblInfo);
            this.Size = new System.Drawing.Size(360, 78);
        }

        private System.Windows.Forms.PictureBox picThumb;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblCreater;
        private System.Windows.Forms.Label lblInfo;
    }
}
