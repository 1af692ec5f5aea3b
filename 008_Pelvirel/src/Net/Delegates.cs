/*
 * Callback types for download progress, which report bytes read and total bytes, and for download
 * completion.
 */
namespace Pelvirel.Net;

public delegate void DownloadProgressHandler(int bytesRead, int totalBytes);
public delegate void DownloadCompleteHandler();
