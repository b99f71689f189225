namespace YoutubeDownloader
{
    partial class FrmBookmarkDownloadMsg
    {
        private void InitializeComponent()
        {
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            // lblMsg
            this.lblMsg.Location = new System.Drawing.Point(12, 12);
            this.lblMsg.Size = new System.Drawing.Size(340, 60);
            // btnOk
            this.btnOk.Location = new System.Drawing.Point(172, 86);
            this.btnOk.Size = new System.Drawing.Size(86, 28);
            this.btnOk.Text = "확인";
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(266, 86);
            this.btnCancel.Size = new System.Drawing.Size(86, 28);
            this.btnCancel.Text = "취소";
            // FrmBookmarkDownloadMsg
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 126);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "다운로드 확인";
        }

        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
