/*
 * Popup that puts one video URL into a list; the URL goes to its view model, and the window closes
 * when a ClosePopupMessage names its type.
 */
using System.Linq;
using Microsoft.Toolkit.Mvvm.Messaging;
using LanroTor.Helpers;
using LanroTor.Home.Pages.NorraroLists;
using System.Windows;
using LanroTor.Messages;

namespace LanroTor.Home.Pages.SearchDownload;

public partial class NorraroPopup : PopupWindow, IRecipient<ClosePopupMessage> {
    public NorraroPopup(string videoUrl) {
        InitializeComponent();
        (DataContext as NorraroPopupViewModel)!.VideoUrl = videoUrl;
        // The weak messenger references this window weakly, so registering here does not by itself
        // keep the closed window alive.
        WeakReferenceMessenger.Default.RegisterAll(this);
    }

    public void Receive(ClosePopupMessage message) {
        // Close messages for other popup types arrive here too and are ignored.
        if (message.PopupType == typeof(NorraroPopup)) {
            this.Close();
        }
    }

    private void CreateNorraroListButton_OnClick(object sender, RoutedEventArgs e) {
        var popup = new CreateListPopup();
        popup.ShowDialog();

        if (popup.IsVideoListCreated) {
            var viewModel = (this.DataContext as NorraroPopupViewModel)!;
            // First() throws if VideoLists is empty when the command runs.
            viewModel.PutCommand.Execute(viewModel.VideoLists.First());
        }
    }
}
