using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YoutubeDownloader;
using YoutubeEngine;
using static NorraRo.Tests.MainWindow;

namespace NorraRo.Tests
{
    /// <summary>
    /// Shares the "registry" collection with the update tests, since both write HKCU and static
    /// CommonInfo values.
    /// </summary>
    [Collection("registry")]
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsVersionsAndTheUpdateButton()
        {
            using (var w = new MainWindow())
            {
                // The version and site name come from the registry values that MainWindow writes.
                Assert.Equal("NorraRo (Youtube Downloader) Ver 1.0.0  On  norraro", w.Frm.Text);
                w.Call("lblSetting_Click");
                Assert.True(w.Get<Button>("btnSetUpdate").Visible);
                Assert.Equal("Update  2.0.0", w.Get<Button>("btnSetUpdate").Text);
                // Index 1 comes from Resolution "1" in the saved settings.
                Assert.Equal("1", w.Get<ComboBox>("cboResolution").SelectedIndex.ToString());
            }
        }

        [Fact]
        public void SearchSavesTheWordPagesAndRefusesAnEmptyWord()
        {
            using (var w = new MainWindow())
            {
                var flp = w.Get<FlowLayoutPanel>("flpMain");
                var more = w.Get<Panel>("pnlMoreView");
                w.Get<ComboBox>("cboSearch").Text = "cat";
                w.Call("lblSearch_Click");
                // Page one of "cat" holds 12 tiles and shows the more button. The second page adds
                // 2, making 14, and hides the button.
                w.Pump(() => flp.Controls.Count == 12 && more.Visible);
                // Idle comes after Pump because the count can be reached while a worker is still
                // busy, and a request made while it is busy is dropped.
                w.Idle();
                Assert.True(more.Visible);
                Assert.Equal("cat", CommonInfo.SearchWordList.Single().Word);
                Assert.Contains("cat", w.Get<ComboBox>("cboSearch").Items.Cast<string>());

                w.Call("btnMoreView_Click");
                w.Pump(() => flp.Controls.Count == 14);
                w.Idle();
                Assert.Equal(14, flp.Controls.Count);
                Assert.False(more.Visible);

                // 기록에서 고른 단어는 저장하지 않는다
                w.Get<ComboBox>("cboSearch").Text = "dog";
                // "dog" gives 3 tiles, and the history still holds only "cat".
                w.Call("cboSearch_SelectedIndexChanged");
                w.Pump(() => flp.Controls.Count == 3);
                w.Idle();
                Assert.Equal(3, flp.Controls.Count);
                Assert.Equal("cat", CommonInfo.SearchWordList.Single().Word);

                // 검색 중에 새로 검색하면 앞 검색은 멈추고 새 단어의 결과만 남는다
                w.Get<ComboBox>("cboSearch").Text = "cat";
                w.Call("cboSearch_SelectedIndexChanged");
                // Waits only until the first cat tiles appear, so the dog search starts while the
                // cat search is still running.
                w.Pump(() => flp.Controls.Count > 0);
                w.Get<ComboBox>("cboSearch").Text = "dog";
                w.Call("cboSearch_SelectedIndexChanged");
                w.Idle();
                Assert.Equal(3, flp.Controls.Count);
                // All 3 remaining tiles must be dog results; no cat tile may be left.
                Assert.All(flp.Controls.Cast<Control>(), c => Assert.Contains("dog", Get<Label>(c, "lblTitle").Text.ToLower()));

                w.Answer(f => Reply(f, DialogResult.OK));
                w.Get<ComboBox>("cboSearch").Text = "";
                w.Call("lblSearch_Click");
                // Boxes holds exactly this one text, so an empty word shows the message and
                // nothing else.
                Assert.Equal(new[] { "검색어를 입력하세요." }, w.Boxes);

                // 결과를 받지 못하면 알린다
                w.Get<ComboBox>("cboSearch").Text = "zebra";
                w.Call("cboSearch_SelectedIndexChanged");
                // Waits for a second box; SearchTests shows that "zebra" gives no result.
                w.Pump(() => w.Boxes.Count > 1);
                Assert.Equal("검색 결과를 가져오지 못했습니다.", w.Boxes.Last());
            }
        }

        [Fact]
        public void PreviewAddsToAListAndDownloads()
        {
            using (var w = new MainWindow())
            {
                w.Answer(f => Reply(f, DialogResult.OK));
                // With nothing previewed, adding to a list only shows a message.
                w.Call("lblAddBookmark_Click");
                Assert.Equal("리스트에 추가하실 유튜브 아이템을 선택하세요.", w.Boxes.Last());

                var flp = w.Get<FlowLayoutPanel>("flpMain");
                w.Get<ComboBox>("cboSearch").Text = "dog";
                w.Call("lblSearch_Click");
                w.Pump(() => flp.Controls.Count == 3);
                w.Idle();
                // The third tile is dOg02Pp6q7r. Clicking it loads its watch page in the preview
                // browser and shows the toolbar.
                Click(flp.Controls[2], "picThumb_Click");
                Assert.EndsWith("watch?v=dOg02Pp6q7r", w.Get<CefSharp.WinForms.ChromiumWebBrowser>("_preViewBrowser").Address);
                Assert.True(w.Get<Panel>("pnlToolBar").Visible);

                w.Answer(f =>
                {
                    // Tag makes sure OK is pressed once, because the timer sees the dialog on
                    // every tick until it closes.
                    if (f is FrmBookmark && f.Tag == null)
                    {
                        f.Tag = "done";
                        // Typing a name that is not yet in cboBook creates that list.
                        Get<ComboBox>(f, "cboBook").Text = "운동";
                        Press(f, "btnOk");
                    }
                    else if (!(f is FrmBookmark)) Reply(f, DialogResult.OK);
                    return true;
                });
                // Call returns only after the modal dialog closes, so the list is already updated
                // when the assert runs.
                w.Call("lblAddBookmark_Click");
                Assert.Equal("dOg02Pp6q7r", CommonInfo.BookmarkList.Single(b => b.BookName == "운동").YoutubeItembkList.Single().ItemID);

                w.Answer(f =>
                {
                    if (f is FrmDownloader && f.Tag == null)
                    {
                        f.Tag = "done";
                        Press(f, "btnDownload");
                    }
                    else if (!(f is FrmDownloader)) Reply(f, DialogResult.OK);
                    return true;
                });
                w.Call("lblDownload_Click");
                Assert.Equal("다운로드 되었습니다.", w.Boxes.Last());
                // 설정의 720p 이하에서 가장 높은 mp4
                Assert.Equal(2112152, new FileInfo(Path.Combine(w.Dir, "video", "Dog training basics.mp4")).Length);
                Assert.Equal("video", CommonInfo.DownloadList.Single().Kind);
            }
        }

        [Fact]
        public void WebPageEnablesItsButtonsOnAWatchAddressAndMovesInHistory()
        {
            using (var w = new MainWindow())
            {
                w.Call("lblWebDownload_Click");
                var url = w.Get<TextBox>("txtUrl");
                var down = w.Get<Button>("btnWebDown");
                url.Text = StandIn.Host + "/www.youtube.com/watch?v=cAt04Dd4e5f";
                w.Call("txtUrl_KeyPress", url, new KeyPressEventArgs('\r'));
                w.Pump(() => down.Enabled);
                w.Idle();
                Assert.True(down.Enabled && w.Get<Button>("btnWebAddBookmark").Enabled);

                // Back returns to the home page, where the download and add buttons are disabled.
                // Forward brings back the watch address.
                w.Call("lblBack_Click");
                w.Pump(() => !down.Enabled);
                w.Idle();
                Assert.Equal("https://www.youtube.com/", url.Text);
                Assert.False(w.Get<Button>("btnWebAddBookmark").Enabled);
                w.Call("lblForward_Click");
                w.Pump(() => down.Enabled);
                w.Idle();
                Assert.EndsWith("cAt04Dd4e5f", url.Text);

                w.Answer(f =>
                {
                    if (f is FrmBookmark && f.Tag == null)
                    {
                        f.Tag = "done";
                        Get<ComboBox>(f, "cboBook").Text = "web";
                        Press(f, "btnOk");
                    }
                    else if (!(f is FrmBookmark)) Reply(f, DialogResult.OK);
                    return true;
                });
                w.Call("btnWebAddList_Click");
                Assert.Equal("Cat learns to open doors", CommonInfo.BookmarkList.Single().YoutubeItembkList.Single().Title);
            }
        }
            /// <summary>
            /// b-list has Idx 1 and two items; a-list has Idx 2 and one item. Name order therefore
            /// differs from Idx order.
            /// </summary>
            static void Books(string dir)
        {
            CommonInfo.BookmarkList = new System.Collections.Generic.List<BookmarkItemMod>();
            foreach (var (name, idx, ids) in new[] { ("b-list", 1, new[] { "cAt02Bb2c3d", "cAt04Dd4e5f" }), ("a-list", 2, new[] { "dOg01Oo5p6q" }) })
            {
                var book = new BookmarkItemMod { BookName = name, Idx = idx };
                foreach (var id in ids)
                    book.YoutubeItembkList.Add(new YoutubeItembkMod { ItemID = id, Title = id });
                CommonInfo.BookmarkList.Add(book);
            }
            Utils.SaveBookmarkList();
        }

        UCBookmarkList Card(MainWindow w, string name)
        {
            // Single throws if no card, or more than one card, has that name.
            return w.Get<FlowLayoutPanel>("flpBookmark").Controls.Cast<UCBookmarkList>().Single(c => c.BMItem.BookName == name);
        }

        [Fact]
        public void ListsSortOpenDownloadAllAndRemoveItems()
        {
            using (var w = new MainWindow(Books))
            {
                var cards = w.Get<FlowLayoutPanel>("flpBookmark");
                var items = w.Get<FlowLayoutPanel>("flpBookmarkItem");
                w.Call("lblBookmark_Click");
                w.Pump(() => cards.Controls.Count == 2);
                w.Idle();
                // The default sort is by name, A to Z, even though b-list was saved first with the
                // lower Idx.
                Assert.Equal(new[] { "a-list", "b-list" }, cards.Controls.Cast<UCBookmarkList>().Select(c => c.BMItem.BookName));
                w.Get<RadioButton>("rdoBookSortZA").Checked = true;
                // Checking the radio button re-sorts by itself; the pump waits for b-list to come
                // first.
                w.Pump(() => cards.Controls.Count == 2 && ((UCBookmarkList)cards.Controls[0]).BMItem.BookName == "b-list");
                w.Idle();
                Assert.Equal("b-list", ((UCBookmarkList)cards.Controls[0]).BMItem.BookName);
                // Deleting a list stays disabled until a list is opened.
                Assert.False(w.Get<Label>("lblBookmarkDeleteBook").Enabled);

                Click(Card(w, "b-list"), "picThumb_Click");
                w.Pump(() => items.Controls.Count == 2);
                w.Idle();
                Assert.True(items.Visible && w.Get<Panel>("pnlBookListdownload").Visible);
                Assert.Equal("b-list", w.Get<Label>("lblBkTitle").Text);
                Assert.True(w.Get<Label>("lblBookmarkUpdateBook").Enabled && w.Get<Label>("lblBookmarkDeleteBook").Enabled);

                // 오디오로 전체 다운로드: 확인 후 대기 표시, 끝나면 숨김
                w.Get<RadioButton>("rdoBookmarkAudio").Checked = true;
                w.Answer(f => Reply(f, DialogResult.OK));
                w.Call("lblDownloadAll_Click");
                Assert.True(w.Get<Panel>("pnlDownloadWaiting").Visible);
                w.Pump(() => !w.Get<Panel>("pnlDownloadWaiting").Visible);
                w.Idle();
                // File names come from the titles of the two b-list videos, both saved as mp3 in
                // the audio folder.
                Assert.Equal(new[] { "Cat learns to open doors.mp3", "Cat vs cucumber.mp3" }, Directory.GetFiles(Path.Combine(w.Dir, "audio")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal(2, CommonInfo.DownloadList.Count(d => d.Kind == "audio"));

                // 아이템 삭제: 마지막 아이템이 빠지면 리스트도 없어진다
                w.Answer(f => Reply(f, f.Text == "삭제확인" ? DialogResult.Yes : DialogResult.OK));
                Click(items.Controls[0], "lblRemove_Click");
                Assert.Single(CommonInfo.BookmarkList.Single(b => b.BookName == "b-list").YoutubeItembkList);
                Click(items.Controls[0], "lblRemove_Click");
                // Removing the last item drops the whole list, and reloading shows the file
                // agrees.
                Assert.DoesNotContain(CommonInfo.BookmarkList, b => b.BookName == "b-list");
                Utils.LoadBookmarkList();
                Assert.Equal("a-list", CommonInfo.BookmarkList.Single().BookName);
            }
        }

        [Fact]
        public void ListsAreCreatedRenamedAndDeleted()
        {
            using (var w = new MainWindow(Books))
            {
                var cards = w.Get<FlowLayoutPanel>("flpBookmark");
                w.Call("lblBookmark_Click");
                w.Pump(() => cards.Controls.Count == 2);
                w.Idle();

                // The answer reads name when the dialog appears, so changing it between calls
                // changes what gets typed.
                string name = "";
                w.Answer(f =>
                {
                    if (f is FrmBookmarkCreate && f.Tag == null)
                    {
                        f.Tag = "done";
                        Get<TextBox>(f, "txtName").Text = name;
                        Press(f, "btnOk");
                    }
                    else if (f is FrmBookmarkCreate && name == "") Reply(f, DialogResult.Cancel);
                    else if (!(f is FrmBookmarkCreate)) Reply(f, DialogResult.OK);
                    return true;
                });
                w.Call("lblBookmarkNewBook_Click");
                Assert.Equal("리스트명을 입력하세요.", w.Boxes.Last());
                Assert.Equal(2, CommonInfo.BookmarkList.Count);
                name = "c-list";
                w.Call("lblBookmarkNewBook_Click");
                // The new list gets Idx 3, one past the two existing lists.
                Assert.Equal(3, CommonInfo.BookmarkList.Single(b => b.BookName == "c-list").Idx);
                w.Pump(() => cards.Controls.Count == 3);
                w.Idle();

                Click(Card(w, "a-list"), "picThumb_Click");
                name = "renamed";
                w.Call("lblBookmarkUpdateBook_Click");
                w.Pump(() => cards.Controls.Count == 3 && cards.Controls.Cast<UCBookmarkList>().Any(c => c.BMItem.BookName == "renamed"));
                w.Idle();
                // Renaming keeps the list's Idx of 2.
                Assert.Equal(2, CommonInfo.BookmarkList.Single(b => b.BookName == "renamed").Idx);

                Click(Card(w, "renamed"), "picThumb_Click");
                w.Answer(f => Reply(f, f.Text == "선택 리스트 삭제" ? DialogResult.Yes : DialogResult.OK));
                w.Call("lblBookmarkDeleteBook_Click");
                Assert.Equal("삭제되었습니다.", w.Boxes.Last());
                Utils.LoadBookmarkList();
                Assert.Equal(new[] { "b-list", "c-list" }, CommonInfo.BookmarkList.Select(b => b.BookName));
            }
        }

        [Fact]
        public void DownloadsFilterOpenRemoveAndClear()
        {
            // Three downloads with Idx 1 to 3; none of their files exists on disk.
            using (var w = new MainWindow(dir =>
            {
                CommonInfo.DownloadList = new System.Collections.Generic.List<DownloadFileMod>
                {
                    new DownloadFileMod { Idx = 1, Title = "b", Kind = "video", FileName = "b.mp4" },
                    new DownloadFileMod { Idx = 2, Title = "a", Kind = "audio", FileName = "a.mp3" },
                    new DownloadFileMod { Idx = 3, Title = "c", Kind = "video", FileName = "c.mp4" },
                };
                Utils.SaveDownloadList();
            }))
            {
                var flp = w.Get<FlowLayoutPanel>("flpDownloadList");
                w.Call("lblDownloadList_Click");
                w.Pump(() => flp.Controls.Count == 3);
                w.Idle();
                w.Call("lblVideoList_Click");
                // The video filter leaves only the two mp4 entries.
                w.Pump(() => flp.Controls.Count == 2);
                w.Idle();
                Assert.Equal(2, flp.Controls.Count);
                w.Get<RadioButton>("rdoDownLoadSortAZ").Checked = true;
                w.Call("lblAllList_Click");
                w.Pump(() => flp.Controls.Count == 3);
                w.Idle();
                Assert.Equal(3, flp.Controls.Count);

                w.Answer(f => Reply(f, f.Text == "삭제확인" ? DialogResult.Yes : DialogResult.OK));
                // With the A-Z sort the first card is "a", whose file is missing. Opening it
                // reports a deleted file, and removing it leaves b and c.
                Click(flp.Controls[0], "picThumb_Click");
                Assert.Equal("삭제된 파일입니다.", w.Boxes.Last());
                Click(flp.Controls[0], "lblRemove_Click");
                Utils.LoadDownloadList();
                Assert.Equal(new[] { "b", "c" }, CommonInfo.DownloadList.Select(d => d.Title));

                // Clearing everything also empties the saved file.
                w.Call("lblDeleteDownloadAllList_Click");
                Assert.Equal("모두 삭제되었습니다.", w.Boxes.Last());
                Utils.LoadDownloadList();
                Assert.Empty(CommonInfo.DownloadList);
            }
        }

        [Fact]
        public void SettingsSaveEverySettingAndDeleteSearchWords()
        {
            using (var w = new MainWindow())
            {
                w.Call("lblSetting_Click");
                // "2" comes from Retry "2". Index 5 is then saved as Retry "5".
                Assert.Equal("2", w.Get<ComboBox>("cboDownRetry").SelectedItem);
                w.Get<ComboBox>("cboDownRetry").SelectedIndex = 5;
                w.Get<ComboBox>("cboAudio").SelectedIndex = 1;
                w.Get<TextBox>("txtVideoFolder").Text = Path.Combine(w.Dir, "v2");
                w.Answer(f => Reply(f, DialogResult.OK));
                w.Call("btnSave_Click");
                Utils.LoadSetting();
                Assert.Equal(new[] { "5", "1", Path.Combine(w.Dir, "v2") }, new[] { CommonInfo.SettingData.Retry, CommonInfo.SettingData.AudioType, CommonInfo.SettingData.VideoDownloadFolder });

                // The word is added straight to both the list and the combo; the delete button
                // must clear both, as well as the file.
                CommonInfo.SearchWordList.Add(new SearchWordMod { Word = "x" });
                w.Get<ComboBox>("cboSearch").Items.Add("x");
                w.Call("btnDeleteSearchWord_Click");
                Utils.LoadSearchWord();
                Assert.Empty(CommonInfo.SearchWordList);
                Assert.Empty(w.Get<ComboBox>("cboSearch").Items);
            }
        }

        [Fact]
        public void ClosingDeletesTempFilesAndAsksFirst()
        {
            using (var w = new MainWindow())
            {
                string part = Path.Combine(w.Dir, "video", "x.mp4.part");
                Directory.CreateDirectory(Path.GetDirectoryName(part));
                File.WriteAllText(part, "");
                // Answering No keeps the form open, yet the .part file is already gone.
                w.Answer(f => Reply(f, DialogResult.No));
                w.Frm.Close();
                Assert.False(File.Exists(part));
                Assert.True(w.Frm.Visible);
            }
        }
    }
}
