/*
 * Exposes five columns of a wrapped table as typed properties. Each property reads and writes its
 * field by column name through the base class, so callers don't handle raw field-name strings.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BoxUserDeb : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Starts with no wrapped table; SetDecorated supplies one afterwards.
    /// </summary>
    public BoxUserDeb() : base(null!)
    {
    }

    public BoxUserDeb(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        Set(decorated);
    }

    public string BoxCod
    {
        get => FieldGetC("BoxCod");
        set => FieldPut("BoxCod", value);
    }

    public string UserId
    {
        get => FieldGetC("UserId");
        set => FieldPut("UserId", value);
    }

    public string DebNr
    {
        get => FieldGetC("DebNr");
        set => FieldPut("DebNr", value);
    }

    /// <summary>
    /// Typed as short, so values are limited to the 16-bit signed range.
    /// </summary>
    public short PrintType
    {
        get => FieldGetSI("PrintType");
        set => FieldPut("PrintType", value);
    }

    public bool MagPrintenInDeBox
    {
        get => FieldGetL("MagPrintenInDeBox");
        set => FieldPut("MagPrintenInDeBox", value);
    }
}
