/*
 * A dialog that receives a playlist URL. The constructor passes the URL to the view model built by
 * InitializeComponent, which therefore has to run first. The dialog closes only when a
 * ClosePopupMessage carries its own type.
 */
using Microsoft.Toolkit.Mvvm.Messaging;
using LanroTor.Helpers;
using LanroTor.Home.Pages.SearchDownload;
using LanroTor.Messages;

namespace LanroTor.Home.Pages._0.Common
{
    public partial class PlayListNorraroPopup : PopupWindow, IRecipient<ClosePopupMessage>
    {
        public PlayListNorraroPopup(string videoUrl)
        {
            InitializeComponent();

            (DataContext as PlayListNorraroPopupViewModel).VideoUrl = videoUrl;

            WeakReferenceMessenger.Default.RegisterAll(this);
        }

        public void Receive(ClosePopupMessage message)
        {
            if (message.PopupType == typeof(PlayListNorraroPopup))
            {
                Close();
            }
        }
    }
}
