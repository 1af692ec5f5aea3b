/*
 * Delegate for handlers that receive ProgressEventArgs from a sender object.
 */
namespace Pelvirel;

public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
