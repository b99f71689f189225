/*
 * A dialog for creating a video list. It closes itself only when a ClosePopupMessage names its own
 * type, and it sets IsVideoListCreated to true first so the opener can tell the dialog ended
 * through that message.
 */
using Microsoft.Toolkit.Mvvm.Messaging;
using LanroTor.Helpers;
using LanroTor.Messages;

namespace LanroTor.Home.Pages.NorraroLists
{
    public partial class CreateListPopup : PopupWindow, IRecipient<ClosePopupMessage>
    {
        public bool IsVideoListCreated { get; set; }

        public CreateListPopup()
        {
            InitializeComponent();

            WeakReferenceMessenger.Default.RegisterAll(this);
        }

        public void Receive(ClosePopupMessage message)
        {
            if (message.PopupType == typeof(CreateListPopup))
            {
                IsVideoListCreated = true;
                Close();
            }
        }
    }
}
