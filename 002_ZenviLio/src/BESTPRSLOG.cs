/*
 * Records the steps of a price calculation. Each row, under a BESTELID and PRIJSVELD, holds one
 * STAP with its base price, surcharge amount and percentage, resulting amount and cost-price
 * figures. The _BESTELID index orders rows by VOLGORDE within each BESTELID and PRIJSVELD.
 * PRSLOGID has its own index for direct lookup.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
public class BESTPRSLOG : Table
{
	public FieldLong BESTELID;
	public FieldShort PRIJSVELD;
	public FieldShort STAP;
	public FieldDouble BASISPRIJS;
	public FieldDouble OPSLAGBEDR;
	public FieldDouble OPSLAGPERC;
	public FieldDouble EINDBEDRAG;
	public FieldInteger VOLGORDE;
	public FieldDateTime CREATED;
	public FieldInteger LGKOSTTYPE;
	public FieldLong PRSLOGID;
	public FieldShort OPSLVAN;
	public FieldString OPDEBNR;
	public FieldDouble CALCKSTPRS;
	public FieldDouble KOSTPRIJS;

	/// <summary>
	/// this is the type of VE çalculation, local voorraad, incomming goods etc
	/// </summary>
	public FieldInteger VETYPE;

	public IndexBTree _BESTELID;
	public IndexBTree _PRSLOGID;

	public BESTPRSLOG()
	{
		Name = "BESTPRSLOG";
		// This is the only table in this set that turns on SetExportDebug.
		SetExportDebug(true);
	}

	public override void InitFields()
	{
		BESTELID = Long("BESTELID");
		PRIJSVELD = Short("PRIJSVELD");
		STAP = Short("STAP");
		// Every Double column in this table is declared with two decimals, including the
		// percentage OPSLAGPERC.
		BASISPRIJS = Double("BASISPRIJS", decimals: 2);
		OPSLAGBEDR = Double("OPSLAGBEDR", decimals: 2);
		OPSLAGPERC = Double("OPSLAGPERC", decimals: 2);
		EINDBEDRAG = Double("EINDBEDRAG", decimals: 2);
		VOLGORDE = Integer("VOLGORDE");
		CREATED = DateTime("CREATED");
		LGKOSTTYPE = Integer("LGKOSTTYPE");
		PRSLOGID = Long("PRSLOGID");
		OPSLVAN = Short("OPSLVAN");
		OPDEBNR = String("OPDEBNR", length: 6);
		CALCKSTPRS = Double("CALCKSTPRS", decimals: 2);
		KOSTPRIJS = Double("KOSTPRIJS", decimals: 2);
		VETYPE = Integer("VETYPE");
	}

	public override void InitIndexes()
	{
		// VOLGORDE comes last, so the log rows for a given BESTELID and PRIJSVELD are read in
		// sequence order.
		_BESTELID = Index("BESTELID")._(BESTELID)._(PRIJSVELD)._(VOLGORDE);
		_PRSLOGID = Index("PRSLOGID")._(PRSLOGID);
	}
}
}
