/*
 * Typed access to a decorated DbTable of descriptions for an OpslagId, each row identified by a
 * long ID. There are two orders, ID and OpslagId, and each has a seek that sets the order, then
 * looks up one required value.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelgroepOpslagOmschrijving : DecoratedDbTable, IStronglyTypedDbTable
{
	public ArtikelgroepOpslagOmschrijving()
		: base(null)
	{
	}
	public ArtikelgroepOpslagOmschrijving(DbTable decorated)
		: base(decorated)
	{
	}

	public void SetDecorated(DbTable decorated) => Set(decorated);

	#region Add columns

	public long ID
	{
		get => FieldGetLI(nameof(ID));
		set => FieldPut(nameof(ID), value);
	}

	public int OpslagId
	{
		get => FieldGetI(nameof(OpslagId));
		set => FieldPut(nameof(OpslagId), value);
	}

	public string OpslagOmschrijving
	{
		get => FieldGetC(nameof(OpslagOmschrijving));
		set => FieldPut(nameof(OpslagOmschrijving), value);
	}

	#endregion

	#region Add order and seek methods

	public bool SetOrderFast_ID()
	{
		return SetOrderFast("ID");
	}

	public bool SetOrderFast_OpslagId()
	{
		return SetOrderFast("OpslagId");
	}

	public bool Seek_ID(long id)
	{
		SetOrderFast("ID");
		return SeekIgnoreNullValues("id", id);
	}

	/// <summary>
	/// opslagid is an int, matching the int OpslagId column, whereas ID is a long.
	/// </summary>
	public bool Seek_OpslagId(int opslagid)
	{
		SetOrderFast("OpslagId");
		return SeekIgnoreNullValues("opslagid", opslagid);
	}

	#endregion

	#region Add enums


	#endregion
}
