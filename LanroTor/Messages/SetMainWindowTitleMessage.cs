/*
 * Carries the text to use as the main window's title.
 */
namespace LanroTor.Messages;

public class SetMainWindowTitleMessage
{
    public string Title { get; set; }
}
