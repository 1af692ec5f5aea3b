/*
 * Lists the ways a client-side download picks its target and handles a file that already exists.
 */
namespace Pelvirel.Application.Core.Jobs.ClientSide;

    public enum DownloadType
    {
        Unknown,
        ShowFileDialog,
        ShowFolderDialog,
        OverwriteIfExists,
        SkipIfExists,
        ShowDialogIfExists,
        FailIfExists,
        AddNumberedSuffixIfExists
    }
