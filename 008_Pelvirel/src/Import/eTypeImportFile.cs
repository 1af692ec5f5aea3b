/*
 * Two import file layouts, VastePosities and GescheidendoorKarakter, with the values 0 and 1.
 */
namespace Pelvirel.Import
{
    public enum eTypeImportFile
    {
        VastePosities,
        GescheidendoorKarakter
    }
}
