/*
 * Reads and writes four columns of a wrapped DbTable, a string code, a short, a bool and an int,
 * and looks rows up by the ARTGRPCOD order.
 */
namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Data.Extensions;
using Pelvirel.Data.Queries;
using Pelvirel.Dictionary;
public class AGVELEN : DecoratedDbTable, IStronglyTypedDbTable
{
    public AGVELEN() : base(null) { }
    public AGVELEN(DbTable decorated) : base(decorated) { }

    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    public string ARTGRPCOD
    {
        get => FieldGetC("ARTGRPCOD");
        set => FieldPut("ARTGRPCOD", value);
    }
    public short LENGTE
    {
        get => FieldGetSI("LENGTE");
        set => FieldPut("LENGTE", value);
    }
    public bool PERKOLLI
    {
        get => FieldGetL("PERKOLLI");
        set => FieldPut("PERKOLLI", value);
    }
    public int VE
    {
        get => FieldGetI("VE");
        set => FieldPut("VE", value);
    }
    public bool SetOrderFast_ARTGRPCOD()
    {
        return base.SetOrderFast("ARTGRPCOD");
    }
    public bool Seek_ARTGRPCOD(SeekString artgrpcod)
    {
        // Takes the key as SeekString rather than the string type of the ARTGRPCOD property; the
        // order stays ARTGRPCOD after the seek.
        SetOrderFast("ARTGRPCOD");
        return SeekIgnoreNullValues("artgrpcod", artgrpcod);
    }
}
