/*
 * Gives typed access to one record of a small table with text codes, an int group and a timestamp,
 * through the base class's named-field helpers. It offers three seeks, each of which selects its
 * index by name before looking up a single-part key with SeekIgnoreNullValues.
 */
namespace Pelvirel.Data.Tables;

using System;
using echt = System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelvirel.Data.Common;

// Db record Class for table ACCDEB
public class ACCDEB : DecoratedDbTable,
    IStronglyTypedDbTable
{
    /// <summary>
    /// Leaves the wrapped table null until SetDecorated supplies one.
    /// </summary>
    public ACCDEB() : base(null)
    {
    }

    public ACCDEB(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    // Generated properties for table ACCDEB
        public string DEBNR
    {
        set => FieldPut("DEBNR", value);
        get => FieldGetC("DEBNR");
    }

    public string NAAM
    {
        set => FieldPut("NAAM", value);
        get => FieldGetC("NAAM");
    }

    public string LANDCOD
    {
        set => FieldPut("LANDCOD", value);
        get => FieldGetC("LANDCOD");
    }

    public int USERGROEP
    {
        set => FieldPut("USERGROEP", value);
        get => FieldGetI("USERGROEP");
    }

    public DateTime ACCDATE
    {
        set => FieldPut("ACCDATE", value);
        // ACCDATE is read with FieldGetTS, like the other timestamp columns in these tables.
        get => FieldGetTS("ACCDATE");
    }


    // Generated Fast Order functions
    public bool SetOrderFast__version() => base.SetOrderFast("_version");
    public bool SetOrderFast_DEBNR() => base.SetOrderFast("DEBNR");
    public bool SetOrderFast_ACCDATE() => base.SetOrderFast("ACCDATE");

    // Generated Seek functions
    public bool Seek__version(Int64 _version)
    {
		// Seek__version(7) selects the "_version" index and passes { "_version", 7 }, using the
		// same name for the index and the key.
		this.SetOrderFast("_version");
		return SeekIgnoreNullValues(
            new object[] { "_version", _version });
    }

    public bool Seek_DEBNR(SeekString debnr)
    {
		this.SetOrderFast("DEBNR");
		return SeekIgnoreNullValues(
            new object[] { "debnr", debnr });
    }

    public bool Seek_ACCDATE(DateTime accdate)
    {
		this.SetOrderFast("ACCDATE");
		return SeekIgnoreNullValues(
            new object[] { "accdate", accdate });
    }


}
