/*
 * Defines the FUSTVOORRAAD table schema: InitFields creates three string columns, and InitIndexes
 * builds one single-column B-tree index each over FVOORCOD and DEBNR.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{

public class FUSTVOORRAAD : Table
{
#region Fields
public FieldString FVOORCOD;
public FieldString FVOORTXT;
public FieldString DEBNR;
#endregion Fields
#region Indexes
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _FVOORCOD;
/// <summary>
/// (Autoindex).
/// </summary>
public IndexBTree _DEBNR;
#endregion Indexes
#region Constructors
public FUSTVOORRAAD()
{
	Name = @"FUSTVOORRAAD";
}
#endregion Constructors
#region Table Overrides
public override void InitFields()
{
	FVOORCOD = String("FVOORCOD", 6);
	FVOORTXT = String("FVOORTXT", 30);
	DEBNR = String("DEBNR", 6);
}
public override void InitIndexes()
{
	// Both indexes take field objects assigned in InitFields, and would get null if it had not run
	// yet; FVOORTXT gets no index.
	_FVOORCOD = Index("FVOORCOD", Keyed:false)._(FVOORCOD);
	_DEBNR = Index("DEBNR", Keyed:false)._(DEBNR);
}
#endregion Table Overrides
}
}
