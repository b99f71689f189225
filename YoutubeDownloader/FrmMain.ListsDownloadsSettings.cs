/*
 * Drives three screens of the main form: saved bookmark lists, the history of finished downloads,
 * and the settings page, plus menu highlighting and shutdown. The bookmark and download views
 * share one pattern: a bind method sorts the shared list from CommonInfo into a form field, then
 * starts a BackgroundWorker whose DoWork builds one user control per item and adds it through
 * Invoke. Selecting a bookmark list stores it in _bmItem, and the update, delete and remove-item
 * handlers all act on that field. Each edit to a shared list is followed by the matching Utils
 * save call, so the stored copy stays in step with the screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using YoutubeEngine;
using CefSharp.WinForms;
using CefSharp;

namespace YoutubeDownloader
{
    public partial class FrmMain : Form
    {
        //북마크
        private void BookmarkBindList(string sGb = "last")
        {
            // Both edit labels stay disabled until a bookmark list is picked in
            // BindBookmarkSubItem, because their handlers act on _bmItem.
            lblBookmarkDeleteBook.Enabled = false;
            lblBookmarkDeleteBook.Cursor = Cursors.Default;

            lblBookmarkUpdateBook.Enabled = false;
            lblBookmarkUpdateBook.Cursor = Cursors.Default;

            // The sort key is kept in _bookSortGb. A key other than the three below leaves
            // _bookList as it was.
            _bookSortGb = sGb;

            if (_bookSortGb == "last")
                _bookList = CommonInfo.BookmarkList.OrderByDescending(o => o.Idx).ToList();
            else if (_bookSortGb == "nameAsc")
                _bookList = CommonInfo.BookmarkList.OrderBy(o => o.BookName).ToList();
            else if (_bookSortGb == "nameDesc")
                _bookList = CommonInfo.BookmarkList.OrderByDescending(o => o.BookName).ToList();

            // When the worker is already running, only _bookList changes and no new rebuild
            // starts.
            if (!_bgBookListWorker.IsBusy) _bgBookListWorker.RunWorkerAsync();
        }

        private void _bgBookListWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Takes the list reference once, so a later call that assigns a new _bookList does not
            // change the list this loop walks.
            var bmList = _bookList;

            lblBkTitle.Invoke(new MethodInvoker(() =>
            {
                flpBookmark.Controls.Clear();
            }));
            // With no bookmark lists the panel is hidden, but it is still cleared above, so no old
            // entries are left.
            if (bmList.Count() < 1)
            {
                lblBkTitle.Invoke(new MethodInvoker(() =>
                {
                    flpBookmark.Visible = false;
                }));
            }
            else
            {
                lblBkTitle.Invoke(new MethodInvoker(() =>
                {
                    flpBookmark.Visible = true;
                }));
            }

            foreach (var bmItem in bmList)
            {
                var uc = new UCBookmarkList(bmItem);
                // Each foreach pass has its own bmItem, so every card's click opens its own list
                // and not the last one.
                uc.ImgEvent += (ss, ee) =>
                {
                    BindBookmarkSubItem(bmItem);
                };
                flpBookmark.Invoke(new MethodInvoker(() =>
                {
                    flpBookmark.Controls.Add(uc);
                }));
            }
        }

        /// <summary>
        /// Stores the clicked list in _bmItem before starting the worker, because
        /// _bgBookSubListWorker_DoWork reads that field. A click while the worker is busy still
        /// changes _bmItem, but the panel is not rebuilt.
        /// </summary>
        private void BindBookmarkSubItem(BookmarkItemMod bmItem)
        {
            _bmItem = bmItem;
            if (!_bgBookSubListWorker.IsBusy)
            {
                flpBookmarkItem.Controls.Clear();
                flpBookmarkItem.Visible = true;
                pnlBookListdownload.Visible = true;
                lblBkTitle.Text = bmItem.BookName;
                lblBookmarkUpdateBook.Enabled = true;
                lblBookmarkDeleteBook.Enabled = true;
                _bgBookSubListWorker.RunWorkerAsync();
            }
        }

        private void _bgBookSubListWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Converts each stored bookmark entry to a regular video item with
            // Utils.YtItemBkToYtItem, so UCBookmarkItem receives the same type used elsewhere.
            foreach (var item in _bmItem.YoutubeItembkList)
            {
                var yt = Utils.YtItemBkToYtItem(item);

                var ucItem = new UCBookmarkItem(yt, picLoading, flpBookmarkItem, pnlDownloadWaiting);
                ucItem.RemoveEvent += (ss, ee) =>
                {
                    if (MessageBoxYD.Show(flpBookmarkItem, "삭제하시겠습니까?", "삭제확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Removes the entry from the model and its control from the panel, so the
                        // two stay matched.
                        _bmItem.YoutubeItembkList.Remove(item);
                        flpBookmarkItem.Controls.Remove(ucItem);

                        // When the last entry is removed, the whole bookmark list is removed too
                        // and the detail panel is hidden. Example: a list with one entry drops out
                        // of CommonInfo.BookmarkList after that entry is removed.
                        if (_bmItem.YoutubeItembkList.Count < 1)
                        {
                            CommonInfo.BookmarkList.Remove(_bmItem);
                            flpBookmarkItem.Visible = false;
                            pnlBookListdownload.Visible = false;
                            lblBkTitle.Text = "";
                        }

                        // Saves before rebinding, so the stored file already matches the list that
                        // is shown again.
                        Utils.SaveBookmarkList();

                        BookmarkBindList("last");
                        MessageBoxYD.Show(flpBookmarkItem, "삭제되었습니다.");
                    }
                };
                ucItem.DownloadEvent += (ss, ee) =>
                {
                    // The video radio decides the format when the download starts: checked
                    // downloads video, unchecked downloads audio.
                    ucItem.StartDownLoad(rdoBookmarkVideo.Checked);
                };
                flpBookmarkItem.Invoke(new MethodInvoker(() =>
                {
                    flpBookmarkItem.Controls.Add(ucItem);
                }));
            }
        }

        private void lblDownloadAll_Click(object sender, EventArgs e)
        {
            // ListItemCount starts at the number of controls in the panel. Each item not started
            // in the loop below lowers it by one.
            CommonInfo.ListItemCount = flpBookmarkItem.Controls.Count;

            var downmsg = new FrmBookmarkDownloadMsg(rdoBookmarkVideo.Checked, lblBkTitle.Text, flpBookmarkItem.Controls.Count);
            if (downmsg.ShowDialog() != DialogResult.OK) return;

            pnlDownloadWaiting.Visible = true;
            foreach (Control c in flpBookmarkItem.Controls)
            {
                // Counts running youtube-dl processes again for every control, so downloads
                // started earlier in this loop are included. Example: with 2 running, the first
                // control starts a third and later controls are counted down instead.
                int downLoadCnt = Process.GetProcessesByName("youtube-dl").Count();
                if (downLoadCnt < 3)
                {
                    if (c is UCBookmarkItem)
                    {
                        var uc = c as UCBookmarkItem;
                        uc.StartDownLoad(rdoBookmarkVideo.Checked);
                    }
                }
                else CommonInfo.ListItemCount--;
            }
        }

        private void lblOpenFolder_Click(object sender, EventArgs e)
        {
            // Creates the chosen download folder if it does not exist, then opens it. When neither
            // radio is checked, nothing happens.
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

        private void lblBookmarkNewBook_Click(object sender, EventArgs e)
        {
            // Opens the bookmark dialog with no item and true. On OK, the lists are rebuilt newest
            // first.
            var bmCreate = new FrmBookmarkCreate(null, true);
            if (bmCreate.ShowDialog() == DialogResult.OK)
            {
                BookmarkBindList("last");
            }
        }

        private void lblBookmarkUpdateBook_Click(object sender, EventArgs e)
        {
            // Passes the selected list and false. The button is enabled only after a list is
            // selected.
            var bmCreate = new FrmBookmarkCreate(_bmItem, false);
            if (bmCreate.ShowDialog() == DialogResult.OK)
            {
                BookmarkBindList("last");
            }
        }

        private void lblBookmarkDeleteBook_Click(object sender, EventArgs e)
        {
            if (MessageBoxYD.Show(flpBookmark, $"리스트명 '{_bmItem.BookName}' 을 삭제하겠습니까?", "선택 리스트 삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (Control c in flpBookmark.Controls)
                {
                    var uc = c as UCBookmarkList;
                    if (c != null)
                    {
                        // Compares references, so only the card built for this exact list object
                        // is removed.
                        if (uc.BMItem == _bmItem)
                        {
                            flpBookmark.Controls.Remove(uc);
                        }
                    }
                }

                // Removes the list from the model, hides its detail panel and saves, as the
                // last-item case in the item remove handler does.
                CommonInfo.BookmarkList.Remove(_bmItem);
                flpBookmarkItem.Visible = false;
                pnlBookListdownload.Visible = false;
                lblBkTitle.Text = "";

                Utils.SaveBookmarkList();

                MessageBoxYD.Show(flpBookmark, "삭제되었습니다.");

                // Clears the selection and disables both edit labels, because their handlers need
                // a selected list.
                _bmItem = null;

                lblBookmarkDeleteBook.Enabled = false;
                lblBookmarkDeleteBook.Cursor = Cursors.Default;

                lblBookmarkUpdateBook.Enabled = false;
                lblBookmarkUpdateBook.Cursor = Cursors.Default;
            }
        }

        private void rdoBookSortDefault_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the radio being cleared as well. The Checked test makes
            // only the newly selected sort rebuild the list.
            if (rdoBookSortDefault.Checked) BookmarkBindList("last");
        }

        private void rdoBookSortAZ_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoBookSortAZ.Checked) BookmarkBindList("nameAsc");
        }

        private void rdoBookSortZA_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoBookSortZA.Checked) BookmarkBindList("nameDesc");
        }


        //다운로드
        private void DownloadBindingList(string vGb = "all", string sGb = "last")
        {
            // Keeps the view filter and sort key in fields so the filter labels and sort radios
            // can each change one while keeping the other.
            _downloadViewGb = vGb;
            _downloadSortGb = sGb;

            if (_downloadSortGb == "last")
                _downloadList = CommonInfo.DownloadList.OrderByDescending(o => o.Idx).ToList();
            else if (_downloadSortGb == "nameAsc")
                _downloadList = CommonInfo.DownloadList.OrderBy(o => o.Title).ToList();
            else if (_downloadSortGb == "nameDesc")
                _downloadList = CommonInfo.DownloadList.OrderByDescending(o => o.Title).ToList();

            // As with bookmarks, a call made while the worker runs only updates _downloadList.
            if (!_bgDownListWorker.IsBusy) _bgDownListWorker.RunWorkerAsync();
        }

        private void _bgDownListWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BindingDownloadList();
        }

        private void BindingDownloadList()
        {
            // The clear and the visibility change run together in one Invoke on the UI thread.
            var dlList = _downloadList;

            flpDownloadList.Invoke(new MethodInvoker(() =>
            {
                flpDownloadList.Controls.Clear();
                // Visibility depends on the whole list, not the filtered one. A filter that
                // matches nothing still shows an empty panel.
                if (dlList.Count < 1)
                {
                    flpDownloadList.Visible = false;
                }
                else
                {
                    flpDownloadList.Visible = true;
                }
            }));

            foreach (var dlItem in dlList)
            {
                // Skips items whose Kind differs from the filter, unless the filter is "all".
                // Example: with filter "audio", a "video" item is skipped.
                if (dlItem.Kind != _downloadViewGb && _downloadViewGb != "all")
                {
                    continue;
                }

                UCDownloadFile uc = new UCDownloadFile(dlItem);
                var file = dlItem.FileName;
                // Builds the full path from the folder setting of the item's kind. Any kind other
                // than "video" uses the audio folder. Example: Kind "audio" with FileName "a.mp3"
                // becomes AudioDownloadFolder\a.mp3.
                if (dlItem.Kind == "video")
                    file = CommonInfo.SettingData.VideoDownloadFolder + "\\" + file;
                else
                    file = CommonInfo.SettingData.AudioDownloadFolder + "\\" + file;
                // The path is built when the card is bound. If the folder setting changes later,
                // the card still uses the old folder until the list is rebuilt.
                uc.ImgEvent += (ss, ee) =>
                {
                    // Opens the file only if it still exists on disk. Otherwise a message tells
                    // the user it was deleted.
                    if (File.Exists(file))
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = file;
                        p.Start();
                    }
                    else
                    {
                        MessageBoxYD.Show(flpDownloadList, "삭제된 파일입니다.");
                    }
                };
                uc.RemoveEvent += (ss, ee) =>
                {
                    // The prompt and the removal run through Invoke on the panel's thread.
                    flpDownloadList.Invoke(new MethodInvoker(() =>
                    {
                        if (MessageBoxYD.Show(flpDownloadList, "리스트에서만 삭제되고, 저장된 파일은 삭제되지 않습니다.\r\n\r\n삭제하시겠습니까?", "삭제확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Removes only the history entry and saves. The downloaded file stays
                            // on disk, as the prompt tells the user.
                            flpDownloadList.Controls.Remove(uc);
                            CommonInfo.DownloadList.Remove(dlItem);
                            Utils.SaveDownloadList();

                            MessageBoxYD.Show(flpDownloadList, "삭제되었습니다.");
                        }
                    }));
                };
                flpDownloadList.Invoke(new MethodInvoker(() =>
                {
                    flpDownloadList.Controls.Add(uc);
                }));

            }
        }

        private void lblAllList_Click(object sender, EventArgs e)
        {
            // Changes only the view filter and keeps the current sort.
            DownloadBindingList("all", _downloadSortGb);
        }

        private void lblVideoList_Click(object sender, EventArgs e)
        {
            DownloadBindingList("video", _downloadSortGb);
        }

        private void lblAudioList_Click(object sender, EventArgs e)
        {
            DownloadBindingList("audio", _downloadSortGb);
        }

        private void lblDeleteDownloadAllList_Click(object sender, EventArgs e)
        {
            if (MessageBoxYD.Show(flpDownloadList, "리스트에서만 모두 삭제됩니다.\r\n저장된 파일은 삭제되지 않습니다.\r\n\r\n삭제하시겠습니까?", "삭제확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Clears the whole history, saves, then rebuilds with the default filter and sort.
                // Files on disk are kept.
                CommonInfo.DownloadList.Clear();
                Utils.SaveDownloadList();
                DownloadBindingList("all", "last");

                MessageBoxYD.Show(flpDownloadList, "모두 삭제되었습니다.");
            }
        }

        private void rdoDownLoadSortDefault_CheckedChanged(object sender, EventArgs e)
        {
            // Changes only the sort and keeps the current view filter.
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


        //셋팅 화면

        private void GetDefaultSetting()
        {
            // Settings store each combo box position as a numeric string, which is parsed back
            // here. A non-numeric value makes Convert.ToInt16 throw FormatException.
            cboResolution.SelectedIndex = Convert.ToInt16(CommonInfo.SettingData.Resolution);
            cboVideo.SelectedIndex = Convert.ToInt16(CommonInfo.SettingData.VideoType);
            cboAudio.SelectedIndex = Convert.ToInt16(CommonInfo.SettingData.AudioType);
            // Both folder paths are loaded into the text boxes as they are stored.
            txtVideoFolder.Text = CommonInfo.SettingData.VideoDownloadFolder;
            txtAudioFolder.Text = CommonInfo.SettingData.AudioDownloadFolder;
            cboDownRetry.SelectedIndex = Convert.ToInt16(CommonInfo.SettingData.Retry);
        }

        /// <summary>
        /// The chosen folder goes only into the text box. It is stored when btnSave_Click runs.
        /// </summary>
        private void btnVideoFolder_Click(object sender, EventArgs e)
        {
            var fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                txtVideoFolder.Text = fd.SelectedPath;
            }
        }

        private void btnAudioFolder_Click(object sender, EventArgs e)
        {
            var fd = new FolderBrowserDialog();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                txtAudioFolder.Text = fd.SelectedPath;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Stores SelectedIndex as text, the reverse of GetDefaultSetting. With nothing
            // selected, "-1" is stored, and loading it clears the selection.
            CommonInfo.SettingData.Resolution = cboResolution.SelectedIndex.ToString();
            CommonInfo.SettingData.VideoType = cboVideo.SelectedIndex.ToString();
            CommonInfo.SettingData.AudioType = cboAudio.SelectedIndex.ToString();
            CommonInfo.SettingData.VideoDownloadFolder = txtVideoFolder.Text;
            CommonInfo.SettingData.AudioDownloadFolder = txtAudioFolder.Text;
            CommonInfo.SettingData.Retry = cboDownRetry.SelectedIndex.ToString();

            // Every change is written with one save after all fields are assigned, so the stored
            // settings are never half updated.
            Utils.SaveSetting();

            MessageBoxYD.Show(pnlSetting, "저장되었습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        }

        private void btnDataSaveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog sf = new SaveFileDialog();
            // Backups use the .mdd extension. The same filter is used when restoring.
            sf.Filter = "(Backup)|*.mdd";
            if (sf.ShowDialog() == DialogResult.OK)
            {
                Utils.SaveBackupData(sf.FileName);
                MessageBoxYD.Show(pnlSetting, "백업되었습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        private void btnDataRestoreFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog();
            of.Filter = "(Backup)|*.mdd";
            if (of.ShowDialog() == DialogResult.OK)
            {
                // After a restore, the settings controls and the search word drop-down are
                // refilled from the restored data, newest search first.
                Utils.RestoreBackupData(of.FileName);
                GetDefaultSetting();
                cboSearch.Items.Clear();
                cboSearch.Items.AddRange(CommonInfo.SearchWordList.OrderByDescending(o => o.SearchDate).Select(s => s.Word).ToArray());
                MessageBoxYD.Show(pnlSetting, "복원되었습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnDeleteSearchWord_Click(object sender, EventArgs e)
        {
            // Replaces the search word list with an empty one, clears the drop-down and saves.
            CommonInfo.SearchWordList = new List<SearchWordMod>();
            cboSearch.Items.Clear();
            Utils.SaveSearchWord();
        }

        private void btnSetUpdate_Click(object sender, EventArgs e)
        {
            if (MessageBoxYD.Show(pnlSetting, "업데이트를 위해 프로그램이 종료된 후 다시 시작됩니다.\r\n업데이트하겠습니까?", "삭제확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                var installpath = UpdateModule.CommonInfo.InstallFolder;

                // Starts the updater from the install folder and waits one second before closing
                // this form.
                Process.Start(installpath + "\\YoutubeDownloaderUpdate.exe");
                System.Threading.Thread.Sleep(1000);
                // Close raises FormClosing below, which deletes temp files and asks for
                // confirmation before exiting.
                this.Close();
                System.Windows.Forms.Application.Exit();
            }
        }

        //메뉴 클릭시 색상변경
        private void SetSelectMenu(int idx)
        {
            // Hides every menu indicator first, then shows the one for idx. An idx that matches no
            // case leaves all of them hidden.
            lblNav_Home.Visible = false;
            lblNav_SearchDownload.Visible = false;
            lblNav_WebDownload.Visible = false;
            lblNav_Favorites.Visible = false;
            lblNav_Downloads.Visible = false;
            lblNav_Settings.Visible = false;

            switch (idx)
            {
                case EnumMenu.Home:
                    lblNav_Home.Visible = true;
                    break;
                case EnumMenu.SearchDownload:
                    lblNav_SearchDownload.Visible = true;
                    break;
                case EnumMenu.WebDownload:
                    lblNav_WebDownload.Visible = true;
                    break;
                case EnumMenu.Favorites:
                    lblNav_Favorites.Visible = true;
                    break;
                case EnumMenu.Downloads:
                    lblNav_Downloads.Visible = true;
                    break;
                case EnumMenu.Settings:
                    lblNav_Settings.Visible = true;
                    break;
            }

            // On every menu change, the web download browser goes back to the site's home page
            // unless it is already there. Invoke runs the Address check and Load on the browser's
            // thread.
            _webDownBrowser.Invoke(new MethodInvoker(() =>
            {
                if (_webDownBrowser.Address != "https://www.youtube.com/")
                    _webDownBrowser.Load("https://www.youtube.com/");
            }));

            // The preview browser goes back to its fixed start page on any menu except search
            // download, which keeps its current page.
            if (idx != EnumMenu.SearchDownload)
            {
                _preViewBrowser.Invoke(new MethodInvoker(() =>
                {
                    if (_preViewBrowser.Address != "https://www.downloader-home.example/index.html")
                        _preViewBrowser.Load("https://www.downloader-home.example/index.html");
                }));
            }

        }


        //검색어 - 드롭다운
        private void cboSearch_Enter(object sender, EventArgs e)
        {
            // Opens the drop-down as soon as the box gets focus, so earlier search words appear
            // without another click.
            cboSearch.DroppedDown = true;
        }

        //프로그램 종료시
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Temp files are deleted before the prompt, so they are removed even if the user
            // cancels closing.
            Utils.DeleteTempFile();

            var result = MessageBox.Show("Contoso 유튜브다운로더를 종료하시겠습니까?", "종료확인", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
            {
                // Cancelling the event keeps the form and the application open.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
