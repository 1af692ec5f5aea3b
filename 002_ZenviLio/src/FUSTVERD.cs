/*
 * Defines the FUSTVERD table schema: InitFields creates five column objects, and InitIndexes
 * builds one B-tree index over the DEBNR column.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{

public class FUSTVERD : Table
{
#region Fields
public FieldString DEBNR;
public FieldString FPARTIJNR;
public FieldInteger AANTAL;
public FieldString USERID;
public FieldDateTime CREATIE;
#endregion Fields
#region Indexes
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _DEBNR;
#endregion Indexes
#region Constructors
public FUSTVERD()
{
	Name = @"FUSTVERD";
}
#endregion Constructors
#region Table Overrides
public override void InitFields()
{
	DEBNR = String("DEBNR", 6);
	FPARTIJNR = String("FPARTIJNR", 6);
	AANTAL = Integer("AANTAL", null, null);
	USERID = String("USERID", 8);
	CREATIE = DateTime("CREATIE");
}
public override void InitIndexes()
{
	// Uses the DEBNR field object, so InitFields must run before this; the index name matches the
	// column name.
	_DEBNR = Index("DEBNR", Keyed:false)._(DEBNR);
}
#endregion Table Overrides
}
}
