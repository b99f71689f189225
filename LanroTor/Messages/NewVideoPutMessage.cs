/*
 * Pairs a video with the id of the list it belongs to.
 */
using LanroTor.Models;

namespace LanroTor.Messages;

public class NewVideoPutMessage
{
    public int VideoListId { get; set; }

    public Video Video { get; set; }
}
