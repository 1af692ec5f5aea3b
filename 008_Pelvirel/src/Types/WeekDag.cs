/*
 * Onbekend is 0 and therefore the default value, so Zondag is 1 and Zaterdag is 7.
 */
namespace Pelvirel.Types;

public enum WeekDag
{
    Onbekend,
    Zondag,
    Maandag,
    Dinsdag,
    Woensdag,
    Donderdag,
    Vrijdag,
    Zaterdag
}
