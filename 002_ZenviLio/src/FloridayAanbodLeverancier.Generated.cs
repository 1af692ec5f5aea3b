/*
 * Maps FloridayAanbodLeverancier, pairing a six-character LeverancierCode with a six-character
 * AanbodLeverancierCode under a long ID key; lookups by LeverancierCode go through the single
 * B-tree index built in InitIndexes.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable
#pragma warning disable CS8618, CS8669, CS0108
public class FloridayAanbodLeverancier : Table<FloridayAanbodLeverancier>
{
    public FieldLong ID;
    public FieldString LeverancierCode;
    public FieldString AanbodLeverancierCode;

    public IndexBTree _LeverancierCode;

    public FloridayAanbodLeverancier() : base()
    {
        Name = nameof(FloridayAanbodLeverancier);
    }

    /// <summary>
    /// Returns a fresh one-element array holding ID on every call.
    /// </summary>
    public override Field[] GetPrimaryKey() => [ID];

    public override void InitFields()
    {
        ID = Long(nameof(ID), null, 243);
        LeverancierCode = String(nameof(LeverancierCode), 6);
        AanbodLeverancierCode = String(nameof(AanbodLeverancierCode), 6);
    }

    public override void InitIndexes()
    {
        _LeverancierCode = Index(nameof(LeverancierCode)).
            _(LeverancierCode);
    }
}
#pragma warning restore CS8618, CS8669, CS0108
#nullable restore
