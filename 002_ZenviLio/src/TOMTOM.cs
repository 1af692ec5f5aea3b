/*
 * Defines the TOMTOM table layout. InitFields creates each column with its stored name and, for
 * strings, a length. InitIndexes then builds one index from fields that InitFields has already
 * assigned, so InitFields must run first.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TOMTOM : Table
{
	public FieldString DEBNR;
	public FieldString ORDNR;
	public FieldString POSTCODE;
	public FieldMemo OPMERK;
	public FieldInteger AFLEVTIJD;
	public FieldString BRANCHCOD;
	public FieldDateTime CREATIE;
	public FieldDateTime VERSTUURD;
	public FieldDateTime BEGINTIJD;
	public FieldDateTime EINDTIJD;
	public FieldString USERID;
	public FieldDouble VOLUME;
	public FieldDate REGDAT;

	public IndexBTree _REGDAT;

	public TOMTOM()
	{
		Name = "TOMTOM";
	}

	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		ORDNR = String("ORDNR", 10);
		POSTCODE = String("POSTCODE", 8);
		OPMERK = Memo("OPMERK");
		AFLEVTIJD = Integer("AFLEVTIJD");
		BRANCHCOD = String("BRANCHCOD", 6);
		CREATIE = DateTime("CREATIE");
		VERSTUURD = DateTime("VERSTUURD");
		BEGINTIJD = DateTime("BEGINTIJD");
		EINDTIJD = DateTime("EINDTIJD");
		USERID = String("USERID", 8);
		VOLUME = Double("VOLUME", 0);
		REGDAT = Date("REGDAT");
	}

	public override void InitIndexes()
	{
		// The composite key is ordered REGDAT, DEBNR, ORDNR, so a search can start from a REGDAT
		// date alone or narrow it further by DEBNR and ORDNR.
		_REGDAT = Index("REGDAT")._(REGDAT)._(DEBNR)._(ORDNR);
	}
}
