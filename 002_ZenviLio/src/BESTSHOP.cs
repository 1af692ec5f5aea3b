/*
 * Links a SHOPID to BESTCOD values and stores three flags per pair: NOCACHE, SKIPSTARTUP and
 * SKIPSEARCH.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTSHOP : Table
{
	public FieldLong SHOPID;
	public FieldString BESTCOD;
	public FieldBoolean NOCACHE, SKIPSTARTUP, SKIPSEARCH;
	public IndexBTree _SHOPID;

	public BESTSHOP()
	{
		Name = "BESTSHOP";
	}

	public override void InitFields()
	{
		SHOPID = Long("SHOPID");
		BESTCOD = String("BESTCOD", length: 6);
		NOCACHE = Boolean("NOCACHE");
		SKIPSTARTUP = Boolean("SKIPSTARTUP");
		SKIPSEARCH = Boolean("SKIPSEARCH");
	}

	public override void InitIndexes()
	{
		// SHOPID is the leading index column, so all codes for one shop come from a single prefix
		// range.
		_SHOPID = Index("SHOPID")._(SHOPID)._(BESTCOD);
	}
}
}
