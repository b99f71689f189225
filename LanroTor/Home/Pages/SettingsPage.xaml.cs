/*
 * Code-behind for the settings page; its only logic opens a clicked hyperlink's address outside
 * the app.
 */
using System.Diagnostics;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace LanroTor.Home.Pages
{
    /// <summary>
    /// SettingsPage.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SettingsPage : UserControl
    {
        public SettingsPage()
        {
            InitializeComponent();
        }

        private void Hyperlink_OnRequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // UseShellExecute passes the URI to the operating system shell, which opens it with
            // the registered default app instead of treating it as an executable path.
            var startInfo = new ProcessStartInfo(e.Uri.ToString())
            {
                UseShellExecute = true
            };
            var process = new Process()
            {
                StartInfo = startInfo
            };
            process.Start();
        }
    }
}
