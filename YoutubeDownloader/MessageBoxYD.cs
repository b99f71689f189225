using System.Windows.Forms;

namespace YoutubeDownloader
{
    // 프로그램 공통 메시지 박스
    public static class MessageBoxYD
    {
        /// <summary>
        /// Wraps MessageBox.Show so each call names its owner window and shares the same defaults.
        /// </summary>
        public static DialogResult Show(Control owner, string text, string caption = "확인", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
