namespace YoutubeDownloader
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.lblLogo = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.lblNav_Home = new System.Windows.Forms.Label();
            this.lblSearchDownload = new System.Windows.Forms.Label();
            this.lblNav_SearchDownload = new System.Windows.Forms.Label();
            this.lblWebDownload = new System.Windows.Forms.Label();
            this.lblNav_WebDownload = new System.Windows.Forms.Label();
            this.lblBookmark = new System.Windows.Forms.Label();
            this.lblNav_Favorites = new System.Windows.Forms.Label();
            this.lblDownloadList = new System.Windows.Forms.Label();
            this.lblNav_Downloads = new System.Windows.Forms.Label();
            this.lblSetting = new System.Windows.Forms.Label();
            this.lblNav_Settings = new System.Windows.Forms.Label();
            this.lblProInfo = new System.Windows.Forms.Label();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpSearch = new System.Windows.Forms.TabPage();
            this.tpWeb = new System.Windows.Forms.TabPage();
            this.tpBookmark = new System.Windows.Forms.TabPage();
            this.tpDownload = new System.Windows.Forms.TabPage();
            this.tpSetting = new System.Windows.Forms.TabPage();
            this.pnlIntro = new System.Windows.Forms.Panel();
            this.cboSearch = new System.Windows.Forms.ComboBox();
            this.lblSearch = new System.Windows.Forms.Label();
            this.lblClear = new System.Windows.Forms.Label();
            this.pbSearch = new System.Windows.Forms.ProgressBar();
            this.flpMain = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlMoreView = new System.Windows.Forms.Panel();
            this.btnMoreView = new System.Windows.Forms.Button();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.pnlToolBar = new System.Windows.Forms.Panel();
            this.lblAddBookmark = new System.Windows.Forms.Label();
            this.lblDownload = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblForward = new System.Windows.Forms.Label();
            this.lblReload = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblClearUrl = new System.Windows.Forms.Label();
            this.btnWebAddBookmark = new System.Windows.Forms.Button();
            this.lblWebAddBookmark02 = new System.Windows.Forms.Label();
            this.btnWebDown = new System.Windows.Forms.Button();
            this.lblWebDown02 = new System.Windows.Forms.Label();
            this.pnlWebDownload = new System.Windows.Forms.Panel();
            this.pnlBookSort = new System.Windows.Forms.Panel();
            this.rdoBookSortDefault = new System.Windows.Forms.RadioButton();
            this.rdoBookSortAZ = new System.Windows.Forms.RadioButton();
            this.rdoBookSortZA = new System.Windows.Forms.RadioButton();
            this.lblBookmarkNewBook = new System.Windows.Forms.Label();
            this.lblBookmarkUpdateBook = new System.Windows.Forms.Label();
            this.lblBookmarkDeleteBook = new System.Windows.Forms.Label();
            this.flpBookmark = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlBooklistItem = new System.Windows.Forms.Panel();
            this.lblBkTitle = new System.Windows.Forms.Label();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.pnlBookListdownload = new System.Windows.Forms.Panel();
            this.rdoBookmarkVideo = new System.Windows.Forms.RadioButton();
            this.rdoBookmarkAudio = new System.Windows.Forms.RadioButton();
            this.lblDownloadAll = new System.Windows.Forms.Label();
            this.lblOpenFolder = new System.Windows.Forms.Label();
            this.pnlDownloadWaiting = new System.Windows.Forms.Panel();
            this.lblDownloadWaiting = new System.Windows.Forms.Label();
            this.flpBookmarkItem = new System.Windows.Forms.FlowLayoutPanel();
            this.lblAllList = new System.Windows.Forms.Label();
            this.lblVideoList = new System.Windows.Forms.Label();
            this.lblAudioList = new System.Windows.Forms.Label();
            this.pnlDownSort = new System.Windows.Forms.Panel();
            this.rdoDownLoadSortDefault = new System.Windows.Forms.RadioButton();
            this.rdoDownLoadSortAZ = new System.Windows.Forms.RadioButton();
            this.rdoDownLoadSortZA = new System.Windows.Forms.RadioButton();
            this.lblDeleteDownloadAllList = new System.Windows.Forms.Label();
            this.flpDownloadList = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSetting = new System.Windows.Forms.Panel();
            this.lblSetResolution = new System.Windows.Forms.Label();
            this.cboResolution = new System.Windows.Forms.ComboBox();
            this.lblSetVideoType = new System.Windows.Forms.Label();
            this.cboVideo = new System.Windows.Forms.ComboBox();
            this.lblSetAudioType = new System.Windows.Forms.Label();
            this.cboAudio = new System.Windows.Forms.ComboBox();
            this.lblSetRetry = new System.Windows.Forms.Label();
            this.cboDownRetry = new System.Windows.Forms.ComboBox();
            this.lblSetVideoFolder = new System.Windows.Forms.Label();
            this.txtVideoFolder = new System.Windows.Forms.TextBox();
            this.btnVideoFolder = new System.Windows.Forms.Button();
            this.lblSetAudioFolder = new System.Windows.Forms.Label();
            this.txtAudioFolder = new System.Windows.Forms.TextBox();
            this.btnAudioFolder = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDataSaveFile = new System.Windows.Forms.Button();
            this.btnDataRestoreFile = new System.Windows.Forms.Button();
            this.btnDeleteSearchWord = new System.Windows.Forms.Button();
            this.lblSetVer = new System.Windows.Forms.Label();
            this.btnSetUpdate = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // pnlMenu
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMenu.Width = 160;
            this.pnlMenu.BackColor = System.Drawing.Color.FromArgb(40, 40, 40);
            this.pnlMenu.ForeColor = System.Drawing.Color.White;
            // lblLogo
            this.lblLogo.Text = "NorraRo";
            this.lblLogo.Location = new System.Drawing.Point(16, 16);
            this.lblLogo.Size = new System.Drawing.Size(140, 30);
            this.lblLogo.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold);
            this.pnlMenu.Controls.Add(this.lblLogo);
            // lblHome
            this.lblHome.Text = "홈";
            this.lblHome.Location = new System.Drawing.Point(16, 70);
            this.lblHome.Size = new System.Drawing.Size(140, 30);
            this.lblHome.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHome.Click += new System.EventHandler(this.lblHome_Click);
            this.pnlMenu.Controls.Add(this.lblHome);
            // lblNav_Home
            this.lblNav_Home.Location = new System.Drawing.Point(0, 70);
            this.lblNav_Home.Size = new System.Drawing.Size(6, 30);
            this.lblNav_Home.BackColor = System.Drawing.Color.Red;
            this.lblNav_Home.Visible = false;
            this.pnlMenu.Controls.Add(this.lblNav_Home);
            // lblSearchDownload
            this.lblSearchDownload.Text = "검색 다운로드";
            this.lblSearchDownload.Location = new System.Drawing.Point(16, 110);
            this.lblSearchDownload.Size = new System.Drawing.Size(140, 30);
            this.lblSearchDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSearchDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSearchDownload.Click += new System.EventHandler(this.lblSearchDownload_Click);
            this.pnlMenu.Controls.Add(this.lblSearchDownload);
            // lblNav_SearchDownload
            this.lblNav_SearchDownload.Location = new System.Drawing.Point(0, 110);
            this.lblNav_SearchDownload.Size = new System.Drawing.Size(6, 30);
            this.lblNav_SearchDownload.BackColor = System.Drawing.Color.Red;
            this.lblNav_SearchDownload.Visible = false;
            this.pnlMenu.Controls.Add(this.lblNav_SearchDownload);
            // lblWebDownload
            this.lblWebDownload.Text = "웹 다운로드";
            this.lblWebDownload.Location = new System.Drawing.Point(16, 150);
            this.lblWebDownload.Size = new System.Drawing.Size(140, 30);
            this.lblWebDownload.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWebDownload.Click += new System.EventHandler(this.lblWebDownload_Click);
            this.pnlMenu.Controls.Add(this.lblWebDownload);
            // lblNav_WebDownload
            this.lblNav_WebDownload.Location = new System.Drawing.Point(0, 150);
            this.lblNav_WebDownload.Size = new System.Drawing.Size(6, 30);
            this.lblNav_WebDownload.BackColor = System.Drawing.Color.Red;
            this.lblNav_WebDownload.Visible = false;
            this.pnlMenu.Controls.Add(this.lblNav_WebDownload);
            // lblBookmark
            this.lblBookmark.Text = "리스트";
            this.lblBookmark.Location = new System.Drawing.Point(16, 190);
            this.lblBookmark.Size = new System.Drawing.Size(140, 30);
            this.lblBookmark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBookmark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBookmark.Click += new System.EventHandler(this.lblBookmark_Click);
            this.pnlMenu.Controls.Add(this.lblBookmark);
            // lblNav_Favorites
            this.lblNav_Favorites.Location = new System.Drawing.Point(0, 190);
            this.lblNav_Favorites.Size = new System.Drawing.Size(6, 30);
            this.lblNav_Favorites.BackColor = System.Drawing.Color.Red;
            this.lblNav_Favorites.Visible = false;
            this.pnlMenu.Controls.Add(this.lblNav_Favorites);
            // lblDownloadList
            this.lblDownloadList.Text = "다운로드 목록";
            this.lblDownloadList.Location = new System.Drawing.Point(16, 230);
            this.lblDownloadList.Size = new System.Drawing.Size(140, 30);
            this.lblDownloadList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDownloadList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDownloadList.Click += new System.EventHandler(this.lblDownloadList_Click);
            this.pnlMenu.Controls.Add(this.lblDownloadList);
            // lblNav_Downloads
            this.lblNav_Downloads.Location = new System.Drawing.Point(0, 230);
            this.lblNav_Downloads.Size = new System.Drawing.Size(6, 30);
            this.lblNav_Downloads.BackColor = System.Drawing.Color.Red;
            this.lblNav_Downloads.Visible = false;
            this.pnlMenu.Controls.Add(this.lblNav_Downloads);
            // lblSetting
            this.lblSetting.Text = "설정";
            this.lblSetting.Location = new System.Drawing.Point(16, 270);
            this.lblSetting.Size = new System.Drawing.Size(140, 30);
            this.lblSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSetting.Click += new System.EventHandler(this.lblSetting_Click);
            this.pnlMenu.Controls.Add(this.lblSetting);
            // lblNav_Settings
            this.lblNav_Settings.Location = new System.Drawing.Point(0, 270);
            this.lblNav_Settings.Size = new System.Drawing.Size(6, 30);
            this.lblNav_Settings.BackColor = System.Drawing.Color.Red;
            this.lblNav_Settings.Visible = false;
            this.pnlMenu.Controls.Add(this.lblNav_Settings);
            // lblProInfo
            this.lblProInfo.Text = "";
            this.lblProInfo.Location = new System.Drawing.Point(8, 600);
            this.lblProInfo.Size = new System.Drawing.Size(150, 40);
            this.pnlMenu.Controls.Add(this.lblProInfo);
            // tcMain
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            // tpSearch
            this.tpSearch.BackColor = System.Drawing.Color.White;
            this.tcMain.Controls.Add(this.tpSearch);
            // tpWeb
            this.tpWeb.BackColor = System.Drawing.Color.White;
            this.tcMain.Controls.Add(this.tpWeb);
            // tpBookmark
            this.tpBookmark.BackColor = System.Drawing.Color.White;
            this.tcMain.Controls.Add(this.tpBookmark);
            // tpDownload
            this.tpDownload.BackColor = System.Drawing.Color.White;
            this.tcMain.Controls.Add(this.tpDownload);
            // tpSetting
            this.tpSetting.BackColor = System.Drawing.Color.White;
            this.tcMain.Controls.Add(this.tpSetting);
            // pnlIntro
            this.pnlIntro.Location = new System.Drawing.Point(0, 0);
            this.pnlIntro.Size = new System.Drawing.Size(840, 56);
            this.tpSearch.Controls.Add(this.pnlIntro);
            // cboSearch
            this.cboSearch.Location = new System.Drawing.Point(16, 14);
            this.cboSearch.Size = new System.Drawing.Size(480, 24);
            this.cboSearch.TabIndex = 1;
            this.cboSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboSearch_KeyDown);
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.cboSearch_SelectedIndexChanged);
            this.cboSearch.Enter += new System.EventHandler(this.cboSearch_Enter);
            this.pnlIntro.Controls.Add(this.cboSearch);
            // lblSearch
            this.lblSearch.Text = "검색";
            this.lblSearch.Location = new System.Drawing.Point(504, 14);
            this.lblSearch.Size = new System.Drawing.Size(50, 24);
            this.lblSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblSearch.Click += new System.EventHandler(this.lblSearch_Click);
            this.pnlIntro.Controls.Add(this.lblSearch);
            // lblClear
            this.lblClear.Text = "지우기";
            this.lblClear.Location = new System.Drawing.Point(560, 14);
            this.lblClear.Size = new System.Drawing.Size(60, 24);
            this.lblClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClear.Click += new System.EventHandler(this.lblClear_Click);
            this.pnlIntro.Controls.Add(this.lblClear);
            // pbSearch
            this.pbSearch.Location = new System.Drawing.Point(16, 44);
            this.pbSearch.Size = new System.Drawing.Size(604, 8);
            this.pnlIntro.Controls.Add(this.pbSearch);
            // flpMain
            this.flpMain.Location = new System.Drawing.Point(8, 60);
            this.flpMain.Size = new System.Drawing.Size(390, 480);
            this.flpMain.AutoScroll = true;
            this.flpMain.Visible = false;
            this.tpSearch.Controls.Add(this.flpMain);
            // pnlMoreView
            this.pnlMoreView.Location = new System.Drawing.Point(8, 544);
            this.pnlMoreView.Size = new System.Drawing.Size(390, 36);
            this.tpSearch.Controls.Add(this.pnlMoreView);
            // btnMoreView
            this.btnMoreView.Text = "더보기";
            this.btnMoreView.Location = new System.Drawing.Point(0, 4);
            this.btnMoreView.Size = new System.Drawing.Size(390, 28);
            this.btnMoreView.Click += new System.EventHandler(this.btnMoreView_Click);
            this.pnlMoreView.Controls.Add(this.btnMoreView);
            // pnlPreview
            this.pnlPreview.Location = new System.Drawing.Point(408, 60);
            this.pnlPreview.Size = new System.Drawing.Size(420, 300);
            this.pnlPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpSearch.Controls.Add(this.pnlPreview);
            // pnlToolBar
            this.pnlToolBar.Location = new System.Drawing.Point(408, 366);
            this.pnlToolBar.Size = new System.Drawing.Size(420, 36);
            this.pnlToolBar.Visible = false;
            this.tpSearch.Controls.Add(this.pnlToolBar);
            // lblAddBookmark
            this.lblAddBookmark.Text = "리스트에 추가";
            this.lblAddBookmark.Location = new System.Drawing.Point(0, 6);
            this.lblAddBookmark.Size = new System.Drawing.Size(120, 24);
            this.lblAddBookmark.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAddBookmark.Click += new System.EventHandler(this.lblAddBookmark_Click);
            this.pnlToolBar.Controls.Add(this.lblAddBookmark);
            // lblDownload
            this.lblDownload.Text = "다운로드";
            this.lblDownload.Location = new System.Drawing.Point(130, 6);
            this.lblDownload.Size = new System.Drawing.Size(100, 24);
            this.lblDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDownload.Click += new System.EventHandler(this.lblDownload_Click);
            this.pnlToolBar.Controls.Add(this.lblDownload);
            // lblBack
            this.lblBack.Text = "◀";
            this.lblBack.Location = new System.Drawing.Point(8, 12);
            this.lblBack.Size = new System.Drawing.Size(24, 24);
            this.lblBack.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            this.tpWeb.Controls.Add(this.lblBack);
            // lblForward
            this.lblForward.Text = "▶";
            this.lblForward.Location = new System.Drawing.Point(36, 12);
            this.lblForward.Size = new System.Drawing.Size(24, 24);
            this.lblForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblForward.Click += new System.EventHandler(this.lblForward_Click);
            this.tpWeb.Controls.Add(this.lblForward);
            // lblReload
            this.lblReload.Text = "새로고침";
            this.lblReload.Location = new System.Drawing.Point(64, 12);
            this.lblReload.Size = new System.Drawing.Size(64, 24);
            this.lblReload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblReload.Click += new System.EventHandler(this.lblReload_Click);
            this.tpWeb.Controls.Add(this.lblReload);
            // txtUrl
            this.txtUrl.Location = new System.Drawing.Point(132, 10);
            this.txtUrl.Size = new System.Drawing.Size(420, 24);
            this.txtUrl.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUrl_KeyPress);
            this.tpWeb.Controls.Add(this.txtUrl);
            // lblClearUrl
            this.lblClearUrl.Text = "X";
            this.lblClearUrl.Location = new System.Drawing.Point(556, 12);
            this.lblClearUrl.Size = new System.Drawing.Size(20, 24);
            this.lblClearUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblClearUrl.Click += new System.EventHandler(this.lblClearUrl_Click);
            this.tpWeb.Controls.Add(this.lblClearUrl);
            // btnWebAddBookmark
            this.btnWebAddBookmark.Text = "리스트에 추가";
            this.btnWebAddBookmark.Location = new System.Drawing.Point(584, 8);
            this.btnWebAddBookmark.Size = new System.Drawing.Size(110, 28);
            this.btnWebAddBookmark.Enabled = false;
            this.btnWebAddBookmark.ForeColor = System.Drawing.Color.LightGray;
            this.btnWebAddBookmark.Click += new System.EventHandler(this.btnWebAddList_Click);
            this.tpWeb.Controls.Add(this.btnWebAddBookmark);
            // lblWebAddBookmark02
            this.lblWebAddBookmark02.Text = "+";
            this.lblWebAddBookmark02.Location = new System.Drawing.Point(694, 12);
            this.lblWebAddBookmark02.Size = new System.Drawing.Size(14, 24);
            this.lblWebAddBookmark02.Enabled = false;
            this.lblWebAddBookmark02.ForeColor = System.Drawing.Color.LightGray;
            this.tpWeb.Controls.Add(this.lblWebAddBookmark02);
            // btnWebDown
            this.btnWebDown.Text = "다운로드";
            this.btnWebDown.Location = new System.Drawing.Point(712, 8);
            this.btnWebDown.Size = new System.Drawing.Size(100, 28);
            this.btnWebDown.Enabled = false;
            this.btnWebDown.ForeColor = System.Drawing.Color.LightGray;
            this.btnWebDown.Click += new System.EventHandler(this.btnWebDown_Click);
            this.tpWeb.Controls.Add(this.btnWebDown);
            // lblWebDown02
            this.lblWebDown02.Text = "↓";
            this.lblWebDown02.Location = new System.Drawing.Point(812, 12);
            this.lblWebDown02.Size = new System.Drawing.Size(14, 24);
            this.lblWebDown02.Enabled = false;
            this.lblWebDown02.ForeColor = System.Drawing.Color.LightGray;
            this.tpWeb.Controls.Add(this.lblWebDown02);
            // pnlWebDownload
            this.pnlWebDownload.Location = new System.Drawing.Point(8, 44);
            this.pnlWebDownload.Size = new System.Drawing.Size(820, 580);
            this.tpWeb.Controls.Add(this.pnlWebDownload);
            // pnlBookSort
            this.pnlBookSort.Location = new System.Drawing.Point(8, 8);
            this.pnlBookSort.Size = new System.Drawing.Size(250, 28);
            this.tpBookmark.Controls.Add(this.pnlBookSort);
            // rdoBookSortDefault
            this.rdoBookSortDefault.Text = "최신순";
            this.rdoBookSortDefault.Location = new System.Drawing.Point(0, 0);
            this.rdoBookSortDefault.Size = new System.Drawing.Size(70, 24);
            this.rdoBookSortDefault.Checked = true;
            this.rdoBookSortDefault.CheckedChanged += new System.EventHandler(this.rdoBookSortDefault_CheckedChanged);
            this.pnlBookSort.Controls.Add(this.rdoBookSortDefault);
            // rdoBookSortAZ
            this.rdoBookSortAZ.Text = "A-Z";
            this.rdoBookSortAZ.Location = new System.Drawing.Point(74, 0);
            this.rdoBookSortAZ.Size = new System.Drawing.Size(60, 24);
            this.rdoBookSortAZ.CheckedChanged += new System.EventHandler(this.rdoBookSortAZ_CheckedChanged);
            this.pnlBookSort.Controls.Add(this.rdoBookSortAZ);
            // rdoBookSortZA
            this.rdoBookSortZA.Text = "Z-A";
            this.rdoBookSortZA.Location = new System.Drawing.Point(138, 0);
            this.rdoBookSortZA.Size = new System.Drawing.Size(60, 24);
            this.rdoBookSortZA.CheckedChanged += new System.EventHandler(this.rdoBookSortZA_CheckedChanged);
            this.pnlBookSort.Controls.Add(this.rdoBookSortZA);
            // lblBookmarkNewBook
            this.lblBookmarkNewBook.Text = "새 리스트";
            this.lblBookmarkNewBook.Location = new System.Drawing.Point(8, 40);
            this.lblBookmarkNewBook.Size = new System.Drawing.Size(70, 24);
            this.lblBookmarkNewBook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBookmarkNewBook.Click += new System.EventHandler(this.lblBookmarkNewBook_Click);
            this.tpBookmark.Controls.Add(this.lblBookmarkNewBook);
            // lblBookmarkUpdateBook
            this.lblBookmarkUpdateBook.Text = "이름 변경";
            this.lblBookmarkUpdateBook.Location = new System.Drawing.Point(82, 40);
            this.lblBookmarkUpdateBook.Size = new System.Drawing.Size(70, 24);
            this.lblBookmarkUpdateBook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBookmarkUpdateBook.Click += new System.EventHandler(this.lblBookmarkUpdateBook_Click);
            this.tpBookmark.Controls.Add(this.lblBookmarkUpdateBook);
            // lblBookmarkDeleteBook
            this.lblBookmarkDeleteBook.Text = "삭제";
            this.lblBookmarkDeleteBook.Location = new System.Drawing.Point(156, 40);
            this.lblBookmarkDeleteBook.Size = new System.Drawing.Size(50, 24);
            this.lblBookmarkDeleteBook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBookmarkDeleteBook.Click += new System.EventHandler(this.lblBookmarkDeleteBook_Click);
            this.tpBookmark.Controls.Add(this.lblBookmarkDeleteBook);
            // flpBookmark
            this.flpBookmark.Location = new System.Drawing.Point(8, 70);
            this.flpBookmark.Size = new System.Drawing.Size(250, 550);
            this.flpBookmark.AutoScroll = true;
            this.tpBookmark.Controls.Add(this.flpBookmark);
            // pnlBooklistItem
            this.pnlBooklistItem.Location = new System.Drawing.Point(266, 8);
            this.pnlBooklistItem.Size = new System.Drawing.Size(562, 616);
            this.tpBookmark.Controls.Add(this.pnlBooklistItem);
            // lblBkTitle
            this.lblBkTitle.Text = "";
            this.lblBkTitle.Location = new System.Drawing.Point(0, 0);
            this.lblBkTitle.Size = new System.Drawing.Size(400, 28);
            this.lblBkTitle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.pnlBooklistItem.Controls.Add(this.lblBkTitle);
            // picLoading
            this.picLoading.Location = new System.Drawing.Point(410, 4);
            this.picLoading.Size = new System.Drawing.Size(140, 20);
            this.picLoading.BackColor = System.Drawing.Color.Orange;
            this.picLoading.Visible = false;
            this.pnlBooklistItem.Controls.Add(this.picLoading);
            // pnlBookListdownload
            this.pnlBookListdownload.Location = new System.Drawing.Point(0, 32);
            this.pnlBookListdownload.Size = new System.Drawing.Size(562, 30);
            this.pnlBookListdownload.Visible = false;
            this.pnlBooklistItem.Controls.Add(this.pnlBookListdownload);
            // rdoBookmarkVideo
            this.rdoBookmarkVideo.Text = "비디오";
            this.rdoBookmarkVideo.Location = new System.Drawing.Point(0, 2);
            this.rdoBookmarkVideo.Size = new System.Drawing.Size(70, 24);
            this.rdoBookmarkVideo.Checked = true;
            this.pnlBookListdownload.Controls.Add(this.rdoBookmarkVideo);
            // rdoBookmarkAudio
            this.rdoBookmarkAudio.Text = "오디오";
            this.rdoBookmarkAudio.Location = new System.Drawing.Point(74, 2);
            this.rdoBookmarkAudio.Size = new System.Drawing.Size(70, 24);
            this.pnlBookListdownload.Controls.Add(this.rdoBookmarkAudio);
            // lblDownloadAll
            this.lblDownloadAll.Text = "전체 다운로드";
            this.lblDownloadAll.Location = new System.Drawing.Point(150, 6);
            this.lblDownloadAll.Size = new System.Drawing.Size(100, 20);
            this.lblDownloadAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDownloadAll.Click += new System.EventHandler(this.lblDownloadAll_Click);
            this.pnlBookListdownload.Controls.Add(this.lblDownloadAll);
            // lblOpenFolder
            this.lblOpenFolder.Text = "폴더 열기";
            this.lblOpenFolder.Location = new System.Drawing.Point(256, 6);
            this.lblOpenFolder.Size = new System.Drawing.Size(80, 20);
            this.lblOpenFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOpenFolder.Click += new System.EventHandler(this.lblOpenFolder_Click);
            this.pnlBookListdownload.Controls.Add(this.lblOpenFolder);
            // pnlDownloadWaiting
            this.pnlDownloadWaiting.Location = new System.Drawing.Point(0, 64);
            this.pnlDownloadWaiting.Size = new System.Drawing.Size(562, 24);
            this.pnlDownloadWaiting.BackColor = System.Drawing.Color.LightYellow;
            this.pnlDownloadWaiting.Visible = false;
            this.pnlBooklistItem.Controls.Add(this.pnlDownloadWaiting);
            // lblDownloadWaiting
            this.lblDownloadWaiting.Text = "다운로드 중입니다...";
            this.lblDownloadWaiting.Location = new System.Drawing.Point(4, 4);
            this.lblDownloadWaiting.Size = new System.Drawing.Size(300, 18);
            this.pnlDownloadWaiting.Controls.Add(this.lblDownloadWaiting);
            // flpBookmarkItem
            this.flpBookmarkItem.Location = new System.Drawing.Point(0, 92);
            this.flpBookmarkItem.Size = new System.Drawing.Size(562, 520);
            this.flpBookmarkItem.AutoScroll = true;
            this.flpBookmarkItem.Visible = false;
            this.pnlBooklistItem.Controls.Add(this.flpBookmarkItem);
            // lblAllList
            this.lblAllList.Text = "전체";
            this.lblAllList.Location = new System.Drawing.Point(8, 12);
            this.lblAllList.Size = new System.Drawing.Size(50, 24);
            this.lblAllList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAllList.Click += new System.EventHandler(this.lblAllList_Click);
            this.tpDownload.Controls.Add(this.lblAllList);
            // lblVideoList
            this.lblVideoList.Text = "비디오";
            this.lblVideoList.Location = new System.Drawing.Point(62, 12);
            this.lblVideoList.Size = new System.Drawing.Size(60, 24);
            this.lblVideoList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVideoList.Click += new System.EventHandler(this.lblVideoList_Click);
            this.tpDownload.Controls.Add(this.lblVideoList);
            // lblAudioList
            this.lblAudioList.Text = "오디오";
            this.lblAudioList.Location = new System.Drawing.Point(126, 12);
            this.lblAudioList.Size = new System.Drawing.Size(60, 24);
            this.lblAudioList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblAudioList.Click += new System.EventHandler(this.lblAudioList_Click);
            this.tpDownload.Controls.Add(this.lblAudioList);
            // pnlDownSort
            this.pnlDownSort.Location = new System.Drawing.Point(200, 8);
            this.pnlDownSort.Size = new System.Drawing.Size(220, 28);
            this.tpDownload.Controls.Add(this.pnlDownSort);
            // rdoDownLoadSortDefault
            this.rdoDownLoadSortDefault.Text = "최신순";
            this.rdoDownLoadSortDefault.Location = new System.Drawing.Point(0, 0);
            this.rdoDownLoadSortDefault.Size = new System.Drawing.Size(70, 24);
            this.rdoDownLoadSortDefault.Checked = true;
            this.rdoDownLoadSortDefault.CheckedChanged += new System.EventHandler(this.rdoDownLoadSortDefault_CheckedChanged);
            this.pnlDownSort.Controls.Add(this.rdoDownLoadSortDefault);
            // rdoDownLoadSortAZ
            this.rdoDownLoadSortAZ.Text = "A-Z";
            this.rdoDownLoadSortAZ.Location = new System.Drawing.Point(74, 0);
            this.rdoDownLoadSortAZ.Size = new System.Drawing.Size(60, 24);
            this.rdoDownLoadSortAZ.CheckedChanged += new System.EventHandler(this.rdoDownLoadSortAZ_CheckedChanged);
            this.pnlDownSort.Controls.Add(this.rdoDownLoadSortAZ);
            // rdoDownLoadSortZA
            this.rdoDownLoadSortZA.Text = "Z-A";
            this.rdoDownLoadSortZA.Location = new System.Drawing.Point(138, 0);
            this.rdoDownLoadSortZA.Size = new System.Drawing.Size(60, 24);
            this.rdoDownLoadSortZA.CheckedChanged += new System.EventHandler(this.rdoDownLoadSortZA_CheckedChanged);
            this.pnlDownSort.Controls.Add(this.rdoDownLoadSortZA);
            // lblDeleteDownloadAllList
            this.lblDeleteDownloadAllList.Text = "전체 삭제";
            this.lblDeleteDownloadAllList.Location = new System.Drawing.Point(430, 12);
            this.lblDeleteDownloadAllList.Size = new System.Drawing.Size(80, 24);
            this.lblDeleteDownloadAllList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDeleteDownloadAllList.Click += new System.EventHandler(this.lblDeleteDownloadAllList_Click);
            this.tpDownload.Controls.Add(this.lblDeleteDownloadAllList);
            // flpDownloadList
            this.flpDownloadList.Location = new System.Drawing.Point(8, 44);
            this.flpDownloadList.Size = new System.Drawing.Size(820, 580);
            this.flpDownloadList.AutoScroll = true;
            this.tpDownload.Controls.Add(this.flpDownloadList);
            // pnlSetting
            this.pnlSetting.Location = new System.Drawing.Point(0, 0);
            this.pnlSetting.Size = new System.Drawing.Size(840, 640);
            this.tpSetting.Controls.Add(this.pnlSetting);
            // lblSetResolution
            this.lblSetResolution.Text = "화질";
            this.lblSetResolution.Location = new System.Drawing.Point(20, 24);
            this.lblSetResolution.Size = new System.Drawing.Size(100, 20);
            this.pnlSetting.Controls.Add(this.lblSetResolution);
            // cboResolution
            this.cboResolution.Location = new System.Drawing.Point(130, 20);
            this.cboResolution.Size = new System.Drawing.Size(200, 24);
            this.cboResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboResolution.Items.AddRange(FrmDownloader.Resolutions);
            this.pnlSetting.Controls.Add(this.cboResolution);
            // lblSetVideoType
            this.lblSetVideoType.Text = "비디오 형식";
            this.lblSetVideoType.Location = new System.Drawing.Point(20, 60);
            this.lblSetVideoType.Size = new System.Drawing.Size(100, 20);
            this.pnlSetting.Controls.Add(this.lblSetVideoType);
            // cboVideo
            this.cboVideo.Location = new System.Drawing.Point(130, 56);
            this.cboVideo.Size = new System.Drawing.Size(200, 24);
            this.cboVideo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboVideo.Items.AddRange(FrmDownloader.VideoTypes);
            this.pnlSetting.Controls.Add(this.cboVideo);
            // lblSetAudioType
            this.lblSetAudioType.Text = "오디오 형식";
            this.lblSetAudioType.Location = new System.Drawing.Point(20, 96);
            this.lblSetAudioType.Size = new System.Drawing.Size(100, 20);
            this.pnlSetting.Controls.Add(this.lblSetAudioType);
            // cboAudio
            this.cboAudio.Location = new System.Drawing.Point(130, 92);
            this.cboAudio.Size = new System.Drawing.Size(200, 24);
            this.cboAudio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAudio.Items.AddRange(FrmDownloader.AudioTypes);
            this.pnlSetting.Controls.Add(this.cboAudio);
            // lblSetRetry
            this.lblSetRetry.Text = "재시도 횟수";
            this.lblSetRetry.Location = new System.Drawing.Point(20, 132);
            this.lblSetRetry.Size = new System.Drawing.Size(100, 20);
            this.pnlSetting.Controls.Add(this.lblSetRetry);
            // cboDownRetry
            this.cboDownRetry.Location = new System.Drawing.Point(130, 128);
            this.cboDownRetry.Size = new System.Drawing.Size(200, 24);
            this.cboDownRetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDownRetry.Items.AddRange(FrmDownloader.Retries);
            this.pnlSetting.Controls.Add(this.cboDownRetry);
            // lblSetVideoFolder
            this.lblSetVideoFolder.Text = "비디오 폴더";
            this.lblSetVideoFolder.Location = new System.Drawing.Point(20, 168);
            this.lblSetVideoFolder.Size = new System.Drawing.Size(100, 20);
            this.pnlSetting.Controls.Add(this.lblSetVideoFolder);
            // txtVideoFolder
            this.txtVideoFolder.Location = new System.Drawing.Point(130, 164);
            this.txtVideoFolder.Size = new System.Drawing.Size(400, 24);
            this.pnlSetting.Controls.Add(this.txtVideoFolder);
            // btnVideoFolder
            this.btnVideoFolder.Text = "찾기";
            this.btnVideoFolder.Location = new System.Drawing.Point(536, 163);
            this.btnVideoFolder.Size = new System.Drawing.Size(60, 26);
            this.btnVideoFolder.Click += new System.EventHandler(this.btnVideoFolder_Click);
            this.pnlSetting.Controls.Add(this.btnVideoFolder);
            // lblSetAudioFolder
            this.lblSetAudioFolder.Text = "오디오 폴더";
            this.lblSetAudioFolder.Location = new System.Drawing.Point(20, 204);
            this.lblSetAudioFolder.Size = new System.Drawing.Size(100, 20);
            this.pnlSetting.Controls.Add(this.lblSetAudioFolder);
            // txtAudioFolder
            this.txtAudioFolder.Location = new System.Drawing.Point(130, 200);
            this.txtAudioFolder.Size = new System.Drawing.Size(400, 24);
            this.pnlSetting.Controls.Add(this.txtAudioFolder);
            // btnAudioFolder
            this.btnAudioFolder.Text = "찾기";
            this.btnAudioFolder.Location = new System.Drawing.Point(536, 199);
            this.btnAudioFolder.Size = new System.Drawing.Size(60, 26);
            this.btnAudioFolder.Click += new System.EventHandler(this.btnAudioFolder_Click);
            this.pnlSetting.Controls.Add(this.btnAudioFolder);
            // btnSave
            this.btnSave.Text = "저장";
            this.btnSave.Location = new System.Drawing.Point(130, 240);
            this.btnSave.Size = new System.Drawing.Size(100, 30);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.pnlSetting.Controls.Add(this.btnSave);
            // btnDataSaveFile
            this.btnDataSaveFile.Text = "백업";
            this.btnDataSaveFile.Location = new System.Drawing.Point(130, 290);
            this.btnDataSaveFile.Size = new System.Drawing.Size(100, 30);
            this.btnDataSaveFile.Click += new System.EventHandler(this.btnDataSaveFile_Click);
            this.pnlSetting.Controls.Add(this.btnDataSaveFile);
            // btnDataRestoreFile
            this.btnDataRestoreFile.Text = "복원";
            this.btnDataRestoreFile.Location = new System.Drawing.Point(236, 290);
            this.btnDataRestoreFile.Size = new System.Drawing.Size(100, 30);
            this.btnDataRestoreFile.Click += new System.EventHandler(this.btnDataRestoreFile_Click);
            this.pnlSetting.Controls.Add(this.btnDataRestoreFile);
            // btnDeleteSearchWord
            this.btnDeleteSearchWord.Text = "검색어 삭제";
            this.btnDeleteSearchWord.Location = new System.Drawing.Point(342, 290);
            this.btnDeleteSearchWord.Size = new System.Drawing.Size(100, 30);
            this.btnDeleteSearchWord.Click += new System.EventHandler(this.btnDeleteSearchWord_Click);
            this.pnlSetting.Controls.Add(this.btnDeleteSearchWord);
            // lblSetVer
            this.lblSetVer.Text = "";
            this.lblSetVer.Location = new System.Drawing.Point(20, 344);
            this.lblSetVer.Size = new System.Drawing.Size(100, 24);
            this.pnlSetting.Controls.Add(this.lblSetVer);
            // btnSetUpdate
            this.btnSetUpdate.Text = "Update";
            this.btnSetUpdate.Location = new System.Drawing.Point(130, 340);
            this.btnSetUpdate.Size = new System.Drawing.Size(160, 30);
            this.btnSetUpdate.Visible = false;
            this.btnSetUpdate.Click += new System.EventHandler(this.btnSetUpdate_Click);
            this.pnlSetting.Controls.Add(this.btnSetUpdate);
            // FrmMain
            this.ClientSize = new System.Drawing.Size(1010, 660);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NorraRo (Youtube Downloader)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            // Mono: 작업 스레드의 Invoke 로 보이게 되는 pnlMoreView 는 보이는 채로 핸들을 만든 뒤 숨긴다
            this.Shown += (s, e) => this.pnlMoreView.Visible = false;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlMenu;
        private System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.Label lblHome;
        private System.Windows.Forms.Label lblNav_Home;
        private System.Windows.Forms.Label lblSearchDownload;
        private System.Windows.Forms.Label lblNav_SearchDownload;
        private System.Windows.Forms.Label lblWebDownload;
        private System.Windows.Forms.Label lblNav_WebDownload;
        private System.Windows.Forms.Label lblBookmark;
        private System.Windows.Forms.Label lblNav_Favorites;
        private System.Windows.Forms.Label lblDownloadList;
        private System.Windows.Forms.Label lblNav_Downloads;
        private System.Windows.Forms.Label lblSetting;
        private System.Windows.Forms.Label lblNav_Settings;
        private System.Windows.Forms.Label lblProInfo;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpSearch;
        private System.Windows.Forms.TabPage tpWeb;
        private System.Windows.Forms.TabPage tpBookmark;
        private System.Windows.Forms.TabPage tpDownload;
        private System.Windows.Forms.TabPage tpSetting;
        private System.Windows.Forms.Panel pnlIntro;
        private System.Windows.Forms.ComboBox cboSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Label lblClear;
        private System.Windows.Forms.ProgressBar pbSearch;
        private System.Windows.Forms.FlowLayoutPanel flpMain;
        private System.Windows.Forms.Panel pnlMoreView;
        private System.Windows.Forms.Button btnMoreView;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Panel pnlToolBar;
        private System.Windows.Forms.Label lblAddBookmark;
        private System.Windows.Forms.Label lblDownload;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblForward;
        private System.Windows.Forms.Label lblReload;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblClearUrl;
        private System.Windows.Forms.Button btnWebAddBookmark;
        private System.Windows.Forms.Label lblWebAddBookmark02;
        private System.Windows.Forms.Button btnWebDown;
        private System.Windows.Forms.Label lblWebDown02;
        private System.Windows.Forms.Panel pnlWebDownload;
        private System.Windows.Forms.Panel pnlBookSort;
        private System.Windows.Forms.RadioButton rdoBookSortDefault;
        private System.Windows.Forms.RadioButton rdoBookSortAZ;
        private System.Windows.Forms.RadioButton rdoBookSortZA;
        private System.Windows.Forms.Label lblBookmarkNewBook;
        private System.Windows.Forms.Label lblBookmarkUpdateBook;
        private System.Windows.Forms.Label lblBookmarkDeleteBook;
        private System.Windows.Forms.FlowLayoutPanel flpBookmark;
        private System.Windows.Forms.Panel pnlBooklistItem;
        private System.Windows.Forms.Label lblBkTitle;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Panel pnlBookListdownload;
        private System.Windows.Forms.RadioButton rdoBookmarkVideo;
        private System.Windows.Forms.RadioButton rdoBookmarkAudio;
        private System.Windows.Forms.Label lblDownloadAll;
        private System.Windows.Forms.Label lblOpenFolder;
        private System.Windows.Forms.Panel pnlDownloadWaiting;
        private System.Windows.Forms.Label lblDownloadWaiting;
        private System.Windows.Forms.FlowLayoutPanel flpBookmarkItem;
        private System.Windows.Forms.Label lblAllList;
        private System.Windows.Forms.Label lblVideoList;
        private System.Windows.Forms.Label lblAudioList;
        private System.Windows.Forms.Panel pnlDownSort;
        private System.Windows.Forms.RadioButton rdoDownLoadSortDefault;
        private System.Windows.Forms.RadioButton rdoDownLoadSortAZ;
        private System.Windows.Forms.RadioButton rdoDownLoadSortZA;
        private System.Windows.Forms.Label lblDeleteDownloadAllList;
        private System.Windows.Forms.FlowLayoutPanel flpDownloadList;
        private System.Windows.Forms.Panel pnlSetting;
        private System.Windows.Forms.Label lblSetResolution;
        private System.Windows.Forms.ComboBox cboResolution;
        private System.Windows.Forms.Label lblSetVideoType;
        private System.Windows.Forms.ComboBox cboVideo;
        private System.Windows.Forms.Label lblSetAudioType;
        private System.Windows.Forms.ComboBox cboAudio;
        private System.Windows.Forms.Label lblSetRetry;
        private System.Windows.Forms.ComboBox cboDownRetry;
        private System.Windows.Forms.Label lblSetVideoFolder;
        private System.Windows.Forms.TextBox txtVideoFolder;
        private System.Windows.Forms.Button btnVideoFolder;
        private System.Windows.Forms.Label lblSetAudioFolder;
        private System.Windows.Forms.TextBox txtAudioFolder;
        private System.Windows.Forms.Button btnAudioFolder;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDataSaveFile;
        private System.Windows.Forms.Button btnDataRestoreFile;
        private System.Windows.Forms.Button btnDeleteSearchWord;
        private System.Windows.Forms.Label lblSetVer;
        private System.Windows.Forms.Button btnSetUpdate;
    }
}
