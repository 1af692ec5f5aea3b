/*
 * Gives typed access to the BESTCOD, BESTSUB, VOORCOD and PARTIJTOT fields of a wrapped table,
 * with lookups through two orders. PARTIJTOT is read with FieldGetL into a bool.
 */
using System.Runtime.CompilerServices;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTVOOR : DecoratedDbTable, IStronglyTypedDbTable
{
	public string BESTCOD
	{
		get
		{
			return FieldGetC("BESTCOD");
		}
		set
		{
			FieldPut("BESTCOD", value);
		}
	}

	public string BESTSUB
	{
		get
		{
			return FieldGetC("BESTSUB");
		}
		set
		{
			FieldPut("BESTSUB", value);
		}
	}

	public string VOORCOD
	{
		get
		{
			return FieldGetC("VOORCOD");
		}
		set
		{
			FieldPut("VOORCOD", value);
		}
	}

	public bool PARTIJTOT
	{
		get
		{
			return FieldGetL("PARTIJTOT");
		}
		set
		{
			FieldPut("PARTIJTOT", value);
		}
	}

	public BESTVOOR()
		: this(null)
	{
	}

	public BESTVOOR(DbTable decorated)
		: base(decorated)
	{
	}

	/// <summary>
	/// Passes a replacement table to the base Set.
	/// </summary>
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	public bool SetOrderFast_BESTCOD()
	{
		return SetOrderFast("BESTCOD");
	}

	public bool SetOrderFast_VOORCOD()
	{
		return SetOrderFast("VOORCOD");
	}

	/// <summary>
	/// Both seeks use the same three key names, but each lists them starting from the leading part
	/// of its own order.
	/// </summary>
	public bool Seek_BESTCOD(SeekString bestcod, SeekString? bestsub = null, SeekString? voorcod = null)
	{
		SetOrderFast("BESTCOD");
		return SeekIgnoreNullValues("bestcod", bestcod, "bestsub", bestsub, "voorcod", voorcod);
	}

	public bool Seek_VOORCOD(SeekString voorcod, SeekString? bestcod = null, SeekString? bestsub = null)
	{
		SetOrderFast("VOORCOD");
		return SeekIgnoreNullValues("voorcod", voorcod, "bestcod", bestcod, "bestsub", bestsub);
	}
}
