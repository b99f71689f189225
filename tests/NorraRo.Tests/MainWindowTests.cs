using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YoutubeDownloader;
using YoutubeEngine;
using static NorraRo.Tests.MainWindow;

namespace NorraRo.Tests
{
    [Collection("registry")]
    public class MainWindowTests
    {
        [Fact]
        public void StartShowsVersionsAndTheUpdateButton()
        {
            using (var w = new MainWindow())
            {
                Assert.Equal("NorraRo (Youtube Downloader) Ver 1.0.0  On  norraro", w.Frm.Text);
                w.Call("lblSetting_Click");
                Assert.True(w.Get<Button>("btnSetUpdate").Visible);
                Assert.Equal("Update  2.0.0", w.Get<Button>("btnSetUpdate").Text);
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
                w.Pump(() => flp.Controls.Count == 12 && more.Visible);
                Assert.True(more.Visible);
                Assert.Equal("cat", CommonInfo.SearchWordList.Single().Word);
                Assert.Contains("cat", w.Get<ComboBox>("cboSearch").Items.Cast<string>());

                w.Call("btnMoreView_Click");
                w.Pump(() => flp.Controls.Count == 14);
                Assert.Equal(14, flp.Controls.Count);
                Assert.False(more.Visible);

                // 기록에서 고른 단어는 저장하지 않는다
                w.Get<ComboBox>("cboSearch").Text = "dog";
                w.Call("cboSearch_SelectedIndexChanged");
                w.Pump(() => flp.Controls.Count == 3);
                Assert.Equal(3, flp.Controls.Count);
                Assert.Equal("cat", CommonInfo.SearchWordList.Single().Word);

                w.Answer(f => Reply(f, DialogResult.OK));
                w.Get<ComboBox>("cboSearch").Text = "";
                w.Call("lblSearch_Click");
                Assert.Equal(new[] { "검색어를 입력하세요." }, w.Boxes);
            }
        }

        [Fact]
        public void PreviewAddsToAListAndDownloads()
        {
            using (var w = new MainWindow())
            {
                w.Answer(f => Reply(f, DialogResult.OK));
                w.Call("lblAddBookmark_Click");
                Assert.Equal("리스트에 추가하실 유튜브 아이템을 선택하세요.", w.Boxes.Last());

                var flp = w.Get<FlowLayoutPanel>("flpMain");
                w.Get<ComboBox>("cboSearch").Text = "dog";
                w.Call("lblSearch_Click");
                w.Pump(() => flp.Controls.Count == 3);
                Click(flp.Controls[2], "picThumb_Click");
                Assert.EndsWith("watch?v=dOg02Pp6q7r", w.Get<CefSharp.WinForms.ChromiumWebBrowser>("_preViewBrowser").Address);
                Assert.True(w.Get<Panel>("pnlToolBar").Visible);

                w.Answer(f =>
                {
                    if (f is FrmBookmark && f.Tag == null)
                    {
                        f.Tag = "done";
                        Get<ComboBox>(f, "cboBook").Text = "운동";
                        Press(f, "btnOk");
                    }
                    else if (!(f is FrmBookmark)) Reply(f, DialogResult.OK);
                    return true;
                });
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
                w.Call("lblWebDownlaod_Click");
                var url = w.Get<TextBox>("txtUrl");
                var down = w.Get<Button>("btnWebDown");
                url.Text = StandIn.Host + "/www.youtube.com/watch?v=cAt04Dd4e5f";
                w.Call("txtUrl_KeyPress", url, new KeyPressEventArgs('\r'));
                w.Pump(() => down.Enabled);
                Assert.True(down.Enabled && w.Get<Button>("btnWebAddBookmark").Enabled);

                w.Call("lblBack_Click");
                w.Pump(() => !down.Enabled);
                Assert.Equal("https://www.youtube.com/", url.Text);
                Assert.False(w.Get<Button>("btnWebAddBookmark").Enabled);
                w.Call("lblForward_Click");
                w.Pump(() => down.Enabled);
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
    }
}
