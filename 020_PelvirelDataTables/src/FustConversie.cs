/*
 * Reads and writes a table's columns through typed properties, delegating every access to the
 * decorated DbTable. It offers three orders: ArtNr, VolgNr and ID. Each Seek_ method selects its
 * order before seeking, so callers need not call a SetOrderFast_ method first.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class FustConversie : DecoratedDbTable, IStronglyTypedDbTable
{
    public FustConversie() : base((DbTable?)null)
    {
    }

    public FustConversie(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        this.Set(decorated);
    }

    public string ArtNr
    {
        get => FieldGetC("ArtNr");
        set => FieldPut("ArtNr", value);
    }

    /// <summary>
    /// InhKolli and ConversieInhKolli are independent int columns, as are FustCode and
    /// ConversieFustCode below; no conversion between them is done in this class.
    /// </summary>
    public int InhKolli
    {
        get => FieldGetI("InhKolli");
        set => FieldPut("InhKolli", value);
    }

    public int ConversieInhKolli
    {
        get => FieldGetI("ConversieInhKolli");
        set => FieldPut("ConversieInhKolli", value);
    }

    public string FustCode
    {
        get => FieldGetC("FustCode");
        set => FieldPut("FustCode", value);
    }

    public string ConversieFustCode
    {
        get => FieldGetC("ConversieFustCode");
        set => FieldPut("ConversieFustCode", value);
    }

    public string DebNr
    {
        get => FieldGetC("DebNr");
        set => FieldPut("DebNr", value);
    }

    /// <summary>
    /// S1, S2 and S3 are three int columns with no order or seek of their own.
    /// </summary>
    public int S1
    {
        get => FieldGetI("S1");
        set => FieldPut("S1", value);
    }

    public int S2
    {
        get => FieldGetI("S2");
        set => FieldPut("S2", value);
    }

    public int S3
    {
        get => FieldGetI("S3");
        set => FieldPut("S3", value);
    }

    public long ID
    {
        get => FieldGetLI("ID");
        set => FieldPut("ID", value);
    }

    public int VolgNr
    {
        get => FieldGetI("VolgNr");
        set => FieldPut("VolgNr", value);
    }

    public string Omschrijving
    {
        get => FieldGetC("Omschrijving");
        set => FieldPut("Omschrijving", value);
    }

    public bool SetOrderFast_ArtNr()
    {
        return this.SetOrderFast("ArtNr");
    }

    public bool SetOrderFast_VolgNr()
    {
        return this.SetOrderFast("VolgNr");
    }

    public bool SetOrderFast_ID()
    {
        return this.SetOrderFast("ID");
    }

    /// <summary>
    /// Seeks on the ArtNr order with an optional int volgnr. Seek_ArtNr(a) passes ("artnr", a,
    /// "volgnr", null), while Seek_ArtNr(a, 2) passes volgnr 2.
    /// </summary>
    public bool Seek_ArtNr(
        SeekString artnr,
        int? volgnr = null)
    {
        ((DbTable)this).SetOrderFast("ArtNr");
        return this.SeekIgnoreNullValues("artnr", artnr, "volgnr", volgnr);
    }

    public bool Seek_VolgNr(
        int volgnr)
    {
        ((DbTable)this).SetOrderFast("VolgNr");
        return this.SeekIgnoreNullValues("volgnr", volgnr);
    }

    /// <summary>
    /// Seeks by the long ID under the ID order; unlike Seek_VolgNr, which takes an int, the key
    /// here is a long.
    /// </summary>
    public bool Seek_ID(
        long id)
    {
        ((DbTable)this).SetOrderFast("ID");
        return this.SeekIgnoreNullValues("id", id);
    }
}
