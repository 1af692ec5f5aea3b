/*
 * Names eleven action kinds, numbered explicitly from Onbekend at 0 to Genereren at 10.
 */
namespace Pelvirel.Grid.Controls.Row;

public enum ActionIntent
{
    Onbekend = 0,
    Openen = 1,
    Uitvoeren = 2,
    MapOpenen = 3,
    Informatie = 4,
    Testen = 5,
    Versturen = 6,
    Ophalen = 7,
    Verversen = 8,
    Resetten = 9,
    Genereren = 10
}
