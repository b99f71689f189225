using Microsoft.Toolkit.Mvvm.Messaging.Messages;
using LanroTor.Models;
using LanroTor.ViewModels;
using System;

namespace LanroTor.Messages
{
    /// <summary>
    /// A recipient must call Reply with the tuple; reading Response when no one replied throws.
    /// ReShowDateTime may be null.
    /// </summary>
    public class GetDontShowPropertyMessage : RequestMessage<(bool DontShow, DateTime? ReShowDateTime)>
    {
        public string DontShowPropertyName { get; set; }
    }

    public class SetDontShowPropertyMessage
    {
        public string DontShowPropertyName { get; set; }
        public bool DontShow { get; set; }
    }

    public class MoveToNorraroListsPageAndAskForDownloadMessage
    {
        public VideoList VideoList { get; set; }
        public VideoOrAudioOrSubtitle VideoOrAudioOrSubtitle { get; set; }
    }

    public class NewVideoPutMessage
    {
        public int VideoListId { get; set; }
        public Video Video { get; set; }
    }

    public class PlayOnWebDownloadMessage
    {
        public string VideoId { get; set; }
    }

    /// <summary>
    /// These carry no data; the message type alone is the signal, so receivers register by type.
    /// </summary>
    public class RefreshVideoListMessage { }

    public class ReloadNorraroPopupMessage { }

    public class RemoveAllDownloadRecordsMessage { }
    public class RemoveAllNorraroListsMessage { }
    public class RemoveBrowserCookiesMessage { }

    public class SetMainWindowTitleMessage
    {
        public string Title { get; set; }
    }
}
