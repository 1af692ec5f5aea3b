/*
 * Table of ZETELNR codes, each up to 4 characters, with an integer COLOR per code, indexed on
 * ZETELNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ZETELNRS : Table
{
	public FieldString ZETELNR;
	public FieldInteger COLOR;

	public IndexBTree _ZETELNR;

	public ZETELNRS()
	{
		Name = "ZETELNRS";
	}

	public override void InitFields() =>
		(ZETELNR, COLOR) =
		(
			String("ZETELNR", 4), Integer("COLOR")
		);

	public override void InitIndexes() => _ZETELNR =
		Index("ZETELNR")._(ZETELNR);
}
