/*
 * Describes the schema of the USERBOX table: an 8-character USERID string, a memo column OPMERKING
 * and an integer column KLEUR.
 */
namespace ZenviLio;

using Pelvirel.Data.Meta;

/// <summary>
/// USERBOX
/// </summary>
public class USERBOX : Table
{
	public FieldString USERID = null!;
	public FieldMemo OPMERKING = null!;
	public FieldInteger KLEUR = null!;
	public IndexBTree _USERID = null!;

	public USERBOX() => Name = "USERBOX";

	public override void InitFields()
	{
		USERID = String("USERID", 8);
		OPMERKING = Memo("OPMERKING");
		KLEUR = Integer("KLEUR");
	}

	public override void InitIndexes()
	{
		// The only index covers USERID alone and is declared non-primary.
		_USERID = Index("USERID", primary: false)
			._(USERID);
	}
}
