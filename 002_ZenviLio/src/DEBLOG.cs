/*
 * Declares the DEBLOG table: DEBNR, USERID, a REGDAT timestamp and three 100-wide text fields. Its
 * indexes are built from normalized expressions, not raw fields.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class DEBLOG : Table
{
	public DEBLOG()
	{
		Name = "DEBLOG";
		SetExportDebug(false, 30, "regdat >= {0}");
	}
	
	public FieldString DEBNR;
	public FieldString USERID;
	public FieldDateTime REGDAT;
	public FieldString VELD;
	public FieldString OUD;
	public FieldString NIEUW;

	public IndexBTree _DEBNR;
	public IndexBTree _USERID;
	public IndexBTree _DEBUSER;

	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		USERID = String("USERID", 8);
		REGDAT = DateTime("REGDAT");
		VELD = String("VELD", 100);
		OUD = String("OUD", 100);
		NIEUW = String("NIEUW", 100);
	}
	
	public override void InitIndexes()
	{
		// DEBNR is trimmed, then left-padded to 6, so " 12" and "12" both key as "    12"; search
		// values need the same treatment.
		_DEBNR = Index("DEBNR")._(r => PADL(TRIM(DEBNR[r]), 6));
		// Upper-casing makes "abc" and "ABC" share one key.
		_USERID = Index("USERID")._(r => UPPER(USERID[r]));
		_DEBUSER = Index("DEBUSER")._(r => PADL(TRIM(DEBNR[r]), 6))._(r => UPPER(USERID[r]));
	}
}
