/*
 * Carries a video list, a media kind and a folder name together in one message.
 */
using LanroTor.Models;
using LanroTor.ViewModels;

namespace LanroTor.Messages;

public class MoveToNorraroListsPageAndAskForDownloadMessage
{
    public VideoList VideoList { get; set; }
    
    public VideoOrAudioOrSubtitle VideoOrAudioOrSubtitle { get; set; }
    
    public string ResolvedFolderName { get; set; }
}
