/*
 * Delegate type for handlers receiving a sender and ViewportScrollEventArgs.
 */
namespace Pelvirel.Windows.Forms;

public delegate void ControllableScrollEventHandler(object sender, ViewportScrollEventArgs e);
