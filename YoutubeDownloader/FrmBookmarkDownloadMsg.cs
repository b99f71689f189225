using System.Windows.Forms;

namespace YoutubeDownloader
{
    // 리스트 전체 다운로드 확인
    public partial class FrmBookmarkDownloadMsg : Form
    {
        public FrmBookmarkDownloadMsg(bool isVideo, string listName, int count)
        {
            InitializeComponent();
            // The buttons set DialogResult in the designer; the caller reads OK or Cancel.
            lblMsg.Text = string.Format("'{0}' 리스트의 {1}개를 {2}(으)로 다운로드하시겠습니까?", listName, count, isVideo ? "비디오" : "오디오");
        }
    }
}
