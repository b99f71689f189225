/*
 * Main window of a video downloader: a search tab, an embedded browser tab, bookmark,
 * download-list and settings tabs, switched by labels because the tab headers are hidden.
 * Construction runs the update check, loads saved lists and settings, then starts the embedded
 * Chromium browsers; the Load handler starts the background service process if it is not running.
 * Searches run on a BackgroundWorker that fetches one page of results, adds a result control per
 * item through Invoke, and marks the clicked item as the preview item. The bookmark and download
 * buttons pass either that preview item or the web tab's address to modal dialogs.
 */
using CefSharp;
using CefSharp.WinForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YoutubeEngine;

namespace YoutubeDownloader
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Shared search engine instance, used both by the search worker and by the bookmark and
        /// download dialogs.
        /// </summary>
        YoutubeSearch _ytSearch = null;
        /// <summary>
        /// Item chosen by clicking a search result; its ItemID stays null until the first click,
        /// which the bookmark and download buttons check before opening a dialog.
        /// </summary>
        YoutubeItemMod _ytPreviewItem = new YoutubeItemMod();
        /// <summary>
        /// Search worker; it supports cancellation so that a new search can stop a running one.
        /// </summary>
        System.ComponentModel.BackgroundWorker _bgWorker = null;
        System.ComponentModel.BackgroundWorker _bgBookListWorker = null;
        System.ComponentModel.BackgroundWorker _bgBookSubListWorker = null;
        System.ComponentModel.BackgroundWorker _bgDownListWorker = null;
        /// <summary>
        /// One-based page number sent with the search; a new search resets it to 1 and the
        /// more-view button raises it.
        /// </summary>
        int _pageCnt = 0;
        /// <summary>
        /// Set when a search is requested while the worker is busy, so the completion handler
        /// restarts the worker instead of reporting a result.
        /// </summary>
        bool _isSearchAgain = false;
        ChromiumWebBrowser _preViewBrowser;
        ChromiumWebBrowser _webDownBrowser;
        private string _bookSortGb = "";
        List<BookmarkItemMod> _bookList = new List<BookmarkItemMod>();
        BookmarkItemMod _bmItem = new BookmarkItemMod();
        private string _downloadViewGb = "";
        string _downloadSortGb = "";
        List<DownloadFileMod> _downloadList = new List<DownloadFileMod>();

        public FrmMain()
        {
            // The handler is attached here but only runs once the form is first shown, after the
            // rest of the constructor.
            this.Load += FrmMain_Load;

            // High-DPI support is enabled before any control is created, so it applies to the
            // whole window.
            Cef.EnableHighDPISupport();            
            InitializeComponent();
            // Needs the labels and button created by InitializeComponent, so it must come after
            // it.
            ProgramInfoUpdateSet();
            this.DoubleBuffered = true;
            Init();
            // Initializes Cef before the two browser controls are created.
            InitBrowser();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Starts the companion service only when no process with that name exists, so opening
            // the window twice does not launch a second copy.
            var processesByName = System.Diagnostics.Process.GetProcessesByName("YoutubeDownloaderService");            
            if (processesByName.Length < 1)
            {
                var filePath = System.IO.Path.Combine(UpdateModule.CommonInfo.InstallFolder, "YoutubeDownloaderService.exe");
                System.Diagnostics.Process.Start(filePath);
            }

            //temp 파일삭제            
            YoutubeEngine.Utils.DeleteTempFile();
        }

        #region 초기화 & 브라우저 연동
        private void ProgramInfoUpdateSet()
        {

            // Runs the update setup, the version check and the run record in that order; the
            // version labels below read the program and update info these calls populate.
            UpdateModule.Utils.InitUpdate();
            UpdateModule.Utils.CheckUpdate();
            UpdateModule.Utils.AddConnInfo(UpdateModule.EnumDataType.Run);

            lblProInfo.Text = string.Format("Ver {0}  On  {1}",
                UpdateModule.CommonInfo.ProgramInfo.Ver, UpdateModule.CommonInfo.ProgramInfo.SiteNameEng);

            lblSetVer.Text = string.Format("Ver {0}", UpdateModule.CommonInfo.ProgramInfo.Ver);
            this.Text = string.Format("NorraRo (Youtube Downloader) {0}", lblProInfo.Text);
            // A differing update version, older or newer, shows the update button labelled with
            // that version.
            if (UpdateModule.CommonInfo.ProgramInfo.Ver != UpdateModule.CommonInfo.UpdateInfo.Ver)
            {
                btnSetUpdate.Visible = true;
                btnSetUpdate.Text = string.Format("Update  {0}", UpdateModule.CommonInfo.UpdateInfo.Ver);
            }            
        }
        private void Init()
        {
            _ytSearch = new YoutubeSearch();
            _bgWorker = new System.ComponentModel.BackgroundWorker();
            _bgWorker.DoWork += _bgWorker_DoWork;
            _bgWorker.RunWorkerCompleted += _bgWorker_RunWorkerCompleted;
            _bgWorker.WorkerSupportsCancellation = true;

            _bgBookListWorker = new System.ComponentModel.BackgroundWorker();
            _bgBookListWorker.DoWork += _bgBookListWorker_DoWork;

            _bgBookSubListWorker = new System.ComponentModel.BackgroundWorker();
            _bgBookSubListWorker.DoWork += _bgBookSubListWorker_DoWork;
            
            _bgDownListWorker = new System.ComponentModel.BackgroundWorker();
            _bgDownListWorker.DoWork += _bgDownListWorker_DoWork;

            YoutubeEngine.Utils.LoadBookmarkList();
            YoutubeEngine.Utils.LoadDownloadList();
            YoutubeEngine.Utils.LoadSearchWord();
            YoutubeEngine.Utils.LoadSetting();

            cboSearch.Items.Clear();

            // Newest searches come first; because the check runs before adding, up to 11 words are
            // added, e.g. with 20 saved words the items are the 11 most recent.
            List<string> searchWordList = YoutubeEngine.CommonInfo.SearchWordList.OrderByDescending(o => o.SearchDate).Select(s => s.Word).ToList();
            int count = 0;
            foreach (string word in searchWordList)
            {
                if (count > 10)
                    break;

                cboSearch.Items.Add(word);
                count++;
            }

            // Flat buttons with an item height of 1 and blank texts hide the tab headers, so tabs
            // change only through the menu labels setting SelectedIndex (0 search, 1 web, 2
            // bookmarks, 3 downloads, 4 settings).
            tcMain.Appearance = TabAppearance.FlatButtons;
            tcMain.ItemSize = new System.Drawing.Size(0, 1);
            tcMain.SizeMode = TabSizeMode.Fixed;
            foreach (TabPage tab in tcMain.TabPages)
                tab.Text = "";

        }
        public void InitBrowser()
        {
            //초기화 init
            var setting = new CefSharp.WinForms.CefSettings();
            setting.Locale = "kr";
            // Cef.Initialize must run before the ChromiumWebBrowser controls below are
            // constructed.
            CefSharp.Cef.Initialize(setting);

            _preViewBrowser = new ChromiumWebBrowser("https://www.video-preview.example/index.html");
            this.pnlPreview.Controls.Add(_preViewBrowser);
            _preViewBrowser.Dock = DockStyle.Fill;

            // Starts blank; WebYoutube loads the first page when the web tab is opened.
            _webDownBrowser = new ChromiumWebBrowser("");
            this.pnlWebDownload.Controls.Add(_webDownBrowser);
            _webDownBrowser.Dock = DockStyle.Fill;

            _webDownBrowser.AddressChanged += _webDownBrowser_AddressChanged;
        }
        #endregion

        /// <summary>
        /// CefSharp raises AddressChanged off the UI thread, so every control update goes through
        /// Invoke.
        /// </summary>
        private void _webDownBrowser_AddressChanged(object sender, AddressChangedEventArgs e)
        {
            this.Invoke(new MethodInvoker(delegate ()
            {
                txtUrl.Text = e.Address;

                if (e.Address.Contains("youtube.com/watch?v="))
                {
                    btnWebAddBookmark.Enabled = true;
                    btnWebDown.Enabled = true;
                    lblWebAddBookmark02.Enabled = true;
                    lblWebDown02.Enabled = true;

                    btnWebAddBookmark.ForeColor = Color.Black;
                    btnWebDown.ForeColor = Color.Black;
                    lblWebAddBookmark02.ForeColor = Color.Black;
                    lblWebDown02.ForeColor = Color.Black;

                }
                else
                {
                    btnWebAddBookmark.Enabled = false;
                    btnWebDown.Enabled = false;
                    lblWebAddBookmark02.Enabled = false;
                    lblWebDown02.Enabled = false;

                    btnWebAddBookmark.ForeColor = Color.LightGray;
                    btnWebDown.ForeColor = Color.LightGray;
                    lblWebAddBookmark02.ForeColor = Color.LightGray;
                    lblWebDown02.ForeColor = Color.LightGray;

                }

            }));           
        }

        #region 메뉴 변경        
        private void lblHome_Click(object sender, EventArgs e)
        {
            tcMain.SelectedIndex = 0;
            SetSelectMenu(EnumMenu.Home);

            flpMain.Visible = false;
            pnlToolBar.Visible = false;
            pnlMoreView.Visible = false;
        }
        private void lblSearchDownload_Click(object sender, EventArgs e)
        {
            // The result list and toolbar are shown only when an earlier search left results in
            // the list.
            if (flpMain.Controls.Count < 1)
            {
                flpMain.Visible = false;
                pnlToolBar.Visible = false;
            }
            else
            {
                flpMain.Visible = true;
                pnlToolBar.Visible = true;
            }

            tcMain.SelectedIndex = 0;
            SetSelectMenu(EnumMenu.SearchDownload);
        }
        private void lblWebDownload_Click(object sender, EventArgs e)
        {
            WebYoutube(@"https://www.youtube.com/");
        }
        /// <summary>
        /// Switches to the web tab and loads the given address; txtUrl is set here as well, and
        /// AddressChanged sets it again once the browser reports the address.
        /// </summary>
        private void WebYoutube(string url)
        {

            tcMain.SelectedIndex = 1;
            SetSelectMenu(EnumMenu.WebDownload);

            this._webDownBrowser.Invoke(new MethodInvoker(delegate ()
            {
                _webDownBrowser.Load(url);
            }));

            this.Invoke(new MethodInvoker(delegate ()
            {
                txtUrl.Text = url;
            }));
        }
        private void lblBookmark_Click(object sender, EventArgs e)
        {
            tcMain.SelectedIndex = 2;
            SetSelectMenu(EnumMenu.Favorites);            
            // Both bookmark panels are cleared before rebinding so that entries from a previous
            // visit are not kept.
            flpBookmark.Controls.Clear();
            flpBookmarkItem.Controls.Clear();
            pnlBooklistItem.Visible = true;
            flpBookmarkItem.Visible = false;
            pnlBookListdownload.Visible = false;
            lblBkTitle.Invoke(new MethodInvoker(delegate ()
            {
                lblBkTitle.Text = "";
            }));            

            BookmarkBindList("last");

        }
        private void lblDownloadList_Click(object sender, EventArgs e)
        {
            tcMain.SelectedIndex = 3;
            SetSelectMenu(EnumMenu.Downloads);

            //다운로드 리스트            
            DownloadBindingList("all", "last");

        }
        private void lblSetting_Click(object sender, EventArgs e)
        {
            tcMain.SelectedIndex = 4;
            SetSelectMenu(EnumMenu.Settings);

            GetDefaultSetting();
        }
        #endregion 메뉴 변경
        #region 검색 & 리스트 작성
        /// <summary>
        /// The sender doubles as a flag: a bool sender says whether to store the word in the search
        /// history; a real click passes a control and therefore stores it.
        /// </summary>
        private void lblSearch_Click(object sender, EventArgs e)
        {
            bool isSearchWord = true;
            if (sender is bool)
            {
                isSearchWord = (bool)sender;
            }

            // An empty search box shows an error and starts nothing.
            if (String.IsNullOrEmpty(cboSearch.Text))
            {
                MessageBoxYD.Show(pnlIntro, "검색어를 입력하세요.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            flpMain.Visible = true;
            tcMain.SelectedIndex = 0;
            SetSelectMenu(EnumMenu.SearchDownload);
            // Every new search starts again from the first page.
            _pageCnt = 1;

            // Enter passes true and stores the word; picking a word from the drop-down passes
            // false, so a word already in history is not re-saved or reordered.
            if (isSearchWord)
            {
                //검색어 저장
                SearchWordMod tmpSw = new SearchWordMod();
                tmpSw.Word = cboSearch.Text;
                tmpSw.SearchDate = DateTime.Now;

                //동일한 단어 먼저 지우기
                foreach (SearchWordMod sw in YoutubeEngine.CommonInfo.SearchWordList.Where(w => w.Word == cboSearch.Text).ToList())
                {
                    YoutubeEngine.CommonInfo.SearchWordList.Remove(sw);
                }
                YoutubeEngine.CommonInfo.SearchWordList.Add(tmpSw);
                YoutubeEngine.Utils.SaveSearchWord();

                cboSearch.Items.Clear();

                // Here the drop-down keeps up to 16 words, since the check runs before each add,
                // unlike the 11 loaded at startup.
                List<string> searchWordList = YoutubeEngine.CommonInfo.SearchWordList.OrderByDescending(o => o.SearchDate).Select(s => s.Word).ToList();
                int count = 0;
                foreach (string word in searchWordList)
                {
                    if (count > 15)
                        break;

                    cboSearch.Items.Add(word);
                    count++;
                }
            }


            //검색시작
            flpMain.Controls.Clear();            
            // A search started while the worker is still busy cancels the earlier run, and the new
            // run starts when that one ends (_bgWorker_RunWorkerCompleted).
            if (!_bgWorker.IsBusy) _bgWorker.RunWorkerAsync();
            else
            {
                _isSearchAgain = true;
                _bgWorker.CancelAsync();
            }
        }
        private void txtSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void cboSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                lblSearch_Click(true, null);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }
        private void cboSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblSearch_Click(false, null);
        }
        /// <summary>
        /// Loads the next page and appends it to the existing results, since the list is not
        /// cleared; a click while the worker is busy only raises the page number.
        /// </summary>
        private void btnMoreView_Click(object sender, EventArgs e)
        {
            _pageCnt++;
            pnlMoreView.Visible = false;
            if (!_bgWorker.IsBusy) _bgWorker.RunWorkerAsync();
        }
        /// <summary>
        /// Runs off the UI thread, so it reads the search text and touches controls only through
        /// Invoke.
        /// </summary>
        void _bgWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            List<YoutubeItemMod> ytItems = new List<YoutubeItemMod>();
            int progressCounter = 1;

            //5번 재시도            
            for (int i = 0; i < 5; i++)
            {
                string sWord = "";
                cboSearch.Invoke(new MethodInvoker(delegate ()
                {
                    sWord = cboSearch.Text;
                }));
                ytItems = _ytSearch.GetYoutubeItems(sWord, _pageCnt);
                if (ytItems != null)
                    break;
            }
            //5번 모두 실패
            if (ytItems == null)
            {
                // False tells the completion handler to show the failure message.
                e.Result = false;
                return;
            }

            #region 프로그레스바 초기화
            pbSearch.Invoke(new MethodInvoker(delegate ()
            {
                pbSearch.Minimum = 0;
                // The maximum is one more than the item count because the counter starts at 1 and
                // is raised before each update, e.g. 20 items give a maximum of 21 and values 2
                // through 21, ending full.
                pbSearch.Maximum = ytItems.Count + 1;
            }));
            #endregion 프로그레스바 초기화

            foreach (YoutubeItemMod item in ytItems)
            {
                // Stops adding controls when a newer search has requested cancellation; no result
                // is set, so no failure message is shown.
                if (_bgWorker.CancellationPending)
                    return;
                UCSearchResult ucResult = new UCSearchResult(item);
                // Clicking a result's image clears the border on every result, outlines this one,
                // makes it the preview item and loads it in the preview browser.
                ucResult.ImgEvent += new EventHandler((ss, ee) =>
                {
                    this.flpMain.Invoke(new MethodInvoker(delegate ()
                    {
                        foreach (Control control in flpMain.Controls)
                        {
                            UCSearchResult ucTmp = control as UCSearchResult;
                            if (ucTmp != null)
                                ucTmp.BorderStyle = BorderStyle.None;
                        }
                    }));

                    ucResult.BorderStyle = BorderStyle.FixedSingle;
                    _ytPreviewItem = item;
                    _preViewBrowser.Load(string.Format(YoutubeEngine.CommonInfo.YoutubeOneView, item.ItemID));
                    pnlToolBar.Visible = true;
                });

                this.flpMain.Invoke(new MethodInvoker(delegate ()
                {
                    flpMain.Controls.Add(ucResult);
                }));

                progressCounter += 1;
                //진행률 표시
                pbSearch.Invoke(new MethodInvoker(delegate ()
                {
                    pbSearch.Value = progressCounter;
                }));

            }
            // The more-view panel appears only when a page returns more than 10 items.
            if (ytItems.Count > 10)
            {
                pnlMoreView.Invoke(new MethodInvoker(delegate ()
                {
                    pnlMoreView.Visible = true;
                }));
            }
        }
        /// <summary>
        /// Runs on the UI thread, so it can clear the list and restart the worker directly.
        /// </summary>
        void _bgWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            //검색 중에 새로 검색하면 새 검색어로 다시 시작
            if (_isSearchAgain)
            {
                _isSearchAgain = false;
                flpMain.Controls.Clear();
                _bgWorker.RunWorkerAsync();
            }
            else if (e.Error == null && e.Result is false)
            {
                MessageBoxYD.Show(pnlIntro, "검색 결과를 가져오지 못했습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion 검색 & 리스트 작성
        #region 하단점
        private void lblAddBookmark_Click(object sender, EventArgs e)
        {
            if (_ytPreviewItem.ItemID == null)
            {
                MessageBoxYD.Show(pnlPreview, "리스트에 추가하실 유튜브 아이템을 선택하세요.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The bookmark and download dialogs build their item from the same ID, passing true
            // here and false for download.
            FrmBookmark frm = new FrmBookmark(_ytSearch.GetOneFromUrl(_ytPreviewItem.ItemID, true));
            frm.ShowDialog();
        }
        private void lblDownload_Click(object sender, EventArgs e)
        {
            if (_ytPreviewItem.ItemID == null)
            {
                MessageBoxYD.Show(pnlPreview, "다운받으실 유튜브 아이템을 선택하세요.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            FrmDownloader frm = new FrmDownloader(_ytSearch.GetOneFromUrl(_ytPreviewItem.ItemID, false));
            frm.ShowDialog();
        }
        #endregion 하단점
        
        private void lblClear_Click(object sender, EventArgs e)
        {
            cboSearch.Text = "";
        }

        /// <summary>
        /// Fills the {0} placeholder in an embed page of fixed 481 by 300 size with the item ID.
        /// </summary>
        private string EmbedString(string itemId)
        {
            string html =
                "<html>" +
                "<head>" +
                "<meta http-equiv='X-UA-Compatible' />" +
                "</head>" +
                "<body topmargin='0'  leftmargin='0' marginwidth='0' marginheight='0'>" +
                "<iframe width='481' height='300' src='https://www.youtube.com/embed/{0}'" +
                "frameborder = '0' allow = 'autoplay; encrypted-media' allowfullscreen></iframe>" +
                "</body>" +
                "</html>";
            return string.Format(html, itemId);
        }

        private void lblForward_Click(object sender, EventArgs e)
        {
            if (_webDownBrowser.CanGoForward)
                _webDownBrowser.Forward();
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            if (_webDownBrowser.CanGoBack)
                _webDownBrowser.Back();
        }

        private void lblReload_Click(object sender, EventArgs e)
        {
            _webDownBrowser.Refresh();
        }

        private void txtUrl_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter loads whatever is typed; the address box is updated again once the browser
            // reports its new address.
            if (e.KeyChar == '\r')
            {
                this._webDownBrowser.Invoke(new MethodInvoker(delegate ()
                {
                    _webDownBrowser.Load(txtUrl.Text);
                }));
            }
        }

        private void lblClearUrl_Click(object sender, EventArgs e)
        {
            txtUrl.Text = "";
        }

        private void btnWebAddList_Click(object sender, EventArgs e)
        {
            // Uses the address box, which AddressChanged keeps in step with the browser, and the
            // button is enabled only while that address is a watch page.
            FrmBookmark frm = new FrmBookmark(_ytSearch.GetOneFromUrl(txtUrl.Text, true));
            frm.ShowDialog();
        }

        private void btnWebDown_Click(object sender, EventArgs e)
        {
            FrmDownloader frm = new FrmDownloader(_ytSearch.GetOneFromUrl(txtUrl.Text, false));
            frm.ShowDialog();
        }
    }
}
