namespace YoutubeDownloader
{
    partial class FrmBookmark
    {
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.cboBook = new System.Windows.Forms.ComboBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            // lblTitle
            this.lblTitle.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Size = new System.Drawing.Size(340, 36);
            // cboBook
            this.cboBook.Location = new System.Drawing.Point(12, 54);
            this.cboBook.Size = new System.Drawing.Size(340, 24);
            // btnOk
            this.btnOk.Location = new System.Drawing.Point(172, 86);
            this.btnOk.Size = new System.Drawing.Size(86, 28);
            this.btnOk.Text = "확인";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // btnCancel
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(266, 86);
            this.btnCancel.Size = new System.Drawing.Size(86, 28);
            this.btnCancel.Text = "취소";
            // FrmBookmark
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 126);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cboBook);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "리스트에 추가";
            this.Load += new System.EventHandler(this.FrmBookmark_Load);
        }

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.ComboBox cboBook;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
