using Meta = Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Table USERFINC
/// </summary>
public class USERFINC : Meta.Table
{
	public Meta.FieldString USERID;
	public Meta.FieldString UNITCOD;

	public Meta.IndexBTree _USERID;

	public USERFINC()
	{
		Name = "USERFINC";
	}

	public override void InitFields()
	{
		USERID = String("USERID", 8);
		UNITCOD = String("UNITCOD", 6);
	}

	public override void InitIndexes()
	{
		_USERID = Index("USERID").
			_(USERID);
	}
}

/// <summary>
/// Table USERGROEP
/// </summary>
public class USERGROEP : Meta.Table
{
	public Meta.FieldInteger GROEPID;
	public Meta.FieldString NAAM;
	public Meta.FieldBoolean ACCDEB;
	public Meta.FieldString DEBSJAB;

	public Meta.IndexBTree _GROEPID;
	public Meta.IndexBTree _ACCDEB;

	public USERGROEP()
	{
		Name = "USERGROEP";

		AddVersion();
	}

	public override void InitFields()
	{
		GROEPID = Integer("GROEPID");
		NAAM = String("NAAM", 50);
		ACCDEB = Boolean("ACCDEB", false);
		DEBSJAB = String("DEBSJAB", 16);
	}

	public override void InitIndexes()
	{
		_GROEPID = Index("GROEPID").
			_(GROEPID);
		_ACCDEB = Index("ACCDEB").
			_(ACCDEB);
	}
}

/// <summary>
/// Table USERINFO
/// </summary>
public class USERINFO : Meta.Table
{
	public Meta.FieldString _USERID;
	public Meta.FieldDateTime _CREATE;
	public Meta.FieldDateTime _MODIFY;

	public Meta.IndexBTree __USERID;

	public USERINFO()
	{
		ContainsClientFields = true;
		Name = "USERINFO";
	}

	public override void InitFields()
	{
		_USERID = String("_USERID", 8);
		_CREATE = DateTime("_CREATE");
		_MODIFY = DateTime("_MODIFY");
	}

	public override void InitIndexes()
	{
		__USERID = Index("_USERID").
			_(_USERID);
	}
}

/// <summary>
/// Table USERLOCK
/// </summary>
public class USERLOCK : Meta.Table
{
	public Meta.FieldString USERID;
	public Meta.FieldDateTime MODIFIED;

	public Meta.IndexBTree _USERID;

	public USERLOCK()
	{
		Name = "USERLOCK";
	}

	public override void InitFields()
	{
		USERID = String("USERID", 8);
		MODIFIED = DateTime("MODIFIED");
	}

	public override void InitIndexes()
	{
		_USERID = Index("USERID").
			_(USERID);
	}
}

/// <summary>
/// Table USERPLAN
/// </summary>
public class USERPLAN : Meta.Table
{
	public Meta.FieldInteger UPLANID;
	public Meta.FieldString USERID;
	public Meta.FieldShort URENMA;
	public Meta.FieldShort URENDI;
	public Meta.FieldShort URENWO;
	public Meta.FieldShort URENDO;
	public Meta.FieldShort URENVR;
	public Meta.FieldShort URENZA;
	public Meta.FieldShort URENZO;
	public Meta.FieldInteger EXTRATODAY;
	public Meta.FieldInteger EXTRAREDUC;

	public Meta.IndexBTree _UPLANID;
	public Meta.IndexBTree _USERID;

	public USERPLAN()
	{
		Name = "USERPLAN";
	}

	public override void InitFields()
	{
		UPLANID = Integer("UPLANID");
		USERID = String("USERID", 8);
		URENMA = Short("URENMA");
		URENDI = Short("URENDI");
		URENWO = Short("URENWO");
		URENDO = Short("URENDO");
		URENVR = Short("URENVR");
		URENZA = Short("URENZA");
		URENZO = Short("URENZO");
		EXTRATODAY = Integer("EXTRATODAY");
		EXTRAREDUC = Integer("EXTRAREDUC");
	}

	public override void InitIndexes()
	{
		_UPLANID = Index("UPLANID").
			_(UPLANID);
		_USERID = Index("USERID").
			_(USERID);
	}
}

/// <summary>
/// Table USERPRINT
/// </summary>
public class USERPRINT : Meta.Table
{
	public Meta.FieldShort PRINTERNR;
	public Meta.FieldString TXT;
	public Meta.FieldString USERID;

	public Meta.IndexBTree _PRINTERNR;
	public Meta.IndexBTree _USERID;

	public USERPRINT()
	{
		Name = "USERPRINT";
	}

	public override void InitFields()
	{
		PRINTERNR = Short("PRINTERNR");
		TXT = String("TXT", 260);
		USERID = String("USERID", 8);
	}

	public override void InitIndexes()
	{
		_PRINTERNR = Index("PRINTERNR").
			_(PRINTERNR).
			_(USERID);
		_USERID = Index("USERID").
			_(USERID);
	}
}
