/*
 * Typed view of rows linking a BandID and a LaanID, with a side, a fill order and a location.
 * Seek_BandID searches the BandID index with one required key and two optional ones.
 */
using Pelvirel.Data.Common;
using Pelvirel.Framework.Server.Data;

namespace Pelvirel.Data.Tables;

public class BandWMSLaan : DecoratedDbTable, IStronglyTypedDbTable
{
    public BandWMSLaan()
        : base(null)
    {
    }

    public BandWMSLaan(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    public int BandID { get => FieldGetI("BandID"); set => FieldPut("BandID", value); }

    public int LaanID { get => FieldGetI("LaanID"); set => FieldPut("LaanID", value); }

    public short Kant { get => FieldGetSI("Kant"); set => FieldPut("Kant", value); }

    public int VulVolgorde { get => FieldGetI("VulVolgorde"); set => FieldPut("VulVolgorde", value); }

    public short Locatie { get => FieldGetSI("Locatie"); set => FieldPut("Locatie", value); }

    public bool SetOrderFast_BandID()
    {
        return base.SetOrderFast("BandID");
    }

    public bool Seek_BandID(int bandid, short? kant = null, int? laanid = null)
    {
        SetOrderFast("BandID");
        // Keys go as bandid, kant, laanid in that order. Seek_BandID(5, laanid: 7) therefore
        // leaves a null reference in the kant slot while laanid carries 7.
        return SeekIgnoreNullValues(new object[6] { "bandid", bandid, "kant", kant, "laanid", laanid });
    }
}
