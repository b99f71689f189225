namespace YoutubeDownloaderUpdate
{
    partial class FrmUpdate
    {
        private void InitializeComponent()
        {
            this.lblCurVer = new System.Windows.Forms.Label();
            this.lblNewVer = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.tvSponsor = new System.Windows.Forms.TreeView();
            this.pbUpdate = new System.Windows.Forms.ProgressBar();
            this.btnUpdate = new System.Windows.Forms.Button();
            // lblCurVer
            this.lblCurVer.Location = new System.Drawing.Point(12, 12);
            this.lblCurVer.Size = new System.Drawing.Size(200, 20);
            // lblNewVer
            this.lblNewVer.Location = new System.Drawing.Point(220, 12);
            this.lblNewVer.Size = new System.Drawing.Size(200, 20);
            // txtDesc
            this.txtDesc.Location = new System.Drawing.Point(12, 40);
            this.txtDesc.Multiline = true;
            this.txtDesc.ReadOnly = true;
            this.txtDesc.Size = new System.Drawing.Size(410, 100);
            // tvSponsor
            this.tvSponsor.CheckBoxes = true;
            this.tvSponsor.Location = new System.Drawing.Point(12, 148);
            this.tvSponsor.Size = new System.Drawing.Size(410, 80);
            // pbUpdate
            this.pbUpdate.Location = new System.Drawing.Point(12, 238);
            this.pbUpdate.Size = new System.Drawing.Size(300, 24);
            // btnUpdate
            this.btnUpdate.Location = new System.Drawing.Point(322, 236);
            this.btnUpdate.Size = new System.Drawing.Size(100, 28);
            this.btnUpdate.Text = "업데이트";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // FrmUpdate
            this.ClientSize = new System.Drawing.Size(434, 276);
            this.Controls.Add(this.lblCurVer);
            this.Controls.Add(this.lblNewVer);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.tvSponsor);
            this.Controls.Add(this.pbUpdate);
            this.Controls.Add(this.btnUpdate);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NorraRo 업데이트";
            this.Load += new System.EventHandler(this.FrmUpdate_Load);
        }

        private System.Windows.Forms.Label lblCurVer;
        private System.Windows.Forms.Label lblNewVer;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.TreeView tvSponsor;
        private System.Windows.Forms.ProgressBar pbUpdate;
        private System.Windows.Forms.Button btnUpdate;
    }
}
