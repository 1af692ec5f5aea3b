/*
 * Defines the HORDERKOST table: the constructor names it and sets an export filter, InitFields
 * creates seven columns, and InitIndexes builds one four-column index over them.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class HORDERKOST : Table
{
	public FieldString DEBNR;

	public FieldString ORDNR;

	public FieldString FACTNR;

	public FieldShort KOSTENKEY;

	public FieldDouble BEDRAG;

	public FieldString OPMERKING;

	public FieldBoolean CHECKED;

	public IndexBTree _DEBNR;

	public HORDERKOST()
	{
		Name = "HORDERKOST";
		SetExportDebug(debug: false, 30, "(debnr, ordnr, factnr) in (select debnr, ordnr, factnr from horder where regdat >= {0})");
	}

	public override void InitFields()
	{
		DEBNR = String("DEBNR", 6);
		ORDNR = String("ORDNR", 10);
		FACTNR = String("FACTNR", 10);
		KOSTENKEY = Short("KOSTENKEY");
		BEDRAG = Double("BEDRAG");
		OPMERKING = String("OPMERKING", 50);
		CHECKED = Boolean("CHECKED");
	}

	public override void InitIndexes()
	{
		// The key order is DEBNR, ORDNR, FACTNR, KOSTENKEY, so the first three columns line up
		// with the triple the export filter selects from horder.
		_DEBNR = Index("DEBNR").@_((Field)DEBNR).@_((Field)ORDNR)
			.@_((Field)FACTNR)
			.@_((Field)KOSTENKEY);
	}
}
