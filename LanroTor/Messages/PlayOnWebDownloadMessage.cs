/*
 * Carries a single video id, held as a string, to any receivers.
 */
namespace LanroTor.Messages;

public class PlayOnWebDownloadMessage
{
    public string VideoId { get; set; }
}
