/*
 * Lists the three import source kinds: ADT, CSV and DBF.
 */
namespace Pelvirel.Data.Importing;

public enum SourceType
{
    ADT,
    CSV,
    DBF
}
