/*
 * Defines the FXREGELS table schema: InitFields creates two string columns, 30 and 13 characters
 * wide, and InitIndexes builds one B-tree index on FXNUMMER.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{

public class FXREGELS : Table
{
#region Fields
public FieldString FXNUMMER;
public FieldString EFACTBARC;
#endregion Fields
#region Indexes
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _FXNUMMER;
#endregion Indexes
#region Constructors
public FXREGELS()
{
	Name = @"FXREGELS";
}
#endregion Constructors
#region Table Overrides
public override void InitFields()
{
	FXNUMMER = String("FXNUMMER", 30);
	EFACTBARC = String("EFACTBARC", 13);
}
public override void InitIndexes()
{
	// Needs InitFields to have assigned FXNUMMER first; EFACTBARC stays unindexed.
	_FXNUMMER = Index("FXNUMMER", Keyed:false)._(FXNUMMER);
}
#endregion Table Overrides
}
}
