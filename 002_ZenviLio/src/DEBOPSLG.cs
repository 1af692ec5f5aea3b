/*
 * Declares the DEBOPSLG table. Each row holds a DEBNR and a one-character AFDELING, a 30-wide
 * OPSLAG text, several flags, a STAFFELKEY integer and four doubles. Its one index normalizes
 * DEBNR before pairing it with AFDELING.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio;

public class DEBOPSLG : Table
{
	#region constructors
	public DEBOPSLG()
    {
		Name = "DEBOPSLG";
	}
	#endregion
	#region fields
	public FieldString DEBNR;
	public FieldString AFDELING;
	public FieldString OPSLAG;
	public FieldBoolean INKPRIJS;
	public FieldBoolean ARTGRP;
	public FieldBoolean FUSTNIETFACT;
	public FieldInteger STAFFELKEY;
	public FieldBoolean USEPARTPRIJS;
	public FieldDouble RESPERC;
	public FieldDouble RESCENT;
	public FieldDouble EDIINKPERC;
	public FieldDouble EDIINKBEDR;
	#endregion
	#region indexes
	public IndexBTree _DEBNR;
	#endregion
	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		// A width of 1 limits AFDELING to a single character.
		AFDELING = String("AFDELING", 1);
		OPSLAG = String("OPSLAG", 30);
		INKPRIJS = Boolean("INKPRIJS");
		ARTGRP = Boolean("ARTGRP");
		FUSTNIETFACT = Boolean("FUSTNIETFACT");
		STAFFELKEY = Integer("STAFFELKEY");
		USEPARTPRIJS = Boolean("USEPARTPRIJS");
		RESPERC = Double("RESPERC");
		RESCENT = Double("RESCENT");
		EDIINKPERC = Double("EDIINKPERC");
		EDIINKBEDR = Double("EDIINKBEDR");
	}
	public override void InitIndexes()
	{
		// DEBNR is trimmed and left-padded to 6, so "7 " keys as "     7"; search values must be
		// padded the same way, and AFDELING then orders rows within one DEBNR.
		_DEBNR = Index("DEBNR")
			._(r => PADL(TRIM(DEBNR[r]), 6))
			._(AFDELING);
	}
}
