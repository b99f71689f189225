namespace YoutubeDownloader
{
    partial class FrmDownloader
    {
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.cboFormat = new System.Windows.Forms.ComboBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            // lblTitle
            this.lblTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Size = new System.Drawing.Size(380, 40);
            // cboFormat
            this.cboFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFormat.Location = new System.Drawing.Point(12, 60);
            this.cboFormat.Size = new System.Drawing.Size(270, 24);
            // btnDownload
            this.btnDownload.Location = new System.Drawing.Point(292, 58);
            this.btnDownload.Size = new System.Drawing.Size(100, 28);
            this.btnDownload.Text = "다운로드";
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // lblStatus
            this.lblStatus.Location = new System.Drawing.Point(12, 96);
            this.lblStatus.Size = new System.Drawing.Size(380, 20);
            // FrmDownloader
            this.ClientSize = new System.Drawing.Size(404, 126);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cboFormat);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.lblStatus);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "다운로드";
            this.Load += new System.EventHandler(this.FrmDownloader_Load);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cboFormat;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label lblStatus;
    }
}
