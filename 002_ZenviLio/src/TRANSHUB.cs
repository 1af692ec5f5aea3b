/*
 * Holds rows per HUBCODE with a CREATED time and two memo fields. The index orders by HUBCODE and
 * then CREATED, so the rows of one HUBCODE sort by time.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class TRANSHUB : Table
{
	public FieldInteger HUBCODE;
	public FieldDateTime CREATED;
	public FieldMemo OPMERK;
	public FieldMemo OPMERK2;


	public IndexBTree _HUBCODE;

	public TRANSHUB()
	{
		Name = "TRANSHUB";
	}

	public override void InitFields()
	{
		HUBCODE = Integer("HUBCODE");
		CREATED = DateTime("CREATED");
		OPMERK = Memo("OPMERK");
		OPMERK2 = Memo("OPMERK2");
	}

	public override void InitIndexes()
	{
		_HUBCODE = Index("HUBCODE")._(HUBCODE)._(CREATED);
	}
}
