namespace Pelvirel.Data.Tables;

/// <summary>
/// Strongly typed table wrapper for <c>DATABLOG</c>.
/// </summary>
public class DATABLOG : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Creates an undecorated strongly typed wrapper.
	/// </summary>
	public DATABLOG()
		: base(null)
	{
	}

	/// <summary>
	/// Creates a strongly typed wrapper for the specified table instance.
	/// </summary>
	/// <param name="decorated">The underlying table instance to decorate.</param>
	public DATABLOG(Pelvirel.DbTable decorated)
		: base(decorated)
	{
	}

	/// <summary>
	/// Replaces the decorated table instance.
	/// </summary>
	/// <param name="decorated">The new underlying table instance.</param>
	public void SetDecorated(Pelvirel.DbTable decorated)
	{
		// Replaces the wrapped table, and later field access goes to the new instance.
		this.Set(decorated);
	}

	/// <summary>
	/// Gets or sets the <c>FORMNAME</c> field.
	/// </summary>
	public string FORMNAME
	{
		get
		{
			return this.FieldGetC("FORMNAME");
		}
		set
		{
			this.FieldPut("FORMNAME", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>TABLENAME</c> field.
	/// </summary>
	public string TABLENAME
	{
		get
		{
			return this.FieldGetC("TABLENAME");
		}
		set
		{
			this.FieldPut("TABLENAME", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>FIELDNAME</c> field.
	/// </summary>
	public string FIELDNAME
	{
		get
		{
			return this.FieldGetC("FIELDNAME");
		}
		set
		{
			this.FieldPut("FIELDNAME", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUE</c> field.
	/// </summary>
	public string OLDVALUE
	{
		get
		{
			// Read as a memo field, unlike the typed OLDVALUEx columns, which each use the
			// accessor that matches their type.
			return this.FieldGetMemo("OLDVALUE");
		}
		set
		{
			this.FieldPut("OLDVALUE", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUE</c> field.
	/// </summary>
	public string NEWVALUE
	{
		get
		{
			// Read as a memo field, just like OLDVALUE.
			return this.FieldGetMemo("NEWVALUE");
		}
		set
		{
			this.FieldPut("NEWVALUE", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>MODIFYTIME</c> field.
	/// </summary>
	public System.DateTime MODIFYTIME
	{
		get
		{
			// Read as a timestamp. It is the key of the MODIFYTIME tag, so log rows can be read in
			// time order.
			return this.FieldGetTS("MODIFYTIME");
		}
		set
		{
			this.FieldPut("MODIFYTIME", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>USERID</c> field.
	/// </summary>
	public string USERID
	{
		get
		{
			return this.FieldGetC("USERID");
		}
		set
		{
			this.FieldPut("USERID", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>PRIMKEY</c> field.
	/// </summary>
	public string PRIMKEY
	{
		get
		{
			// PRIMKEY and SECKEY are the trailing key parts of the FORMKEY, TABLENAME, FORMNAME
			// and FORMKEY2 tags.
			return this.FieldGetC("PRIMKEY");
		}
		set
		{
			this.FieldPut("PRIMKEY", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>SECKEY</c> field.
	/// </summary>
	public string SECKEY
	{
		get
		{
			return this.FieldGetC("SECKEY");
		}
		set
		{
			this.FieldPut("SECKEY", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>PRIMFIELD</c> field.
	/// </summary>
	public string PRIMFIELD
	{
		get
		{
			return this.FieldGetC("PRIMFIELD");
		}
		set
		{
			this.FieldPut("PRIMFIELD", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>SECFIELD</c> field.
	/// </summary>
	public string SECFIELD
	{
		get
		{
			return this.FieldGetC("SECFIELD");
		}
		set
		{
			this.FieldPut("SECFIELD", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUEB</c> field.
	/// </summary>
	public byte[]? OLDVALUEB
	{
		get
		{
			// Binary old value. The property is nullable, unlike the other typed value columns.
			return this.FieldGetB("OLDVALUEB");
		}
		set
		{
			this.FieldPut("OLDVALUEB", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUEC</c> field.
	/// </summary>
	public string OLDVALUEC
	{
		get
		{
			return this.FieldGetC("OLDVALUEC");
		}
		set
		{
			this.FieldPut("OLDVALUEC", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUEL</c> field.
	/// </summary>
	public bool OLDVALUEL
	{
		get
		{
			// A bool, read through the L accessor.
			return this.FieldGetL("OLDVALUEL");
		}
		set
		{
			this.FieldPut("OLDVALUEL", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUED</c> field.
	/// </summary>
	public System.DateTime OLDVALUED
	{
		get
		{
			return this.FieldGetD("OLDVALUED");
		}
		set
		{
			this.FieldPut("OLDVALUED", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUEF</c> field.
	/// </summary>
	public double OLDVALUEF
	{
		get
		{
			return this.FieldGetF("OLDVALUEF");
		}
		set
		{
			this.FieldPut("OLDVALUEF", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUEI</c> field.
	/// </summary>
	public int OLDVALUEI
	{
		get
		{
			return this.FieldGetI("OLDVALUEI");
		}
		set
		{
			this.FieldPut("OLDVALUEI", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUESI</c> field.
	/// </summary>
	public short OLDVALUESI
	{
		get
		{
			return this.FieldGetSI("OLDVALUESI");
		}
		set
		{
			this.FieldPut("OLDVALUESI", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUET</c> field.
	/// </summary>
	public System.TimeSpan OLDVALUET
	{
		get
		{
			// A time of day, read as a TimeSpan through the T accessor. OLDVALUETS next to it is a
			// full timestamp.
			return this.FieldGetT("OLDVALUET");
		}
		set
		{
			this.FieldPut("OLDVALUET", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUETS</c> field.
	/// </summary>
	public System.DateTime OLDVALUETS
	{
		get
		{
			return this.FieldGetTS("OLDVALUETS");
		}
		set
		{
			this.FieldPut("OLDVALUETS", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUEB</c> field.
	/// </summary>
	public byte[]? NEWVALUEB
	{
		get
		{
			// Binary new value, nullable like OLDVALUEB.
			return this.FieldGetB("NEWVALUEB");
		}
		set
		{
			this.FieldPut("NEWVALUEB", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUEC</c> field.
	/// </summary>
	public string NEWVALUEC
	{
		get
		{
			return this.FieldGetC("NEWVALUEC");
		}
		set
		{
			this.FieldPut("NEWVALUEC", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUEL</c> field.
	/// </summary>
	public bool NEWVALUEL
	{
		get
		{
			return this.FieldGetL("NEWVALUEL");
		}
		set
		{
			this.FieldPut("NEWVALUEL", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUED</c> field.
	/// </summary>
	public System.DateTime NEWVALUED
	{
		get
		{
			return this.FieldGetD("NEWVALUED");
		}
		set
		{
			this.FieldPut("NEWVALUED", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUEF</c> field.
	/// </summary>
	public double NEWVALUEF
	{
		get
		{
			return this.FieldGetF("NEWVALUEF");
		}
		set
		{
			this.FieldPut("NEWVALUEF", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUEI</c> field.
	/// </summary>
	public int NEWVALUEI
	{
		get
		{
			return this.FieldGetI("NEWVALUEI");
		}
		set
		{
			this.FieldPut("NEWVALUEI", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUESI</c> field.
	/// </summary>
	public short NEWVALUESI
	{
		get
		{
			return this.FieldGetSI("NEWVALUESI");
		}
		set
		{
			this.FieldPut("NEWVALUESI", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUET</c> field.
	/// </summary>
	public System.TimeSpan NEWVALUET
	{
		get
		{
			return this.FieldGetT("NEWVALUET");
		}
		set
		{
			this.FieldPut("NEWVALUET", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUETS</c> field.
	/// </summary>
	public System.DateTime NEWVALUETS
	{
		get
		{
			return this.FieldGetTS("NEWVALUETS");
		}
		set
		{
			this.FieldPut("NEWVALUETS", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>FIELDTYPE</c> field.
	/// </summary>
	public int FIELDTYPE
	{
		get
		{
			// Stored as an int next to the typed OLDVALUEx and NEWVALUEx columns. The code here
			// does not tie a given number to a given column.
			return this.FieldGetI("FIELDTYPE");
		}
		set
		{
			this.FieldPut("FIELDTYPE", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUELI</c> field.
	/// </summary>
	public long OLDVALUELI
	{
		get
		{
			return this.FieldGetLI("OLDVALUELI");
		}
		set
		{
			this.FieldPut("OLDVALUELI", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUELI</c> field.
	/// </summary>
	public long NEWVALUELI
	{
		get
		{
			return this.FieldGetLI("NEWVALUELI");
		}
		set
		{
			this.FieldPut("NEWVALUELI", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>FROMPRIMKEY</c> field.
	/// </summary>
	public string FROMPRIMKEY
	{
		get
		{
			return this.FieldGetC("FROMPRIMKEY");
		}
		set
		{
			this.FieldPut("FROMPRIMKEY", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>Webshop</c> field.
	/// </summary>
	public bool Webshop
	{
		get
		{
			return this.FieldGetL("Webshop");
		}
		set
		{
			this.FieldPut("Webshop", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>OLDVALUEG</c> field.
	/// </summary>
	public System.Guid OLDVALUEG
	{
		get
		{
			// Read through the G accessor as a Guid value, not as a string.
			return this.FieldGetG("OLDVALUEG");
		}
		set
		{
			this.FieldPut("OLDVALUEG", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>NEWVALUEG</c> field.
	/// </summary>
	public System.Guid NEWVALUEG
	{
		get
		{
			return this.FieldGetG("NEWVALUEG");
		}
		set
		{
			this.FieldPut("NEWVALUEG", value);
		}
	}
	/// <summary>
	/// Gets or sets the <c>Opmerking</c> field.
	/// </summary>
	public string Opmerking
	{
		get
		{
			return this.FieldGetC("Opmerking");
		}
		set
		{
			this.FieldPut("Opmerking", value);
		}
	}

	/// <summary>
	/// Sets the tag order to <c>MODIFYTIME</c>.
	/// </summary>
	public bool SetOrderFast_MODIFYTIME()
	{
		// Each SetOrderFast call changes the active order of the shared table for all later
		// navigation.
		return this.SetOrderFast("MODIFYTIME");
	}
	/// <summary>
	/// Sets the tag order to <c>FORMKEY</c>.
	/// </summary>
	public bool SetOrderFast_FORMKEY()
	{
		// FORMKEY is a tag name with no matching field of its own. Its parts are the ones listed
		// in Seek_FORMKEY.
		return this.SetOrderFast("FORMKEY");
	}
	/// <summary>
	/// Sets the tag order to <c>TABLENAME</c>.
	/// </summary>
	public bool SetOrderFast_TABLENAME()
	{
		return this.SetOrderFast("TABLENAME");
	}
	/// <summary>
	/// Sets the tag order to <c>FORMNAME</c>.
	/// </summary>
	public bool SetOrderFast_FORMNAME()
	{
		return this.SetOrderFast("FORMNAME");
	}
	/// <summary>
	/// Sets the tag order to <c>FORMKEY2</c>.
	/// </summary>
	public bool SetOrderFast_FORMKEY2()
	{
		// FORMKEY2 is a tag name with no field of its own. It skips TABLENAME and keys on
		// FORMNAME, PRIMKEY and SECKEY.
		return this.SetOrderFast("FORMKEY2");
	}
	/// <summary>
	/// Seeks on index tag <c>MODIFYTIME</c> with 1 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_MODIFYTIME(System.DateTime modifytime)
	{
		// The order is set first so the timestamp is matched against the MODIFYTIME tag.
		this.SetOrderFast("MODIFYTIME");
		return this.SeekIgnoreNullValues(
			"modifytime", modifytime);
	}
	/// <summary>
	/// Seeks on index tag <c>FORMKEY</c> with 4 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_FORMKEY(Pelvirel.Data.Common.SeekString formname, Pelvirel.Data.Common.SeekString? tablename = default, Pelvirel.Data.Common.SeekString? primkey = default, Pelvirel.Data.Common.SeekString? seckey = default)
	{
		// The key order is FORMNAME, TABLENAME, PRIMKEY, SECKEY. Only FORMNAME is required, and
		// the trailing parts default to null. The parameters must stay in the tag's column order.
		this.SetOrderFast("FORMKEY");
		return this.SeekIgnoreNullValues(
			"formname", formname,
			"tablename", tablename,
			"primkey", primkey,
			"seckey", seckey);
	}
	/// <summary>
	/// Seeks on index tag <c>TABLENAME</c> with 4 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_TABLENAME(Pelvirel.Data.Common.SeekString tablename, Pelvirel.Data.Common.SeekString? fieldname = default, Pelvirel.Data.Common.SeekString? primkey = default, Pelvirel.Data.Common.SeekString? seckey = default)
	{
		// The key order is TABLENAME, FIELDNAME, PRIMKEY, SECKEY. Only TABLENAME is required.
		this.SetOrderFast("TABLENAME");
		return this.SeekIgnoreNullValues(
			"tablename", tablename,
			"fieldname", fieldname,
			"primkey", primkey,
			"seckey", seckey);
	}
	/// <summary>
	/// Seeks on index tag <c>FORMNAME</c> with 5 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_FORMNAME(Pelvirel.Data.Common.SeekString formname, Pelvirel.Data.Common.SeekString? tablename = default, Pelvirel.Data.Common.SeekString? fieldname = default, Pelvirel.Data.Common.SeekString? primkey = default, Pelvirel.Data.Common.SeekString? seckey = default)
	{
		// This is the longest key: FORMNAME, TABLENAME, FIELDNAME, PRIMKEY, SECKEY. Passing fewer
		// trailing parts gives a broader prefix seek.
		this.SetOrderFast("FORMNAME");
		return this.SeekIgnoreNullValues(
			"formname", formname,
			"tablename", tablename,
			"fieldname", fieldname,
			"primkey", primkey,
			"seckey", seckey);
	}
	/// <summary>
	/// Seeks on index tag <c>FORMKEY2</c> with 3 parameter(s) (SetOrder first).
	/// </summary>
	public bool Seek_FORMKEY2(Pelvirel.Data.Common.SeekString formname, Pelvirel.Data.Common.SeekString? primkey = default, Pelvirel.Data.Common.SeekString? seckey = default)
	{
		// The key order is FORMNAME, PRIMKEY, SECKEY, with no table name, so the same record key
		// can be found across tables of one form.
		this.SetOrderFast("FORMKEY2");
		return this.SeekIgnoreNullValues(
			"formname", formname,
			"primkey", primkey,
			"seckey", seckey);
	}
}
