/*
 * Declares a parameterless void callback and an event handler type that receives the sender and an
 * ActiveParentObjectChangedEventArgs.
 */
namespace Pelvirel.Delegates;

public delegate void VoidDelegate();
public delegate void ActiveObjectEventHandler(object sender, ActiveParentObjectChangedEventArgs e);
