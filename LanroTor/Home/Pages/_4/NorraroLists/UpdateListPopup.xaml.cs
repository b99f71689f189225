/*
 * A dialog for updating a video list. It listens on the weak-reference messenger and closes only
 * when a ClosePopupMessage carries its own type, ignoring messages meant for other popups.
 */
using Microsoft.Toolkit.Mvvm.Messaging;
using LanroTor.Helpers;
using LanroTor.Messages;

namespace LanroTor.Home.Pages._4.NorraroLists
{
    public partial class UpdateListPopup : PopupWindow, IRecipient<ClosePopupMessage>
    {
        public UpdateListPopup()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.RegisterAll(this);
        }

        public void Receive(ClosePopupMessage message)
        {
            if (message.PopupType == typeof(UpdateListPopup))
            {
                Close();
            }
        }
    }
}
