/*
 * Gives typed access to the current row of a wrapped table. Each property reads or writes the
 * column named by its string literal, and the seek sets the CATEGORY order before looking up a
 * category.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class DEBCAT : DecoratedDbTable, IStronglyTypedDbTable
{
	public DEBCAT() : base(null) { }

    public DEBCAT(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated)
    {
        Set(decorated);
    }

	#region Properties
	public int CATEGORY
	{
		get { return FieldGetI("CATEGORY"); }
		set { FieldPut("CATEGORY", value); }
	}

	public int COLOR
	{
		get { return FieldGetI("COLOR"); }
		set { FieldPut("COLOR", value); }
	}

	public string OMSCHRIJVING
	{
		get { return FieldGetC("OMSCHRIJVING"); }
		set { FieldPut("OMSCHRIJVING", value); }
	}
	#endregion Properties

	#region Find methods
	public bool SetOrderFast_CATEGORY() { return SetOrderFast("CATEGORY"); }
	#endregion Find methods

	#region Seek methods
	/// <summary>
	/// Finds the specified row in the "DEBCAT" table with the first given value.
	/// </summary>
	/// <returns>True if found, false otherwise</returns>
	public bool Seek_CATEGORY(int category)
	{
		((Pelvirel.DbTable)this).SetOrderFast("CATEGORY");
		// The order is set just before this, so the seek runs against CATEGORY whatever order was
		// active. The bool from SetOrderFast is discarded and only the seek's result is returned.
		return SeekIgnoreNullValues("category", category);
	}
	#endregion Seek methods
}
