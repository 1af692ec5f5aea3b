/*
 * Maps the fields of a wrapped table to typed properties and adds one SetOrderFast and one Seek
 * method per order. The ID and BestID setters convert the long to double before calling FieldPut,
 * and HandCod widens its short to int. Those writes therefore go through the double and int
 * FieldPut overloads.
 */
using System.Runtime.CompilerServices;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BestVerdHandling : DecoratedDbTable, IStronglyTypedDbTable
{
	public long ID
	{
		get
		{
			return FieldGetLI("ID");
		}
		set
		{
			FieldPut("ID", (double)value);
		}
	}

	public long BestID
	{
		get
		{
			return FieldGetLI("BestID");
		}
		set
		{
			FieldPut("BestID", (double)value);
		}
	}

	public string Handling
	{
		get
		{
			return FieldGetC("Handling");
		}
		set
		{
			FieldPut("Handling", value);
		}
	}

	public short HandCod
	{
		get
		{
			return FieldGetSI("HandCod");
		}
		set
		{
			FieldPut("HandCod", (int)value);
		}
	}

	public int Volgorde
	{
		get
		{
			return FieldGetI("Volgorde");
		}
		set
		{
			FieldPut("Volgorde", value);
		}
	}

	public BestVerdHandling()
		: this(null)
	{
	}

	public BestVerdHandling(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	public bool SetOrderFast_primarykey()
	{
		return SetOrderFast("primarykey");
	}

	public bool SetOrderFast_ID()
	{
		return SetOrderFast("ID");
	}

	public bool SetOrderFast_BestID()
	{
		return SetOrderFast("BestID");
	}

	public bool SetOrderFast_Handling()
	{
		return SetOrderFast("Handling");
	}

	public bool SetOrderFast_HandCod()
	{
		return SetOrderFast("HandCod");
	}

	/// <summary>
	/// Seek_primarykey and Seek_ID send the same "id" pair but select different orders. Both take
	/// object, so a value type is boxed as given.
	/// </summary>
	public bool Seek_primarykey(object id)
	{
		SetOrderFast("primarykey");
		return SeekIgnoreNullValues("id", id);
	}

	public bool Seek_ID(object id)
	{
		SetOrderFast("ID");
		return SeekIgnoreNullValues("id", id);
	}

	public bool Seek_BestID(long bestid)
	{
		SetOrderFast("BestID");
		return SeekIgnoreNullValues("bestid", bestid);
	}

	/// <summary>
	/// handcod is a short?, so it boxes to null when left out.
	/// </summary>
	public bool Seek_Handling(SeekString handling, short? handcod = null)
	{
		SetOrderFast("Handling");
		return SeekIgnoreNullValues("handling", handling, "handcod", handcod);
	}

	public bool Seek_HandCod(short handcod)
	{
		SetOrderFast("HandCod");
		return SeekIgnoreNullValues("handcod", handcod);
	}
}
