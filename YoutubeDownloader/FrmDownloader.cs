using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using YoutubeEngine;

namespace YoutubeDownloader
{
    // 다운로드 창: 포맷을 골라 youtube-dl 로 받는다
    public partial class FrmDownloader : Form
    {
        // 설정 화면 콤보 항목 (설정에는 순번이 저장된다)
        public static readonly string[] Resolutions = { "1080p", "720p", "480p", "360p" };
        /// <summary>
        /// SelectFormat indexes these arrays with saved setting numbers, so reordering entries
        /// changes what saved settings mean.
        /// </summary>
        public static readonly string[] VideoTypes = { "mp4" };
        public static readonly string[] AudioTypes = { "mp3", "webm" };
        public static readonly string[] Retries = { "0", "1", "2", "3", "4", "5" };

        YoutubeItemMod _item;
        List<DownloadInfoMod> _formats = new List<DownloadInfoMod>();

        public FrmDownloader(YoutubeItemMod item)
        {
            InitializeComponent();
            _item = item;
        }

        private void FrmDownloader_Load(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MessageBoxYD.Show(this, "유튜브 정보를 가져오지 못했습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            lblTitle.Text = _item.Title;
            // False sorts before true, so video formats come first, each kind highest resolution
            // first; combo indexes match _formats.
            _formats = _item.DownLoadInfoList.OrderBy(o => o.Kind == "audio").ThenByDescending(o => o.ResolutionNum).ToList();
            foreach (var fmt in _formats)
                cboFormat.Items.Add(string.Format("{0}  {1}  {2}  {3}", fmt.Kind == "video" ? "비디오" : "오디오", fmt.FileType, fmt.Resolution, fmt.FileSize));
            //설정에 맞는 포맷 선택
            cboFormat.SelectedIndex = _formats.IndexOf(SelectFormat(_item, true));
        }

        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Stays -1 when SelectFormat found nothing.
            if (cboFormat.SelectedIndex < 0) return;
            var fmt = _formats[cboFormat.SelectedIndex];
            btnDownload.Enabled = false;
            lblStatus.Text = "다운로드 중...";
            var bg = new BackgroundWorker();
            bg.DoWork += (ss, ee) => ee.Result = Download(_item, fmt);
            bg.RunWorkerCompleted += (ss, ee) =>
            {
                // Result is read only when Error is null, because BackgroundWorker throws on
                // reading Result after a failure.
                if (ee.Error == null && (bool)ee.Result)
                    MessageBoxYD.Show(this, "다운로드 되었습니다.");
                else
                    MessageBoxYD.Show(this, "파일을 받지 못했습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
            };
            bg.RunWorkerAsync();
        }

        //설정(화질, 형식)에 맞는 포맷, 없으면 같은 종류의 첫 포맷
        public static DownloadInfoMod SelectFormat(YoutubeItemMod item, bool isVideo)
        {
            var setting = CommonInfo.SettingData;
            string kind = isVideo ? "video" : "audio";
            string type = isVideo ? VideoTypes[Convert.ToInt16(setting.VideoType)] : AudioTypes[Convert.ToInt16(setting.AudioType)];
            // Formats of the preferred file type come first, then higher resolutions.
            var list = item.DownLoadInfoList.Where(d => d.Kind == kind).OrderByDescending(d => d.FileType == type).ThenByDescending(d => d.ResolutionNum).ToList();
            if (isVideo)
            {
                // "720p" becomes 720. With 1080, 720 and 480 in the preferred type, 720 is chosen;
                // with none at or below 720, the first of the list is used.
                int res = Convert.ToInt32(Resolutions[Convert.ToInt16(setting.Resolution)].TrimEnd('p'));
                return list.FirstOrDefault(d => d.FileType == type && d.ResolutionNum <= res) ?? list.FirstOrDefault();
            }
            // Audio ignores resolution; null when there are no audio formats.
            return list.FirstOrDefault();
        }

        //youtube-dl 로 받아 다운로드 목록에 추가, 파일이 생겼는지 돌려준다
        public static bool Download(YoutubeItemMod item, DownloadInfoMod fmt)
        {
            string folder = fmt.Kind == "video" ? CommonInfo.SettingData.VideoDownloadFolder : CommonInfo.SettingData.AudioDownloadFolder;
            Directory.CreateDirectory(folder);
            // Characters not allowed in Windows file names are dropped, so "a/b:c" becomes
            // "abc.mp4".
            string fileName = string.Concat(item.Title.Split("\\/:*?\"<>|".ToCharArray())) + "." + fmt.FileType;
            string file = Path.Combine(folder, fileName);
            YoutubeDL.DownYoutube(string.Format("-f {0} -o \"{1}\" --retries {2} {3}", fmt.FormatCode, file, CommonInfo.SettingData.Retry, string.Format(CommonInfo.YoutubeOneView, item.ItemID)), null, null);
            // Success is judged only by a file existing at the expected path.
            if (!File.Exists(file)) return false;

            // Idx is computed and the entry added under one lock, so concurrent downloads get
            // distinct numbers.
            lock (CommonInfo.DownloadList)
            {
                var down = new DownloadFileMod();
                down.Idx = CommonInfo.DownloadList.Count < 1 ? 1 : CommonInfo.DownloadList.Max(m => m.Idx) + 1;
                down.Title = item.Title;
                down.Kind = fmt.Kind;
                down.FileName = fileName;
                down.ItemID = item.ItemID;
                down.ThumbJpg = item.ThumbJpg;
                CommonInfo.DownloadList.Add(down);
                Utils.SaveDownloadList();
            }
            return true;
        }
    }
}
