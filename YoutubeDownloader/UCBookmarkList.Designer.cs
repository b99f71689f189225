namespace YoutubeDownloader
{
    partial class UCBookmarkList
    {
        private void InitializeComponent()
        {
            this.picThumb = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            // picThumb
            this.picThumb.BackColor = System.Drawing.Color.Gainsboro;
            this.picThumb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picThumb.Location = new System.Drawing.Point(4, 4);
            this.picThumb.Size = new System.Drawing.Size(100, 56);
            this.picThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picThumb.Click += new System.EventHandler(this.picThumb_Click);
            // lblName
            this.lblName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblName.Location = new System.Drawing.Point(110, 8);
            this.lblName.Size = new System.Drawing.Size(110, 32);
            // lblCount
            this.lblCount.Location = new System.Drawing.Point(110, 42);
            this.lblCount.Size = new System.Drawing.Size(110, 16);
            // UCBookmarkList
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblCount);
            this.Size = new System.Drawing.Size(224, 64);
        }

        private System.Windows.Forms.PictureBox picThumb;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCount;
    }
}
