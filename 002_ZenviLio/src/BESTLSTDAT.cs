/*
 * Same layout as BESTLSTDAG, except that rows are tied to a calendar DATE instead of an integer
 * day.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTLSTDAT : Table
{
	public FieldString BESTCOD, BESTSUB;
	public FieldDate DATE;
	public FieldTime ORDVANAF;
	public FieldInteger ORDDATDAG;
	public IndexBTree _BESTCOD;

	public BESTLSTDAT()
	{
		Name = "BESTLSTDAT";
	}

	public override void InitFields()
	{
		BESTCOD = String("BESTCOD", length: 6);
		BESTSUB = String("BESTSUB", length: 6);
		DATE = Date("DATE");
		ORDDATDAG = Integer("ORDDATDAG");
		ORDVANAF = Time("ORDVANAF");
	}

	public override void InitIndexes()
	{
		// DATE is the last index column, so a range scan over one BESTCOD and BESTSUB reads its
		// dates in chronological order.
		_BESTCOD = Index("BESTCOD")._(BESTCOD)._(BESTSUB)._(DATE);
	}
}
}
