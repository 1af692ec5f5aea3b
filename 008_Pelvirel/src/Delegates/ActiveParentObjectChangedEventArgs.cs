using System;

namespace Pelvirel.Delegates;

/// <summary>
/// Tells ActiveObjectEventHandler listeners that the active parent object changed.
/// </summary>
public class ActiveParentObjectChangedEventArgs : EventArgs
{
}
