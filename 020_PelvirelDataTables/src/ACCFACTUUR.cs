/*
 * Gives typed access to one record of a table of invoice-like text references, a date, a double
 * total and a timestamp, through the base class's named-field helpers. Its only index is ACCDATE,
 * and a single seek selects it and then looks up one DateTime key with SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables;

using System;
using echt = System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelvirel.Data.Common;

// Db record Class for table ACCFACTUUR
public class ACCFACTUUR : DecoratedDbTable,
    IStronglyTypedDbTable
{
    /// <summary>
    /// Leaves the wrapped table null until SetDecorated supplies one.
    /// </summary>
    public ACCFACTUUR() : base(null)
    {
    }

    public ACCFACTUUR(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    // Generated properties for table ACCFACTUUR
        public string DEBNR
    {
        set => FieldPut("DEBNR", value);
        get => FieldGetC("DEBNR");
    }

    public string ORDNR
    {
        set => FieldPut("ORDNR", value);
        get => FieldGetC("ORDNR");
    }

    public DateTime FACTDAT
    {
        set => FieldPut("FACTDAT", value);
        // FACTDAT is read with FieldGetD, while ACCDATE below uses FieldGetTS, even though both
        // properties are DateTime.
        get => FieldGetD("FACTDAT");
    }

    public string FACTNR
    {
        set => FieldPut("FACTNR", value);
        get => FieldGetC("FACTNR");
    }

    public double FACTTOTAAL
    {
        set => FieldPut("FACTTOTAAL", value);
        // FACTTOTAAL is a double read with FieldGetF.
        get => FieldGetF("FACTTOTAAL");
    }

    public DateTime ACCDATE
    {
        set => FieldPut("ACCDATE", value);
        get => FieldGetTS("ACCDATE");
    }


    // Generated Fast Order functions
    public bool SetOrderFast_ACCDATE() => base.SetOrderFast("ACCDATE");

    // Generated Seek functions
    public bool Seek_ACCDATE(DateTime accdate)
    {
		// Only ACCDATE can be used as an index here; DEBNR, ORDNR and FACTNR have no seek of their
		// own in this class.
		this.SetOrderFast("ACCDATE");
		return SeekIgnoreNullValues(
            new object[] { "accdate", accdate });
    }


}
