/*
 * Enumerates six custom column kinds; Onbekend is zero, so it is the default.
 */
namespace Pelvirel.Grid.CustomColumns;

public enum ColumnType
{
    Onbekend = 0,
    Marge = 1,
    Verschil = 2,
    PrijsVerschil = 3,
    Deling = 4,
    Vermenigvuldiging = 5
}
