/*
 * Gives typed access to one record of a small table holding an integer id, an Int64 reference and
 * a double amount, through the base class's named-field helpers. Each of its two seeks selects an
 * index and then passes a name and value key to SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables;

using System;
using echt = System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelvirel.Data.Common;

// Db record Class for table AANVOPSL
public class AANVOPSL : DecoratedDbTable,
    IStronglyTypedDbTable
{
    /// <summary>
    /// Leaves the wrapped table null until SetDecorated supplies one.
    /// </summary>
    public AANVOPSL() : base(null)
    {
    }

    public AANVOPSL(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    // Generated properties for table AANVOPSL
        public int OPSLID
    {
        set => FieldPut("OPSLID", value);
        // OPSLID is a 32-bit int read with FieldGetI, while AANVKOPID is an Int64 read with
        // FieldGetLI.
        get => FieldGetI("OPSLID");
    }

    public Int64 AANVKOPID
    {
        set => FieldPut("AANVKOPID", value);
        get => FieldGetLI("AANVKOPID");
    }

    public double STEELOPSL
    {
        set => FieldPut("STEELOPSL", value);
        get => FieldGetF("STEELOPSL");
    }


    // Generated Fast Order functions
    public bool SetOrderFast_OPSLID() => base.SetOrderFast("OPSLID");
    public bool SetOrderFast_AANVKOPID() => base.SetOrderFast("AANVKOPID");

    // Generated Seek functions
    public bool Seek_OPSLID(int opslid)
    {
		this.SetOrderFast("OPSLID");
		return SeekIgnoreNullValues(
            new object[] { "opslid", opslid });
    }

    public bool Seek_AANVKOPID(Int64 aanvkopid, int? opslid = null)
    {
		// The AANVKOPID index takes a second, optional key part.
		this.SetOrderFast("AANVKOPID");
		// Seek_AANVKOPID(42) passes { "aanvkopid", 42, "opslid", null }, while Seek_AANVKOPID(42,
		// 3) also sends opslid 3.
		return SeekIgnoreNullValues(
            new object[] { "aanvkopid", aanvkopid, "opslid", opslid });
    }


}
