/*
 * Shows a draggable popup for downloading one video URL and passes that URL to its view model once
 * the XAML is loaded. Both close paths go through CloseWithAlert. While a download is running, it
 * asks for confirmation in a modal alert, and on confirmation it broadcasts a cancel message keyed
 * by the URL. It always flags the view model as closed before the window closes.
 */
using System.Windows;
using System.Windows.Input;
using Microsoft.Toolkit.Mvvm.Messaging;
using LanroTor.Helpers;
using LanroTor.Messages;
using LanroTor.Pages._0.Common;

namespace LanroTor.Home.Pages.SearchDownload;

public partial class DownloadPopup : PopupWindow {
    private readonly string _videoUrl;

    public DownloadPopup(string videoUrl) {
        _videoUrl = videoUrl;
        // DataContext must be a DownloadPopupViewModel once this returns; otherwise the
        // null-forgiving cast throws NullReferenceException.
        InitializeComponent();
        (DataContext as DownloadPopupViewModel)!.VideoUrl = videoUrl;
    }

    private void UIElement_OnMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
        base.OnMouseLeftButtonDown(e);
        // DragMove only works while the left button is held, which is why it runs in this handler.
        this.DragMove();
    }

    private void Close_ButtonOnMouseDown(object sender, MouseButtonEventArgs e) => CloseWithAlert();

    private void CloseWithAlert() {
        if ((DataContext as DownloadPopupViewModel)!.IsDownloading) {
            var popup = new DownloadAlertPopup();
            var isConfirm = popup.ShowDialog();
            // ShowDialog returns bool?, so only an explicit true cancels the download; false or
            // null still closes the window without cancelling.
            if (isConfirm == true) {
                WeakReferenceMessenger.Default.Send(new CancelDownloadMessage() { VideoUrl = _videoUrl });
            }
        }

        (DataContext as DownloadPopupViewModel)!.IsPopupClosed = true;
        Close();
    }

    private void CloseButton_OnClick(object sender, RoutedEventArgs e) => CloseWithAlert();
}
