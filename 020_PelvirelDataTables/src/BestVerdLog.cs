/*
 * Exposes the wrapped table's log fields as typed properties and offers lookups through four
 * orders. Getters pick a FieldGet variant by type, and Prijs is read through FieldGetF as a
 * double. Setters pass the value to FieldPut unchanged. Each Seek sets its order before calling
 * SeekIgnoreNullValues with alternating names and values.
 */
using System;
using System.Runtime.CompilerServices;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BestVerdLog : DecoratedDbTable, IStronglyTypedDbTable
{
	public long BestelPartijNr
	{
		get
		{
			return FieldGetLI("BestelPartijNr");
		}
		set
		{
			FieldPut("BestelPartijNr", value);
		}
	}

	public long BestellingID
	{
		get
		{
			return FieldGetLI("BestellingID");
		}
		set
		{
			FieldPut("BestellingID", value);
		}
	}

	public DateTime Creatie
	{
		get
		{
			return FieldGetTS("Creatie");
		}
		set
		{
			FieldPut("Creatie", value);
		}
	}

	public string DebNr
	{
		get
		{
			return FieldGetC("DebNr");
		}
		set
		{
			FieldPut("DebNr", value);
		}
	}

	public string OrdNr
	{
		get
		{
			return FieldGetC("OrdNr");
		}
		set
		{
			FieldPut("OrdNr", value);
		}
	}

	public int Oorsprong
	{
		get
		{
			return FieldGetI("Oorsprong");
		}
		set
		{
			FieldPut("Oorsprong", value);
		}
	}

	public double Prijs
	{
		get
		{
			return FieldGetF("Prijs");
		}
		set
		{
			FieldPut("Prijs", value);
		}
	}

	public string UserID
	{
		get
		{
			return FieldGetC("UserID");
		}
		set
		{
			FieldPut("UserID", value);
		}
	}

	public long ID
	{
		get
		{
			return FieldGetLI("ID");
		}
		set
		{
			FieldPut("ID", value);
		}
	}

	public string Caller
	{
		get
		{
			return FieldGetC("Caller");
		}
		set
		{
			FieldPut("Caller", value);
		}
	}

	public string Trace
	{
		get
		{
			return FieldGetC("Trace");
		}
		set
		{
			FieldPut("Trace", value);
		}
	}

	/// <summary>
	/// Chains to the other constructor with a null table.
	/// </summary>
	public BestVerdLog()
		: this(null)
	{
	}

	public BestVerdLog(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	public bool SetOrderFast_BestelPartijNr()
	{
		return SetOrderFast("BestelPartijNr");
	}

	public bool SetOrderFast_BestellingID()
	{
		return SetOrderFast("BestellingID");
	}

	public bool SetOrderFast_ID()
	{
		return SetOrderFast("ID");
	}

	public bool SetOrderFast_Creatie()
	{
		return SetOrderFast("Creatie");
	}

	/// <summary>
	/// The key runs bestelpartijnr, bestellingid, creatie. For example, Seek_BestelPartijNr(10, 3)
	/// sends 10 and 3 with a null creatie.
	/// </summary>
	public bool Seek_BestelPartijNr(long bestelpartijnr, long? bestellingid = null, DateTime? creatie = null)
	{
		SetOrderFast("BestelPartijNr");
		return SeekIgnoreNullValues("bestelpartijnr", bestelpartijnr, "bestellingid", bestellingid, "creatie", creatie);
	}

	/// <summary>
	/// Uses the last two key names of Seek_BestelPartijNr under the BestellingID order, and creatie
	/// may be left null.
	/// </summary>
	public bool Seek_BestellingID(long bestellingid, DateTime? creatie = null)
	{
		SetOrderFast("BestellingID");
		return SeekIgnoreNullValues("bestellingid", bestellingid, "creatie", creatie);
	}

	public bool Seek_ID(long id)
	{
		SetOrderFast("ID");
		return SeekIgnoreNullValues("id", id);
	}

	/// <summary>
	/// creatie is a plain DateTime here, so it is always sent as a value and never as null.
	/// </summary>
	public bool Seek_Creatie(DateTime creatie)
	{
		SetOrderFast("Creatie");
		return SeekIgnoreNullValues("creatie", creatie);
	}
}
