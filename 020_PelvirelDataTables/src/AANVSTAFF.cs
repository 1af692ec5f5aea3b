/*
 * Gives typed access to one record of a table of integer keys, counts, units and double amounts,
 * each bound to a named column through the base class's field helpers. Its two seeks select an
 * index by name and then look up a key of one to three parts through SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables;

using System;
using echt = System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelvirel.Data.Common;

// Db record Class for table AANVSTAFF
public class AANVSTAFF : DecoratedDbTable,
    IStronglyTypedDbTable
{
    /// <summary>
    /// Leaves the wrapped table null until SetDecorated supplies one.
    /// </summary>
    public AANVSTAFF() : base(null)
    {
    }

    public AANVSTAFF(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    // Generated properties for table AANVSTAFF
        public int STAFFELKEY
    {
        set => FieldPut("STAFFELKEY", value);
        // STAFFELKEY is an int read with FieldGetI, while STAFFELID is an Int64 read with
        // FieldGetLI, so the two seeks take different key types.
        get => FieldGetI("STAFFELKEY");
    }

    public int AANTAL
    {
        set => FieldPut("AANTAL", value);
        get => FieldGetI("AANTAL");
    }

    public double BEDRAGOPSL
    {
        set => FieldPut("BEDRAGOPSL", value);
        get => FieldGetF("BEDRAGOPSL");
    }

    public double PERCOPSL
    {
        set => FieldPut("PERCOPSL", value);
        get => FieldGetF("PERCOPSL");
    }

    public int EENHEID
    {
        set => FieldPut("EENHEID", value);
        get => FieldGetI("EENHEID");
    }

    public Int64 STAFFELID
    {
        set => FieldPut("STAFFELID", value);
        get => FieldGetLI("STAFFELID");
    }


    // Generated Fast Order functions
    public bool SetOrderFast_STAFFELKEY() => base.SetOrderFast("STAFFELKEY");
    public bool SetOrderFast_STAFFELID() => base.SetOrderFast("STAFFELID");

    // Generated Seek functions
    public bool Seek_STAFFELKEY(int staffelkey, int? eenheid = null, int? aantal = null)
    {
		// The STAFFELKEY index is searched with up to three key parts, in the order staffelkey,
		// eenheid, aantal.
		this.SetOrderFast("STAFFELKEY");
		// Named arguments can leave a middle part out. For example, Seek_STAFFELKEY(5, aantal: 10)
		// passes { "staffelkey", 5, "eenheid", null, "aantal", 10 }. The handling of that null is
		// left to SeekIgnoreNullValues.
		return SeekIgnoreNullValues(
            new object[] { "staffelkey", staffelkey, "eenheid", eenheid, "aantal", aantal });
    }

    public bool Seek_STAFFELID(Int64 staffelid)
    {
		this.SetOrderFast("STAFFELID");
		return SeekIgnoreNullValues(
            new object[] { "staffelid", staffelid });
    }


}
