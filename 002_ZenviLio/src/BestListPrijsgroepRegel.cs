/*
 * Attaches price-group settings to a REGID: a PRSGRPNR, a StaffelKey, and the flags
 * VulMetTotaalKostPrijs and NietHerbNaPrijsWijzig.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BestListPrijsgroepRegel : Table<BestListPrijsgroepRegel>
{
	public FieldLong REGID;
	public FieldBoolean VulMetTotaalKostPrijs;
	public FieldInteger PRSGRPNR;
	public FieldBoolean NietHerbNaPrijsWijzig;
	public FieldInteger StaffelKey;

	public IndexBTree _REGID;

	public BestListPrijsgroepRegel()
	{
		Name = "BestListPrijsgroepRegel";
	}

	public override void InitFields()
	{
		REGID = Long("REGID");
		VulMetTotaalKostPrijs = Boolean("VulMetTotaalKostPrijs");
		PRSGRPNR = Integer("PRSGRPNR");
		NietHerbNaPrijsWijzig = Boolean("NietHerbNaPrijsWijzig");
		StaffelKey = Integer("StaffelKey");
	}

	public override void InitIndexes()
	{
		// REGID is the only indexed column, and the class does not override GetPrimaryKey.
		_REGID = Index("REGID")._(REGID);
	}
}
}
