using Pelvirel.Dictionary;
using Pelvirel.Data.Common;
using JetBrains.Annotations;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Prioriteit van probleem (urgentie)
/// </summary>
[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)] 
public class CommPrioriteit : DecoratedDbTable, IStronglyTypedDbTable
{
	/// <summary>
	/// Has no table behind it until SetDecorated is called.
	/// </summary>
	public CommPrioriteit() : base(null)
	{
	}
	
	public CommPrioriteit(DbTable decorated) : base(decorated)
	{
	}
	
	
	public void SetDecorated(DbTable decorated)
	{
		base.Set(decorated);
	}

	#region Column UniekID
	/// <summary>
	/// CommPrioriteit.UniekID
	/// </summary>
	/// <return>Uniek iD</return>
	public Int64 UniekID
	{
		get { return base.FieldGetLI("UniekID"); }
		set { base.FieldPut("UniekID", value); }
	}
	#endregion
	#region Column Code
	/// <summary>
	/// CommPrioriteit.Code
	/// </summary>
	/// <return>Code</return>
	public String Code
	{
		get { return base.FieldGetC("Code"); }
		set { base.FieldPut("Code", value); }
	}
	#endregion
	#region Column Omschrijving
	/// <summary>
	/// CommPrioriteit.Omschrijving
	/// </summary>
	/// <return>Omschrijving</return>
	public String Omschrijving
	{
		get { return base.FieldGetC("Omschrijving"); }
		set { base.FieldPut("Omschrijving", value); }
	}
	#endregion
	#region Column AiPrioriteit
	/// <summary>
	/// CommPrioriteit.AiPrioriteit
	/// </summary>
	/// <return>AI Prioriteit</return>
	public Int32 AiPrioriteit
	{
		// Integer priority value kept next to the code and description.
		get { return base.FieldGetI("AiPrioriteit"); }
		set { base.FieldPut("AiPrioriteit", value); }
	}
	#endregion
	#region primarykey
	/// <summary>
	/// SetOrder_primarykey
    /// UniqueID
	/// <seealso cref="Pelvirel.DbTable.Seek(Object[])"/>
	/// <seealso cref="Seek_primarykey"/>
	/// </summary>
	public bool SetOrderFast_primarykey()
	{
		return base.SetOrderFast("primarykey");
	}
	/// <summary>
	/// Methode om via de primarykey index te zoeken.<br/>
	/// SetOrder _primarykey;<br/>
	/// Seek uniekid
    /// UniekID
	/// <seealso cref="Pelvirel.DbTable.Seek(Object[])"/>
	/// <seealso cref="SetOrderFast_primarykey"/>
	/// </summary>
	public bool Seek_primarykey(object uniekid)
	{
		base.SetOrderFast("primarykey");
		return base.SeekIgnoreNullValues((object) "uniekid", uniekid);
	}
	#endregion
}
