/*
 * Defines the FINUNIT table as field objects on a Table subclass. InitFields creates eight string
 * and integer columns with their lengths, and InitIndexes then builds a B-tree index from the
 * UNITCOD field created there, so InitFields has to run first.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio;

#nullable enable

public class FINUNIT : Table
{
	
	public FieldString UNITCOD;
	public FieldString UNITTXT;
	public FieldInteger ACTIVE;
	public FieldString EKTAFZ;
	public FieldInteger KLEUR;
	public FieldString HostNaamEKT;
	public FieldString EANCodeSenderOrderBericht;
	public FieldString GLNCodeSenderOrderBericht;
	
	public IndexBTree _UNITCOD;


	public FINUNIT() : base()
	{
		// Name comes from nameof, so renaming the class also changes Name.
		Name = nameof(FINUNIT);
	}

	public override void InitFields()
	{
		UNITCOD = String(nameof(UNITCOD), 6);
		UNITTXT = String(nameof(UNITTXT), 30);
		ACTIVE = Integer(nameof(ACTIVE));
		EKTAFZ = String(nameof(EKTAFZ), 80);
		KLEUR = Integer(nameof(KLEUR));
		HostNaamEKT = String(nameof(HostNaamEKT), 100);
		EANCodeSenderOrderBericht = String(nameof(EANCodeSenderOrderBericht), 20);
		GLNCodeSenderOrderBericht = String(nameof(GLNCodeSenderOrderBericht), 20);
	}

	public override void InitIndexes()
	{
		_UNITCOD = Index(nameof(UNITCOD)).
			_(UNITCOD);
	}
}

#nullable restore
