/*
 * Typed view of a cluster table. Short CLUSTERID, VERDIEPING and ORDER columns sit beside text,
 * flag, date-time and int columns. Three orders can be selected: _version, CLUSTERID and
 * VERDIEPING. Each Seek_ method switches to its own order and then seeks with a single name and
 * value pair, returning only the seek's bool.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class CLUSTER : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public CLUSTER() : base(null) {}

	public CLUSTER(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public short CLUSTERID {
		get => FieldGetSI("CLUSTERID");
		set => FieldPut("CLUSTERID", value);
	}

	public short VERDIEPING {
		get => FieldGetSI("VERDIEPING");
		set => FieldPut("VERDIEPING", value);
	}

	public string OMSCH {
		get => FieldGetC("OMSCH");
		set => FieldPut("OMSCH", value);
	}

	/// <summary>
	/// LASTPICK is a DateTime read with FieldGetTS.
	/// </summary>
	public DateTime LASTPICK {
		get => FieldGetTS("LASTPICK");
		set => FieldPut("LASTPICK", value);
	}

	public bool LOCKED {
		get => FieldGetL("LOCKED");
		set => FieldPut("LOCKED", value);
	}

	public string PRINTER {
		get => FieldGetC("PRINTER");
		set => FieldPut("PRINTER", value);
	}

	public string COLOR {
		get => FieldGetC("COLOR");
		set => FieldPut("COLOR", value);
	}

	/// <summary>
	/// ORDER is a plain short column read with FieldGetSI and written with FieldPut; it goes
	/// through neither SetOrderFast nor the Seek_ methods.
	/// </summary>
	public short ORDER {
		get => FieldGetSI("ORDER");
		set => FieldPut("ORDER", value);
	}

	public int KeurLocatieCode {
		get => FieldGetI("KeurLocatieCode");
		set => FieldPut("KeurLocatieCode", value);
	}

	public int VerkopersGroep {
		get => FieldGetI("VerkopersGroep");
		set => FieldPut("VerkopersGroep", value);
	}

	/// <summary>
	/// Selects the _version order, which no property in this class exposes.
	/// </summary>
	public bool SetOrderFast__version()
	{
		return SetOrderFast("_version");
	}

	public bool SetOrderFast_CLUSTERID()
	{
		return SetOrderFast("CLUSTERID");
	}

	public bool SetOrderFast_VERDIEPING()
	{
		return SetOrderFast("VERDIEPING");
	}

    /// <summary>
    /// The key name keeps its leading underscore, "_version", matching the order name. The value is
    /// boxed as long into the array.
    /// </summary>
    public bool Seek__version(long _version)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("_version");
        return SeekIgnoreNullValues(new object[] { "_version", _version });
    }
    public bool Seek_CLUSTERID(short clusterid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("CLUSTERID");
        return SeekIgnoreNullValues(new object[] { "clusterid", clusterid });
    }
    public bool Seek_VERDIEPING(short verdieping)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("VERDIEPING");
        return SeekIgnoreNullValues(new object[] { "verdieping", verdieping });
    }
}
