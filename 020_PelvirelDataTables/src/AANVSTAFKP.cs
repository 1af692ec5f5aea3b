/*
 * Gives typed access to one record of a table linking two Int64 numbers to a description and two
 * integer codes, through the base class's named-field helpers. Each of its two seeks selects one
 * of two indexes and then passes an optional HANDCOD key part after the main number.
 */
namespace Pelvirel.Data.Tables;

using System;
using echt = System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelvirel.Data.Common;

// Db record Class for table AANVSTAFKP
public class AANVSTAFKP : DecoratedDbTable,
    IStronglyTypedDbTable
{
    /// <summary>
    /// Leaves the wrapped table null until SetDecorated supplies one.
    /// </summary>
    public AANVSTAFKP() : base(null)
    {
    }

    public AANVSTAFKP(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    // Generated properties for table AANVSTAFKP
        public Int64 BESTPARTNR
    {
        // Both Int64 numbers are read with FieldGetLI, and the ints with FieldGetI.
        set => FieldPut("BESTPARTNR", value);
        get => FieldGetLI("BESTPARTNR");
    }

    public Int64 PARTIJNR
    {
        set => FieldPut("PARTIJNR", value);
        get => FieldGetLI("PARTIJNR");
    }

    public string OMSCHR
    {
        set => FieldPut("OMSCHR", value);
        get => FieldGetC("OMSCHR");
    }

    public int STAFFELKEY
    {
        set => FieldPut("STAFFELKEY", value);
        get => FieldGetI("STAFFELKEY");
    }

    public int HANDCOD
    {
        set => FieldPut("HANDCOD", value);
        get => FieldGetI("HANDCOD");
    }


    // Generated Fast Order functions
    public bool SetOrderFast_BESTPARTNR() => base.SetOrderFast("BESTPARTNR");
    public bool SetOrderFast_PARTIJNR() => base.SetOrderFast("PARTIJNR");

    // Generated Seek functions
    public bool Seek_BESTPARTNR(Int64 bestpartnr, int? handcod = null)
    {
		// The BESTPARTNR index comes first, then an optional handcod. Seek_BESTPARTNR(9) passes {
		// "bestpartnr", 9, "handcod", null }.
		this.SetOrderFast("BESTPARTNR");
		return SeekIgnoreNullValues(
            new object[] { "bestpartnr", bestpartnr, "handcod", handcod });
    }

    public bool Seek_PARTIJNR(Int64 partijnr, int? handcod = null)
    {
		// This method uses the same key shape as Seek_BESTPARTNR but on the PARTIJNR index, so the
		// two differ only in which index and leading key name they use.
		this.SetOrderFast("PARTIJNR");
		return SeekIgnoreNullValues(
            new object[] { "partijnr", partijnr, "handcod", handcod });
    }


}
