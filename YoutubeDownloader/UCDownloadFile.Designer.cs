namespace YoutubeDownloader
{
    partial class UCDownloadFile
    {
        private void InitializeComponent()
        {
            this.picThumb = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblKind = new System.Windows.Forms.Label();
            this.lblRemove = new System.Windows.Forms.Label();
            // picThumb
            this.picThumb.BackColor = System.Drawing.Color.Gainsboro;
            this.picThumb.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picThumb.Location = new System.Drawing.Point(4, 4);
            this.picThumb.Size = new System.Drawing.Size(180, 100);
            this.picThumb.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picThumb.Click += new System.EventHandler(this.picThumb_Click);
            // lblTitle
            this.lblTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(4, 108);
            this.lblTitle.Size = new System.Drawing.Size(180, 32);
            // lblKind
            this.lblKind.Location = new System.Drawing.Point(4, 142);
            this.lblKind.Size = new System.Drawing.Size(100, 16);
            // lblRemove
            this.lblRemove.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRemove.ForeColor = System.Drawing.Color.Red;
            this.lblRemove.Location = new System.Drawing.Point(140, 142);
            this.lblRemove.Size = new System.Drawing.Size(44, 16);
            this.lblRemove.Text = "삭제";
            this.lblRemove.Click += new System.EventHandler(this.lblRemove_Click);
            // UCDownloadFile
            this.Controls.Add(this.picThumb);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblKind);
            this.Controls.Add(this.lblRemove);
            this.Size = new System.Drawing.Size(188, 162);
        }

        private System.Windows.Forms.PictureBox picThumb;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblKind;
        private System.Windows.Forms.Label lblRemove;
    }
}
