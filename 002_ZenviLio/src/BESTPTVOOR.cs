/*
 * Holds an AANTAL for each BESTPARTNR and VOORCOD, indexed on those two so all VOORCOD rows for
 * one BESTPARTNR are read together.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTPTVOOR : Table
{
	public FieldLong BESTPARTNR;
	public FieldString VOORCOD;
	public FieldInteger AANTAL;
	public IndexBTree _BESTPARTNR;

	public BESTPTVOOR()
	{
		Name = "BESTPTVOOR";
	}

	public override void InitFields()
	{
		BESTPARTNR = Long("BESTPARTNR");
		VOORCOD = String("VOORCOD", length: 6);
		AANTAL = Integer("AANTAL");
	}

	public override void InitIndexes()
	{
		_BESTPARTNR = Index("BESTPARTNR")._(BESTPARTNR)._(VOORCOD);
	}
}
}
