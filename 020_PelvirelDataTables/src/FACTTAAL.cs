/*
 * Gives typed access to a table keyed by VOLGNR that holds a text field plus a set of suffixed
 * variants, each in a memo form and a short-text form. Memo fields are read through FieldGetMemo
 * and plain text fields through FieldGetC, while both are written with the same FieldPut call.
 * Each property maps to exactly one field, named by nameof, so the property spelling is the field
 * name.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FACTTAAL : DecoratedDbTable, IStronglyTypedDbTable
{
    #region Proxy constructors

    /// <summary>
    /// Parameterless construction leaves the base without a table; SetDecorated forwards to the
    /// base Set to attach one later.
    /// </summary>
    public FACTTAAL() : base(null) { }

    public FACTTAAL(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }

    #endregion

    #region Properties

    public string VOLGNR
    {
        get => FieldGetC(nameof(VOLGNR));
        set => FieldPut(nameof(VOLGNR), value);
    }

    /// <summary>
    /// MTEKST and the MTEXT_ properties read with FieldGetMemo, unlike TEKST and the TEXT_
    /// properties further down, which use FieldGetC. The two groups are spelled differently (TEKST
    /// versus TEXT), and nameof passes each spelling through exactly as written.
    /// </summary>
    public string MTEKST
    {
        get => FieldGetMemo(nameof(MTEKST));
        set => FieldPut(nameof(MTEKST), value);
    }

    public string MTEXT_D
    {
        get => FieldGetMemo(nameof(MTEXT_D));
        set => FieldPut(nameof(MTEXT_D), value);
    }

    public string MTEXT_E
    {
        get => FieldGetMemo(nameof(MTEXT_E));
        set => FieldPut(nameof(MTEXT_E), value);
    }

    public string MTEXT_F
    {
        get => FieldGetMemo(nameof(MTEXT_F));
        set => FieldPut(nameof(MTEXT_F), value);
    }

    public string MTEXT_G
    {
        get => FieldGetMemo(nameof(MTEXT_G));
        set => FieldPut(nameof(MTEXT_G), value);
    }

    public string MTEXT_H
    {
        get => FieldGetMemo(nameof(MTEXT_H));
        set => FieldPut(nameof(MTEXT_H), value);
    }

    public string MTEXT_I
    {
        get => FieldGetMemo(nameof(MTEXT_I));
        set => FieldPut(nameof(MTEXT_I), value);
    }

    public string MTEXT_J
    {
        get => FieldGetMemo(nameof(MTEXT_J));
        set => FieldPut(nameof(MTEXT_J), value);
    }

    public string MTEXT_K
    {
        get => FieldGetMemo(nameof(MTEXT_K));
        set => FieldPut(nameof(MTEXT_K), value);
    }

    public string MTEXT_L
    {
        get => FieldGetMemo(nameof(MTEXT_L));
        set => FieldPut(nameof(MTEXT_L), value);
    }

    /// <summary>
    /// TEKST and TEXT_D through TEXT_L are the FieldGetC counterparts of the memo group above. They
    /// follow the same suffix letters, so adding a letter to one group does not add it to the
    /// other.
    /// </summary>
    public string TEKST
    {
        get => FieldGetC(nameof(TEKST));
        set => FieldPut(nameof(TEKST), value);
    }

    public string TEXT_D
    {
        get => FieldGetC(nameof(TEXT_D));
        set => FieldPut(nameof(TEXT_D), value);
    }

    public string TEXT_E
    {
        get => FieldGetC(nameof(TEXT_E));
        set => FieldPut(nameof(TEXT_E), value);
    }

    public string TEXT_F
    {
        get => FieldGetC(nameof(TEXT_F));
        set => FieldPut(nameof(TEXT_F), value);
    }

    public string TEXT_G
    {
        get => FieldGetC(nameof(TEXT_G));
        set => FieldPut(nameof(TEXT_G), value);
    }

    public string TEXT_H
    {
        get => FieldGetC(nameof(TEXT_H));
        set => FieldPut(nameof(TEXT_H), value);
    }

    public string TEXT_I
    {
        get => FieldGetC(nameof(TEXT_I));
        set => FieldPut(nameof(TEXT_I), value);
    }

    public string TEXT_J
    {
        get => FieldGetC(nameof(TEXT_J));
        set => FieldPut(nameof(TEXT_J), value);
    }

    public string TEXT_K
    {
        get => FieldGetC(nameof(TEXT_K));
        set => FieldPut(nameof(TEXT_K), value);
    }

    public string TEXT_L
    {
        get => FieldGetC(nameof(TEXT_L));
        set => FieldPut(nameof(TEXT_L), value);
    }

    /// <summary>
    /// GROEPCOD is typed as short and read with FieldGetSI, so the property can only carry values
    /// within the short range.
    /// </summary>
    public short GROEPCOD
    {
        get => FieldGetSI(nameof(GROEPCOD));
        set => FieldPut(nameof(GROEPCOD), value);
    }
    #endregion

    #region IndexedMethods

    public bool SetOrderFast_VOLGNR()
    {
        return SetOrderFast(nameof(VOLGNR));
    }

    public bool Seek_VOLGNR(SeekString volgnr)
    {
        SetOrderFast(nameof(VOLGNR));
        // Switches to the VOLGNR index, then sends the key under the parameter name "volgnr". Only
        // the seek's bool reaches the caller.
        return SeekIgnoreNullValues(nameof(volgnr), volgnr);
    }

    #endregion
}
