/*
 * Grants users rights per list. Each row, keyed by BESTCOD, BESTSUB and USERID, carries READONLY,
 * NODELETE, NOPRIZECHANGE and NOINSERT flags. Three indexes support lookup by list, by list and
 * sub-list, and by user.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTUSER : Table
{
	public FieldString BESTCOD, USERID;
	public FieldBoolean READONLY;
	public FieldString BESTSUB;
	public FieldBoolean NODELETE;
	public FieldBoolean NOPRIZECHANGE;
	public FieldBoolean NOINSERT;

	public IndexBTree _USERID;
	public IndexBTree _BESTCOD;
	public IndexBTree _BESTSUB;

	public BESTUSER()
	{
		Name = "BESTUSER";
	}

	public override Field[] GetPrimaryKey()
	{
		return new Field[] { BESTCOD, BESTSUB, USERID };
	}

	public override void InitFields()
	{
		BESTCOD = String("BESTCOD", length: 6);
		USERID = String("USERID", length: 8);
		READONLY = Boolean("READONLY");
		BESTSUB = String("BESTSUB", length: 6);
		NODELETE = Boolean("NODELETE");
		NOPRIZECHANGE = Boolean("NOPRIZECHANGE");
		NOINSERT = Boolean("NOINSERT");
	}

	public override void InitIndexes()
	{
		_BESTCOD = Index("BESTCOD")._(BESTCOD)._(USERID);
		// The BESTSUB part is passed through PADR with width 6 before indexing, whereas _USERID
		// indexes the raw BESTSUB.
		_BESTSUB = Index("BESTSUB")
			._(BESTCOD)
			._(r => PADR(BESTSUB[r], 6))
			._(USERID);
		// USERID is the leading column, so all lists for one user are read in a single range.
		_USERID = Index("USERID")._(USERID)._(BESTCOD)._(BESTSUB);
	}
}
}
