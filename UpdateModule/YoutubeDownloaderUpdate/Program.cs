using System;
using System.Windows.Forms;
using UpdateModule;

namespace YoutubeDownloaderUpdate
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //업데이트 정보와 설명 (창을 만들기 전에 받는다: 창의 UI 스레드에서 기다리면 다운로드가 끝나지 않는다)
            try
            {
                Utils.InitUpdate();
                Updater.DownloadFileWithDetailedLogging(CommonInfo.UpdateDescUrlEx, CommonInfo.UpdateDescFileFull);
                Utils.LoadUpdateDesc();
            }
            catch (Exception ex)
            {
                MessageBox.Show("업데이트 정보를 가져오지 못했습니다.\r\n" + ex.Message, "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The window is never shown when the update information can't be fetched.
                return;
            }
            // Blocks until the form closes, so Main ends with the window.
            Application.Run(new FrmUpdate());
        }
    }
}
