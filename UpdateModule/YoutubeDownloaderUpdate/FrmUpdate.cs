using System;
using System.IO;
using System.Windows.Forms;
using UpdateModule;

namespace YoutubeDownloaderUpdate
{
    // 수동 업데이트 창
    public partial class FrmUpdate : Form
    {
        /// <summary>
        /// Holds one child per sponsor and is handed to RunSponProgram after the update finishes.
        /// </summary>
        UpdateTreeNode _root = new UpdateTreeNode();

        public FrmUpdate()
        {
            InitializeComponent();
        }

        private void FrmUpdate_Load(object sender, EventArgs e)
        {
            lblCurVer.Text = "현재 버전 : " + CommonInfo.ProgramInfo.Ver;
            lblNewVer.Text = "새 버전 : " + CommonInfo.UpdateInfo.Ver;
            txtDesc.Text = CommonInfo.UpdateDesc;

            //스폰서 프로그램
            _root.Text = "함께 설치할 프로그램";
            // With null Sponsors the root is still shown, but with no children.
            if (CommonInfo.UpdateInfo.Sponsors != null)
            {
                foreach (var sponsor in CommonInfo.UpdateInfo.Sponsors)
                {
                    var node = new UpdateTreeNode();
                    node.sponsorMod = sponsor;
                    node.Text = sponsor.Sponsor + " - " + sponsor.Description;
                    _root.Nodes.Add(node);
                }
            }
            tvSponsor.Nodes.Add(_root);
            _root.Expand();
        }

        private async void btnUpdate_Click(object sender, EventArgs e)
        {
            // Disabled so a second click can't start a parallel update while the await is pending.
            // It is enabled again only on failure.
            btnUpdate.Enabled = false;
            try
            {
                await Utils.RunNorraroUpdate(false, pbUpdate);
                Utils.RunSponProgram(_root);
                // Stored after both the update and the sponsor step. If either throws, the old
                // version stays recorded.
                CommonInfo.ProgramInfo.Ver = CommonInfo.UpdateInfo.Ver;
                Utils.SaveProgramInfo();
                await TelemetryService.SendAsync(TelemetryEvent.Update);
                Updater.StartElevated(Path.Combine(CommonInfo.InstallFolder, "NorraRo.exe"));
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "업데이트에 실패했습니다.\r\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnUpdate.Enabled = true;
            }
        }
    }
}
