/*
 * Typed view of a status table with an int STATUSID, an int COLOR and eleven text description
 * columns, OMSCHR and OMSCHR_D through OMSCHR_L, each read with FieldGetC. STATUSID is the only
 * order it exposes. Its seek switches to that order before seeking.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class CLSTATUS : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public CLSTATUS() : base(null) {}

	public CLSTATUS(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public int STATUSID {
		get => FieldGetI("STATUSID");
		set => FieldPut("STATUSID", value);
	}

	public int COLOR {
		get => FieldGetI("COLOR");
		set => FieldPut("COLOR", value);
	}

	public string OMSCHR {
		get => FieldGetC("OMSCHR");
		set => FieldPut("OMSCHR", value);
	}

	/// <summary>
	/// The suffixed descriptions are separate columns. Nothing here falls back from one to another
	/// or to OMSCHR, so an empty value is returned exactly as read.
	/// </summary>
	public string OMSCHR_D {
		get => FieldGetC("OMSCHR_D");
		set => FieldPut("OMSCHR_D", value);
	}

	public string OMSCHR_E {
		get => FieldGetC("OMSCHR_E");
		set => FieldPut("OMSCHR_E", value);
	}

	public string OMSCHR_F {
		get => FieldGetC("OMSCHR_F");
		set => FieldPut("OMSCHR_F", value);
	}

	public string OMSCHR_G {
		get => FieldGetC("OMSCHR_G");
		set => FieldPut("OMSCHR_G", value);
	}

	public string OMSCHR_H {
		get => FieldGetC("OMSCHR_H");
		set => FieldPut("OMSCHR_H", value);
	}

	public string OMSCHR_I {
		get => FieldGetC("OMSCHR_I");
		set => FieldPut("OMSCHR_I", value);
	}

	public string OMSCHR_J {
		get => FieldGetC("OMSCHR_J");
		set => FieldPut("OMSCHR_J", value);
	}

	public string OMSCHR_K {
		get => FieldGetC("OMSCHR_K");
		set => FieldPut("OMSCHR_K", value);
	}

	public string OMSCHR_L {
		get => FieldGetC("OMSCHR_L");
		set => FieldPut("OMSCHR_L", value);
	}

	public bool SetOrderFast_STATUSID()
	{
		return SetOrderFast("STATUSID");
	}

    /// <summary>
    /// Calling this replaces whatever order was active with STATUSID, and that order remains after
    /// the call.
    /// </summary>
    public bool Seek_STATUSID(int statusid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("STATUSID");
        return SeekIgnoreNullValues(new object[] { "statusid", statusid });
    }
}
