/*
 * Names a property and the "don't show" flag to store for it.
 */
namespace LanroTor.Messages;

public class SetDontShowPropertyMessage
{
    public string DontShowPropertyName { get; set; }

    public bool DontShow { get; set; }
}
