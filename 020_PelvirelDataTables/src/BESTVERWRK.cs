using System;
using System.Runtime.CompilerServices;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class BESTVERWRK : DecoratedDbTable, IStronglyTypedDbTable
{
	public long VERDEELID
	{
		get
		{
			return FieldGetLI("VERDEELID");
		}
		set
		{
			FieldPut("VERDEELID", value);
		}
	}

	public string LEVCOD
	{
		get
		{
			return FieldGetC("LEVCOD");
		}
		set
		{
			FieldPut("LEVCOD", value);
		}
	}

	public int STATUS
	{
		get
		{
			return FieldGetI("STATUS");
		}
		set
		{
			FieldPut("STATUS", value);
		}
	}

	public DateTime VERDEELDAT
	{
		get
		{
			return FieldGetTS("VERDEELDAT");
		}
		set
		{
			FieldPut("VERDEELDAT", value);
		}
	}

	public long BESTELID
	{
		get
		{
			return FieldGetLI("BESTELID");
		}
		set
		{
			FieldPut("BESTELID", value);
		}
	}

	public DateTime VERWERKDAT
	{
		get
		{
			return FieldGetTS("VERWERKDAT");
		}
		set
		{
			FieldPut("VERWERKDAT", value);
		}
	}

	public int TOTVERDEEL
	{
		get
		{
			return FieldGetI("TOTVERDEEL");
		}
		set
		{
			FieldPut("TOTVERDEEL", value);
		}
	}

	public int TOTCANCEL
	{
		get
		{
			return FieldGetI("TOTCANCEL");
		}
		set
		{
			FieldPut("TOTCANCEL", value);
		}
	}

	public DateTime LEVBONSENT
	{
		get
		{
			return FieldGetTS("LEVBONSENT");
		}
		set
		{
			FieldPut("LEVBONSENT", value);
		}
	}

	public long BERICHTID
	{
		get
		{
			return FieldGetLI("BERICHTID");
		}
		set
		{
			FieldPut("BERICHTID", value);
		}
	}

	public int BERVOLGID
	{
		get
		{
			return FieldGetI("BERVOLGID");
		}
		set
		{
			FieldPut("BERVOLGID", value);
		}
	}

	/// <summary>
	/// The only memo field here. It is read with FieldGetMemo rather than FieldGetC, though both
	/// return a string.
	/// </summary>
	public string WIJZIGLOG
	{
		get
		{
			return FieldGetMemo("WIJZIGLOG");
		}
		set
		{
			FieldPut("WIJZIGLOG", value);
		}
	}

	public long BESTPARTNR
	{
		get
		{
			return FieldGetLI("BESTPARTNR");
		}
		set
		{
			FieldPut("BESTPARTNR", value);
		}
	}

	public long VOORPARTNR
	{
		get
		{
			return FieldGetLI("VOORPARTNR");
		}
		set
		{
			FieldPut("VOORPARTNR", value);
		}
	}

	public long VPARTIJNR
	{
		get
		{
			return FieldGetLI("VPARTIJNR");
		}
		set
		{
			FieldPut("VPARTIJNR", value);
		}
	}

	public int INHKOLVERD
	{
		get
		{
			return FieldGetI("INHKOLVERD");
		}
		set
		{
			FieldPut("INHKOLVERD", value);
		}
	}

	public string DEBNR
	{
		get
		{
			return FieldGetC("DEBNR");
		}
		set
		{
			FieldPut("DEBNR", value);
		}
	}

	/// <summary>
	/// Chains to the other constructor with null, so both constructors go through base(decorated).
	/// </summary>
	public BESTVERWRK()
		: this(null)
	{
	}

	public BESTVERWRK(DbTable decorated)
		: base(decorated)
	{
	}

	/// <summary>
	/// Hands a table to the base Set after construction. It is the only member here that changes
	/// the table once the object is built.
	/// </summary>
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	public bool SetOrderFast_LEVCOD()
	{
		return SetOrderFast("LEVCOD");
	}

	public bool SetOrderFast_BESTELID()
	{
		return SetOrderFast("BESTELID");
	}

	public bool SetOrderFast_VERDEELID()
	{
		return SetOrderFast("VERDEELID");
	}

	public bool SetOrderFast_STATUS()
	{
		return SetOrderFast("STATUS");
	}

	public bool SetOrderFast_BERICHTID()
	{
		return SetOrderFast("BERICHTID");
	}

	/// <summary>
	/// No property is named OVERTIJD. Its seek uses the status and verwerkdat parts instead.
	/// </summary>
	public bool SetOrderFast_OVERTIJD()
	{
		return SetOrderFast("OVERTIJD");
	}

	/// <summary>
	/// status is optional. When left out, it goes to the base as a null value paired with the name
	/// "status".
	/// </summary>
	public bool Seek_LEVCOD(SeekString levcod, int? status = null)
	{
		SetOrderFast("LEVCOD");
		return SeekIgnoreNullValues("levcod", levcod, "status", status);
	}

	public bool Seek_BESTELID(long bestelid)
	{
		SetOrderFast("BESTELID");
		return SeekIgnoreNullValues("bestelid", bestelid);
	}

	public bool Seek_VERDEELID(long verdeelid)
	{
		SetOrderFast("VERDEELID");
		return SeekIgnoreNullValues("verdeelid", verdeelid);
	}

	public bool Seek_STATUS(int status)
	{
		SetOrderFast("STATUS");
		return SeekIgnoreNullValues("status", status);
	}

	public bool Seek_BERICHTID(long berichtid, int? bervolgid = null)
	{
		SetOrderFast("BERICHTID");
		return SeekIgnoreNullValues("berichtid", berichtid, "bervolgid", bervolgid);
	}

	/// <summary>
	/// Here status is required and verwerkdat may be null. For example, Seek_OVERTIJD(2) sends
	/// status 2 and a null verwerkdat.
	/// </summary>
	public bool Seek_OVERTIJD(int status, DateTime? verwerkdat = null)
	{
		SetOrderFast("OVERTIJD");
		return SeekIgnoreNullValues("status", status, "verwerkdat", verwerkdat);
	}
}
