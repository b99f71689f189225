/*
 * Asks the user a yes/no question about a download. Each button records the answer in DialogResult
 * and then closes the popup, so the code that opened it can read which button was pressed.
 */
using LanroTor.Helpers;
using System.Windows;
using System.Windows.Controls;

namespace LanroTor.Pages._0.Common {
    public partial class DownloadAlertPopup : PopupWindow {
        public DownloadAlertPopup() {
            InitializeComponent();
        }

        private void YesButtonOnClick(object sender, RoutedEventArgs e) {
            DialogResult = true;
            Close();
        }

        private void NoButtonOnClick(object sender, RoutedEventArgs e) {
            DialogResult = false;
            Close();
        }

    }
}
