using System;
using System.Linq;
using System.Windows.Forms;
using YoutubeEngine;

namespace YoutubeDownloader
{
    // 새 리스트 / 리스트명 변경
    public partial class FrmBookmarkCreate : Form
    {
        BookmarkItemMod _item;
        bool _isNew;

        public FrmBookmarkCreate(BookmarkItemMod item, bool isNew)
        {
            InitializeComponent();
            _item = item;
            _isNew = isNew;
            this.Text = isNew ? "새 리스트" : "리스트명 변경";
            // The item is read only when renaming, so it may be null for a new list.
            if (!isNew)
                txtName.Text = item.BookName;
        }

        /// <summary>
        /// One above the current highest Idx: 1, 2 and 5 give 6, and an empty list gives 1.
        /// </summary>
        public static int NextIdx()
        {
            return CommonInfo.BookmarkList.Count < 1 ? 1 : CommonInfo.BookmarkList.Max(m => m.Idx) + 1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (name == "")
            {
                MessageBoxYD.Show(this, "리스트명을 입력하세요.", "확인", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (_isNew)
            {
                var book = new BookmarkItemMod();
                book.BookName = name;
                book.Idx = NextIdx();
                CommonInfo.BookmarkList.Add(book);
            }
            else
                _item.BookName = name;
            Utils.SaveBookmarkList();
            this.DialogResult = DialogResult.OK;
        }
    }
}
