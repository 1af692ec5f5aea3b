/*
 * Gives typed access to four columns of a wrapped DbTable plus one index lookup. Getters read each
 * column by name through a FieldGet helper matching the property type, setters write through
 * FieldPut, and the table arrives either by constructor or by SetDecorated.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AFWIJSREDEN : DecoratedDbTable, IStronglyTypedDbTable
{
    public AFWIJSREDEN() : base(null) { }
    public AFWIJSREDEN(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public short CODE
    {
        get => FieldGetSI("CODE");
        set => FieldPut("CODE", value);
    }
    public string OMSCHRIJVING
    {
        get => FieldGetC("OMSCHRIJVING");
        set => FieldPut("OMSCHRIJVING", value);
    }
    public int ResourceTextID
    {
        get => FieldGetI("ResourceTextID");
        set => FieldPut("ResourceTextID", value);
    }
    public bool BestellingVerwijderen
    {
        get => FieldGetL("BestellingVerwijderen");
        set => FieldPut("BestellingVerwijderen", value);
    }
    public bool SetOrderFast_AFWIJSCODE()
    {
        return base.SetOrderFast("AFWIJSCODE");
    }
    public bool Seek_AFWIJSCODE(short code)
    {
        // Switches to the AFWIJSCODE order, which stays set after return, and discards that call's
        // result; the key is passed under the name "code".
        SetOrderFast("AFWIJSCODE");
        return SeekIgnoreNullValues("code", code);
    }
}
