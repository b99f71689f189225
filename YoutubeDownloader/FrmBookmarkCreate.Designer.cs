namespace YoutubeDownloader
{
    partial class FrmBookmarkCreate
    {
        private void InitializeComponent()
        {
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            // txtName
            this.txtName.Location = new System.Drawing.Point(12, 20);
            this.txtName.Size = new System.Drawing.Size(340, 24);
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
            // FrmBookmarkCreate
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(364, 126);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "새 리스트";
        }

        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
