/*
 * Names what, if anything, is opened on the client after a download.
 */
namespace Pelvirel.Application.Core.Jobs.ClientSide;

    public enum PostDownloadProcessing
    {
        None,
        OpenFile,
        OpenDirectory
    }
