using System;
using System.Linq;
using System.Windows.Forms;
using YoutubeEngine;

namespace YoutubeDownloader
{
    // 리스트에 추가: 있는 리스트를 고르거나 새 리스트명을 입력
    public partial class FrmBookmark : Form
    {
        YoutubeItemMod _item;

        public FrmBookmark(YoutubeItemMod item)
        {
            InitializeComponent();
            _item = item;
        }

        private void FrmBookmark_Load(object sender, EventArgs e)
        {
            if (_item == null)
            {
                MessageBoxYD.Show(this, "유튜브 정보를 가져오지 못했습니다.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            lblTitle.Text = _item.Title;
            // Idx grows with each new list, so newest lists are offered first.
            foreach (var book in CommonInfo.BookmarkList.OrderByDescending(o => o.Idx))
                cboBook.Items.Add(book.BookName);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = cboBook.Text.Trim();
            if (name == "")
            {
                MessageBoxYD.Show(this, "리스트를 고르거나 새 리스트명을 입력하세요.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Exact, case-sensitive match on the trimmed text; any other typed name creates a new
            // list.
            var book = CommonInfo.BookmarkList.FirstOrDefault(b => b.BookName == name);
            if (book == null)
            {
                book = new BookmarkItemMod();
                book.BookName = name;
                book.Idx = FrmBookmarkCreate.NextIdx();
                CommonInfo.BookmarkList.Add(book);
            }
            // The same ItemID is never added twice to one list, but the list is still saved.
            if (!book.YoutubeItembkList.Any(i => i.ItemID == _item.ItemID))
                book.YoutubeItembkList.Add(Utils.YtItemToYtItemBk(_item));
            Utils.SaveBookmarkList();

            MessageBoxYD.Show(this, string.Format("'{0}' 리스트에 추가되었습니다.", name));
            // Setting DialogResult closes this modal dialog.
            this.DialogResult = DialogResult.OK;
        }
    }
}
