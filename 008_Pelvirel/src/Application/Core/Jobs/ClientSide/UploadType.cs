/*
 * Lists client-side upload modes: a single file or several, with or without a dialog, and what
 * happens when the file is missing.
 */
namespace Pelvirel.Application.Core.Jobs.ClientSide;

    public enum UploadType
    {
        Unknown,
        SingleFileShowDialog,
        SingleFileShowDialogIfNotExists,
        SingleFileSkipIfNotExists,
        SingleFileFailIfNotExists,
        MultipleFilesShowDialog
    }
