using Microsoft.WindowsAPICodePack.Dialogs;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using YoutubeDownloader;
using YoutubeEngine;

namespace jalleRia
{
    public partial class Form1 : Form
    {
        #region 북마크 부분
        /// <summary>
        /// Rebuilds the list panel from CommonInfo.BookMarkList and clears the current selection,
        /// so edit and delete stay disabled until a card is clicked. "last" puts the highest Idx
        /// first, "nameAsc" and "nameDesc" sort by BookName, and "download" keeps stored order but
        /// only lists with at least one downloaded item. Any other key keeps stored order.
        /// </summary>
        private void BookMarkListBinding(string sort = "last")
        {
            panelBookMarkList.Controls.Clear();
            panelBookMarkDetail.Controls.Clear();
            panelBookMarkDetail.Visible = false;
            lblBkTitle.Text = "선택된 비디오 리스트가 없습니다.";

            iconButton2.Enabled = false;
            iconButton3.Enabled = false;

            List<ModelBookMarkItem> bkList = CommonInfo.BookMarkList;
            if (sort == "last")
            {
                bkList = CommonInfo.BookMarkList.OrderByDescending(o => o.Idx).ToList();
            }
            else if (sort == "nameAsc")
            {
                bkList = CommonInfo.BookMarkList.OrderBy(o => o.BookName).ToList();
            }
            else if (sort == "nameDesc")
            {
                bkList = CommonInfo.BookMarkList.OrderByDescending(o => o.BookName).ToList();
            }
            else if (sort == "download")
            {
                bkList = CommonInfo.BookMarkList.Where(o => o.YoutubeItembkList.Count(x => x.IsDownloaded == true) > 0).ToList();
            }

            foreach (var bmItem in bkList)
            {
                UCBookmarkList uc = new UCBookmarkList(bmItem, true);
                // Each handler captures its own bmItem and uc, so a click selects exactly that
                // list and outlines only its card.
                uc.ImgEvent += (s1, e1) =>
                {
                    iconButton2.Enabled = true;
                    iconButton3.Enabled = true;
                    _selectBookMarkitem = bmItem;
                    foreach (var item in panelBookMarkList.Controls)
                    {
                        UCBookmarkList ubm = item as UCBookmarkList;
                        if (ubm != null) ubm.BorderStyle = BorderStyle.None;
                    }

                    uc.BorderStyle = BorderStyle.FixedSingle;

                    // BookMarkDetailBinding only adds controls, so the panel must be emptied first
                    // or the previous list's items would stay.
                    panelBookMarkDetail.Controls.Clear();
                    BookMarkDetailBinding(bmItem);
                };
                panelBookMarkList.Controls.Add(uc);
            }
        }

        // 정렬 변경시 이벤트
        private void rdoBookSortDefault_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the radio being unchecked as well as the one being checked;
            // the Checked test rebinds once per change.
            if (rdoBookSortDefault.Checked) BookMarkListBinding("last");
        }

        private void rdoBookSortAZ_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoBookSortAZ.Checked) BookMarkListBinding("nameAsc");
        }

        private void rdoBookSortZA_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoBookSortZA.Checked) BookMarkListBinding("nameDesc");
        }

        private void rdoBookSortDownload_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoBookSortDownload.Checked) BookMarkListBinding("download");
        }

        // 북마크 상세
        private void BookMarkDetailBinding(ModelBookMarkItem item)
        {
            _selectBookMarkitem = item;
            var list = item.YoutubeItembkList;
            foreach (var obj in list)
            {
                UCBookmarkItem uc = new UCBookmarkItem(obj);
                uc.RemoveEvent += (g, e) =>
                {
                    // 삭제
                    DialogResult dialogResult = MessageBox.Show($"\"{item.BookName}\"에서 \"{obj.Title}\"을 삭제합니다.", 
                        "삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.OK)
                    {
                        // The card, the model item and the saved backup change together; Cancel
                        // leaves all three untouched.
                        panelBookMarkDetail.Controls.Remove(uc);
                        item.YoutubeItembkList.Remove(obj);
                        Utils.SaveBackUpData();
                    }                  
                };

                uc.DownloadEvent += (s, e) =>
                {
                     // ProgressBar shows its form modally, so this download starts only after that
                     // form is closed.
                     ProgressBar();
                     uc.StartDownLoad(rdoBookmarkVideo.Checked);
                };
                panelBookMarkDetail.Controls.Add(uc);
            }

            lblBkTitle.Text = item.BookName;
            panelBookMarkDetail.Visible = true;
            panelBookMarkDetail.Dock = DockStyle.Fill;
        }

        // 북마크 폴더 추가
        private void iconButton1_Click(object sender, EventArgs e)
        {
            // A null item with true opens the form in create mode; iconButton2 passes the selected
            // list with false to edit it.
            FormBookMarkCreate frmCreate = new FormBookMarkCreate(null, true);
            if(frmCreate.ShowDialog() == DialogResult.OK){
                BookMarkListBinding();
            }
        }
        // 북마크 폴더 수정
        private void iconButton2_Click(object sender, EventArgs e)
        {
            FormBookMarkCreate frmCreate = new FormBookMarkCreate(_selectBookMarkitem, false);
            if (frmCreate.ShowDialog() == DialogResult.OK) {
                BookMarkListBinding();
            }
        }
        // 북마크 폴더 삭제
        private void iconButton3_Click(object sender, EventArgs e)
        {
            // iconButton3 is enabled only after a card is clicked, which sets _selectBookMarkitem.
            DialogResult dialogResult = MessageBox.Show($"'{_selectBookMarkitem.BookName}'을 삭제하시겠습니까?",
                            "선택 리스트 삭제", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.OK)
            {
                foreach (Control childControl in panelBookMarkList.Controls)
                {
                    UCBookmarkList ucBookmark = childControl as UCBookmarkList;
                    if (childControl != null)
                    {
                        if (ucBookmark.BMItem == _selectBookMarkitem)
                        {
                            panelBookMarkList.Controls.Remove(ucBookmark);
                        }
                    }
                }

                // The model is removed and saved, then the selection and detail panel are reset to
                // the same state BookMarkListBinding leaves.
                CommonInfo.BookMarkList.Remove(_selectBookMarkitem);
                Utils.SaveBackUpData();

                _selectBookMarkitem = null;
                iconButton2.Enabled = false;
                iconButton3.Enabled = false;

                panelBookMarkDetail.Controls.Clear();
                panelBookMarkDetail.Visible = false;
                lblBkTitle.Text = "선택된 비디오 리스트가 없습니다.";
            }
        }
       
        // 북마크 폴더 열기
        private void lblOpenFolder_Click(object sender, EventArgs e)
        {
            // The folder follows the video/audio radio and is created if missing, so Process.Start
            // opens an existing folder. With neither radio checked nothing opens.
            if (rdoBookmarkVideo.Checked)
            {
                if (!Directory.Exists(CommonInfo.SettingData.VideoDownloadFolder))
                {
                    Directory.CreateDirectory(CommonInfo.SettingData.VideoDownloadFolder);
                }
                Process.Start(CommonInfo.SettingData.VideoDownloadFolder);
            }
            else if (rdoBookmarkAudio.Checked)
            {
                if (!Directory.Exists(CommonInfo.SettingData.AudioDownloadFolder))
                {
                    Directory.CreateDirectory(CommonInfo.SettingData.AudioDownloadFolder);
                }
                Process.Start(CommonInfo.SettingData.AudioDownloadFolder);
            }
        }

        // 북마크 폴더 일괄 다운로드
        private async void lblDownloadAll_Click(object sender, EventArgs e)
        {
            // An empty list has nothing to download.
            if (_selectBookMarkitem.YoutubeItembkList.Count < 1) return;
            // The watcher below ends when CommonInfo.DoneCount reaches this card count, less the
            // cards the first pass skips.
            CommonInfo.ListItemCount = panelBookMarkDetail.Controls.Count;
            // Reads the first item's ItemID, so the selected list must hold at least one item.
            FrmBookmarkDownloadMsg form = new FrmBookmarkDownloadMsg(rdoBookmarkVideo.Checked, _selectBookMarkitem.BookName, panelBookMarkDetail.Controls.Count, _selectBookMarkitem.YoutubeItembkList[0].ItemID);
            if (form.ShowDialog() != DialogResult.OK) return;
            ProgressBar();
            foreach (Control ctrl in panelBookMarkDetail.Controls)
            {
                // A card starts only while fewer than three such processes are running. Cards
                // reached at or above that count are skipped in this pass, not queued.
                Process[] youtube_dl_List = Process.GetProcessesByName("youtube-dl");
                if (youtube_dl_List.Count() < 3)
                {
                    UCBookmarkItem ucDown = ctrl as UCBookmarkItem;

                    if (ucDown != null)
                    {
                        ucDown.StartDownLoad(rdoBookmarkVideo.Checked);
                    }
                }
                else CommonInfo.ListItemCount--;
            }

           // Polling runs on a pool thread every 100 ms so the UI thread stays free. The prompt
           // goes through Invoke because controls and message boxes belong to the UI thread.
           Task task = Task.Run(async () =>
            {
                bool isEnd = true;

                while (isEnd)
                {
                    // The loop ends only when DoneCount equals ListItemCount exactly.
                    if (CommonInfo.DoneCount == CommonInfo.ListItemCount)
                    {
                        // Any gap between successes and completions counts as failure. With 10
                        // items done and 8 successful, 2 cards with _isSuccessDownload false are
                        // restarted, without the process-count check of the first pass.
                        if (CommonInfo.SuccessCount != CommonInfo.DoneCount)
                        {
                            // 오류가 있으니 오류난 목록만 다시 다운받게
                            Invoke(new MethodInvoker(() => {
                                DialogResult dialogResult = MessageBox.Show($"다운로드에 실패한 {CommonInfo.ErrorCount}개 파일이 있습니다.{Environment.NewLine}실패한 파일만 다시 다운로드 하시겠습니까?",
                                "다운로드",
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                                if (dialogResult == DialogResult.OK)
                                {
                                    // 다시 받는 것만 새로 센다
                                    CommonInfo.ListItemCount = 0;
                                    CommonInfo.SuccessCount = 0;
                                    CommonInfo.ErrorCount = 0;
                                    CommonInfo.DoneCount = 0;
                                    foreach (Control ctrl in panelBookMarkDetail.Controls)
                                    {
                                        UCBookmarkItem ucDown = ctrl as UCBookmarkItem;

                                        if (ucDown != null)
                                        {
                                            if (ucDown._isSuccessDownload == false)
                                            {
                                                CommonInfo.ListItemCount++;
                                                ucDown.StartDownLoad(rdoBookmarkVideo.Checked);
                                            }
                                        }
                                    }
                                }
                                else isEnd = false;
                            }));
                        }
                        // The watcher goes on while the retried downloads run, and stops once a
                        // pass ends with no failure or the prompt is cancelled.
                        else isEnd = false;
                    }
                    await Task.Delay(100);
                }
            });
           await task;

            // The counters are shared statics, reset so the next batch starts from zero.
            CommonInfo.ListItemCount = 0;
            CommonInfo.SuccessCount = 0;
            CommonInfo.ErrorCount = 0;
            CommonInfo.DoneCount = 0;
        }
        private void ProgressBar()
        {
            FormProgressBar frmBar = new FormProgressBar();
            frmBar.ShowDialog();
        }
        #endregion
        #region 다운로드  부분
        /// <summary>
        /// 다운로드 리스트 표기
        /// </summary>
        /// <param name="vGb">뷰 구분</param>
        /// <param name="sGb">정렬 구분</param>
        private int _downloadBindCount = 0;
        private async void DownloadBindingList(string vGb = "all", string sGb = "last")
        {
            // A newer call started during DoEvents below ends this one.
            int bindCount = ++_downloadBindCount;
            // Stored so the sort radios can keep the current view and the view buttons can keep
            // the current sort.
            _downloadViewGb = vGb;
            _downloadSortGb = sGb;

            // File checks and sorting run off the UI thread. Controls are touched only after the
            // await, which resumes on the UI thread.
            Task task = Task.Run(() =>
            {
                // 파일이 삭제된 항목은 리스트에서 제거
                List<DownloadFileMod> deletedItems = new List<DownloadFileMod>();
                foreach (DownloadFileMod item in CommonInfo.DownloadList)
                {
                    // The path is folder\BookName\FileName, with the video folder for Kind "video"
                    // and the audio folder for anything else. For example, Kind "audio", BookName
                    // "A" and FileName "x.mp3" give AudioDownloadFolder\A\x.mp3.
                    string file = $@"{item.BookName}\{item.FileName}";
                    if (item.Kind == "video") file = $@"{CommonInfo.SettingData.VideoDownloadFolder}\{file}";
                    else file = $@"{CommonInfo.SettingData.AudioDownloadFolder}\{file}";
                    if (!File.Exists(file))
                    {
                        deletedItems.Add(item);
                    }
                }
                // Entries whose file is gone leave the shared list here but are not saved by this
                // method.
                CommonInfo.DownloadList.RemoveAll(deletedItems.Contains);

                // 리스트 생성
                if (_downloadSortGb == "last") _downloadList = CommonInfo.DownloadList.OrderByDescending(o => o.Idx).ToList();
                else if (_downloadSortGb == "nameAsc") _downloadList = CommonInfo.DownloadList.OrderBy(o => o.Title).ToList();
                else if (_downloadSortGb == "nameDesc") _downloadList = CommonInfo.DownloadList.OrderByDescending(o => o.Title).ToList();

                // The cap is applied before the video/audio filter below. With ListCnt 20 and 5
                // audio entries among the top 20, the video view shows 15. A ListCnt of 0 yields
                // an empty list.
                _downloadList = _downloadList.Take(CommonInfo.SettingData.ListCnt).ToList();
            }); 
            await task;

            List<DownloadFileMod> dlList = _downloadList;

          
            flpDownloadList.Controls.Clear();

            // The panel is hidden only when the capped list is empty, not when the view filter
            // skips every entry.
            if (dlList.Count < 1)
            {
                flpDownloadList.Visible = false;
                return;
            }else flpDownloadList.Visible = true;

            foreach (DownloadFileMod dlItem in  dlList)
            {
                if (dlItem.Kind != _downloadViewGb && _downloadViewGb != "all") continue;

                UCDownloadFile uc = new UCDownloadFile(dlItem);
                // The path is captured per card and checked again on click, since the file may be
                // deleted after binding.
                string file = $@"{dlItem.BookName}\{dlItem.FileName}";
                if (dlItem.Kind == "video") file = $@"{CommonInfo.SettingData.VideoDownloadFolder}\{file}";
                else file = $@"{CommonInfo.SettingData.AudioDownloadFolder}\{file}";
                uc.ImgEvent += (ss, ee) =>
                {
                    if (File.Exists(file))
                    {
                        Process fileOpener = new Process();
                        fileOpener.StartInfo.FileName = file;
                        fileOpener.Start();
                    }
                    else
                    {
                        MessageBox.Show("삭제된 파일입니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                };

                uc.RemoveEvent += (ss, ee) =>
                {
                    DialogResult dialogResult = MessageBox.Show($"리스트에서만 삭제되고, 저장된 파일은 삭제되지 않습니다.{Environment.NewLine}{Environment.NewLine}삭제하시겠습니까?",
                        "삭제확인",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        flpDownloadList.Controls.Remove(uc);
                        // Only the list entry and the saved backup change; the file on disk stays.
                        CommonInfo.DownloadList.Remove(dlItem);
                        Utils.SaveBackUpData();
                        MessageBox.Show("삭제되었습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                };
                flpDownloadList.Controls.Add(uc);
                 // Lets the form repaint while cards are added, and also lets other events run in
                 // the middle of this loop.
                 Application.DoEvents();
                 if (bindCount != _downloadBindCount) return;
            }
        }

        // 정렬 변경시 이벤트
        private void rdoDownLoadSortDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the current view so a sort change keeps the video/audio filter.
            if (rdoDownLoadSortDefault.Checked) DownloadBindingList(_downloadViewGb, "last");
        }

        private void rdoDownLoadSortAZ_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDownLoadSortAZ.Checked) DownloadBindingList(_downloadViewGb, "nameAsc");
        }

        private void rdoDownLoadSortZA_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoDownLoadSortZA.Checked) DownloadBindingList(_downloadViewGb, "nameDesc");
        }

        // 전체보기
        private void iconButton5_Click(object sender, EventArgs e)
        {
            DownloadBindingList("all", _downloadSortGb);
            // Red marks the active view button; the other two return to their default colours.
            iconButton5.ForeColor = System.Drawing.Color.Red;
            iconButton5.IconColor = System.Drawing.Color.Red;

            iconButton6.ForeColor = System.Drawing.Color.Black;
            iconButton6.IconColor = System.Drawing.Color.FromArgb(64, 64, 64);

            iconButton7.ForeColor = System.Drawing.Color.Black;
            iconButton7.IconColor = System.Drawing.Color.FromArgb(64, 64, 64);


        }

        // 비디오만 보기
        private void iconButton6_Click(object sender, EventArgs e)
        {
            DownloadBindingList("video", _downloadSortGb);
            iconButton5.ForeColor = System.Drawing.Color.Black;
            iconButton5.IconColor = System.Drawing.Color.FromArgb(64, 64, 64);

            iconButton6.ForeColor = System.Drawing.Color.Red;
            iconButton6.IconColor = System.Drawing.Color.Red;

            iconButton7.ForeColor = System.Drawing.Color.Black;
            iconButton7.IconColor = System.Drawing.Color.FromArgb(64, 64, 64);
        }

        // 오디오만 보기
        private void iconButton7_Click(object sender, EventArgs e)
        {
            DownloadBindingList("audio", _downloadSortGb);
            iconButton5.ForeColor = System.Drawing.Color.Black;
            iconButton5.IconColor = System.Drawing.Color.FromArgb(64, 64, 64);

            iconButton6.ForeColor = System.Drawing.Color.Black;
            iconButton6.IconColor = System.Drawing.Color.FromArgb(64, 64, 64);

            iconButton7.ForeColor = System.Drawing.Color.Red;
            iconButton7.IconColor = System.Drawing.Color.Red;
        }

        // 다운로드 리스트 비우기
        private void iconButton4_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show($"리스트에서만 모두 삭제됩니다.{Environment.NewLine}" +
                                                         $"저장된 파일은 삭제되지 않습니다.{Environment.NewLine}{Environment.NewLine}" +
                                                         $"삭제하시겠습니까?",
                                                         "삭제확인",
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                CommonInfo.DownloadList.Clear();
                Utils.SaveBackUpData();
                DownloadBindingList();
                MessageBox.Show("모두 삭제되었습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region 설정 부분
        // 설정 값 가져오기
        private void GetSettingData()
        {
            // These settings are stored as strings holding combo indices, written by button3_Click
            // as SelectedIndex.ToString(). Convert.ToInt16 throws if a stored value is not
            // numeric.
            cboResolution.SelectedIndex = Convert.ToInt16(CommonInfo.SettingData.Resolution);
            cboVideo.SelectedIndex = Convert.ToInt16(CommonInfo.SettingData.VideoType);
            cboAudio.SelectedIndex = Convert.ToInt16(CommonInfo.SettingData.AudioType);
            txtVideoFolder.Text = CommonInfo.SettingData.VideoDownloadFolder;
            txtAudioFolder.Text = CommonInfo.SettingData.AudioDownloadFolder;
            cboDownRetry.Value = Convert.ToInt16(CommonInfo.SettingData.Retry);
            cboDownList.Value = Convert.ToInt16(CommonInfo.SettingData.ListCnt);

            // A stored ListCnt of 0 is shown as 20; SettingData keeps 0 until the settings are
            // saved.
            cboDownList.Value = cboDownList.Value == 0 ? 20 : cboDownList.Value;
        }

        // 설정 값 변경
        private void button3_Click(object sender, EventArgs e)
        {
            CommonInfo.SettingData.Resolution = cboResolution.SelectedIndex.ToString();
            CommonInfo.SettingData.VideoType = cboVideo.SelectedIndex.ToString();
            CommonInfo.SettingData.AudioType = cboAudio.SelectedIndex.ToString();
            CommonInfo.SettingData.VideoDownloadFolder = txtVideoFolder.Text;
            CommonInfo.SettingData.AudioDownloadFolder = txtAudioFolder.Text;
            CommonInfo.SettingData.Retry = cboDownRetry.Value.ToString();
            // ListCnt is kept as an int, unlike the other settings, which are strings.
            CommonInfo.SettingData.ListCnt = (int)cboDownList.Value;
            Utils.SaveSettingData();
            MessageBox.Show("데이터를 저장하였습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        } 

        // 비디오,오디오 폴더 찾기
        private void button1_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog dialog = new CommonOpenFileDialog();
            dialog.IsFolderPicker = true;

            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                txtVideoFolder.Text = dialog.FileName;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog dialog = new CommonOpenFileDialog();
            dialog.IsFolderPicker = true;

            if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                txtAudioFolder.Text = dialog.FileName;
            }
        }

        // 백업하기
        private void button4_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "(Backup)|*.mdd";

            if(save.ShowDialog() == DialogResult.OK)
            {
                Utils.SaveAllBackUp(save.FileName);
                MessageBox.Show("백업되었습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }

        // 가져오기
        private void button5_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "(Backup)|*.mdd";
            if (open.ShowDialog() == DialogResult.OK)
            {
                Utils.LoadAllBackUp(open.FileName);
                // Only the settings controls are refreshed after a restore; the bookmark and
                // download panels are not rebound here.
                GetSettingData();
                MessageBox.Show("복원되었습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void label13_Click(object sender, EventArgs e)
        {
            Process.Start(label13.Text);
        }

        private void label15_Click(object sender, EventArgs e)
        {
            Process.Start(label15.Text);
        }
        private void btnSetUpdate_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show($"업데이트를 위해 프로그램이 종료된 후 다시 시작됩니다.{Environment.NewLine}" +
                                                          $"업데이트하겠습니까?"  ,
                                    "삭제확인",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                string path = UpdateModule.CommonInfo.InstallFolder;
                // The updater is started from the install folder before this form closes.
                // Thread.Sleep blocks the UI thread for that one second.
                Process.Start($"{path}\\YoutubeDownloaderUpdate.exe");
                Thread.Sleep(1000);

                // Close raises FormClosing, so the FormClose confirmation still appears on this
                // path.
                this.Close();
                Application.Exit();
            }
        }

        private void label29_Click(object sender, EventArgs e)
        {
            _isWrap = !_isWrap;
            if (_isWrap)
            {
                // The collapsed width is 63 and the expanded width is 250; the height stays 773 in
                // both states.
                areaPanelLeft.Size = new System.Drawing.Size(63, 773);
                label29.Image = Properties.Resources.baseline_arrow_forward_black_24dp;
            }
            else
            {
                areaPanelLeft.Size = new System.Drawing.Size(250, 773);
                label29.Image = Properties.Resources.baseline_arrow_back_black_24dp;
            }
        }
        #endregion

        #region 종료 부분
        /// <summary>
        /// Closing is cancelled unless FormClose returns OK, and temporary files are deleted only
        /// on a confirmed close.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormClose frmClose = new FormClose();
            if (frmClose.ShowDialog() != DialogResult.OK)
            {
                e.Cancel = true;
            }
            else Utils.DeleteTempFile();
        }

        #endregion

    }
}
