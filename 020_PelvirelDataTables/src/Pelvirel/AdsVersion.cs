/*
 * Holds version parts plus a letter and a description.
 */
namespace Pelvirel;

public struct AdsVersion
{
    public uint Major;
    public uint Minor;
    public char Letter;
    public string Description;

    public string ToPrettyString()
    {
        // The minor part is padded to two digits, so Major 9, Minor 5 gives "9.05"; Letter and
        // Description are left out.
        return $"{Major}.{Minor:00}";
    }
}
