/*
 * Declares the PartijMarkeringAutorisatie table, keyed by PartijMarkInetAanb and UserId. Its one
 * index, named PARTIJMARK, repeats that key in the same order, and Geautoriseerd is a boolean
 * stored for each pair.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Users authorised for a lot marking.
/// </summary>
public class PartijMarkeringAutorisatie : Table<PartijMarkeringAutorisatie>
{
    public FieldString PartijMarkInetAanb, UserId;
    public FieldBoolean Geautoriseerd;

    public IndexBTree _PARTIJMARK;

    public PartijMarkeringAutorisatie()
    {
        Name = "PartijMarkeringAutorisatie";
    }

    public override void InitFields()
    {
        PartijMarkInetAanb = String("PartijMarkInetAanb", 50);
        // Declared with 8, as USERID is in PARTIJLOG and USER is in WEBSHOP.
        UserId = String("UserId", 8);
        Geautoriseerd = Boolean("Geautoriseerd");
    }

    public override Field[] GetPrimaryKey() => [PartijMarkInetAanb, UserId];

    public override void InitIndexes()
    {
        _PARTIJMARK = Index("PARTIJMARK")._(PartijMarkInetAanb)._(UserId);
    }
}
