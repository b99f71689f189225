/*
 * A request whose reply holds the flag and optional re-show time for a named property.
 */
using Microsoft.Toolkit.Mvvm.Messaging.Messages;
using System;

namespace LanroTor.Messages;

public class GetDontShowPropertyMessage : RequestMessage<(bool DontShow, DateTime? ReShowDateTime)>
{
    public string DontShowPropertyName { get; set; }
}
