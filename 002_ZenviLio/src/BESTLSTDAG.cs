/*
 * Stores per-day settings for an order list: an ORDVANAF time and an ORDDATDAG integer for each
 * BESTCOD, BESTSUB and DAG.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTLSTDAG : Table
{
	public FieldString BESTCOD, BESTSUB;
	public FieldInteger DAG;
	public FieldTime ORDVANAF;
	public FieldInteger ORDDATDAG;
	public IndexBTree _BESTCOD;

	public BESTLSTDAG()
	{
		Name = "BESTLSTDAG";
	}

	public override void InitFields()
	{
		BESTCOD = String("BESTCOD", length: 6);
		BESTSUB = String("BESTSUB", length: 6);
		DAG = Integer("DAG");
		ORDDATDAG = Integer("ORDDATDAG");
		ORDVANAF = Time("ORDVANAF");
	}

	public override void InitIndexes()
	{
		// DAG is the last index column, so a list's day rows stay together and sorted by day.
		_BESTCOD = Index("BESTCOD")._(BESTCOD)._(BESTSUB)._(DAG);
	}
}
}
