/*
 * Typed access to a decorated DbTable of handling codes attached to an ArtikelOpslag record by its
 * long id, each with a price config type. Seeks go either by primarykey on ID or by the
 * ArtikelOpslagID index. Each seek first sets its order, then passes lower-cased key names with
 * their values to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public class ArtikelOpslagHandlings : DecoratedDbTable, IStronglyTypedDbTable
{
	public ArtikelOpslagHandlings()
		: base(null)
	{
	}
	public ArtikelOpslagHandlings(DbTable decorated)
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

	public long ArtikelOpslagID
	{
		get => FieldGetLI(nameof(ArtikelOpslagID));
		set => FieldPut(nameof(ArtikelOpslagID), value);
	}

	public short HandlingCode
	{
		get => FieldGetSI(nameof(HandlingCode));
		set => FieldPut(nameof(HandlingCode), value);
	}

	public int PriceConfigType
	{
		get => FieldGetI(nameof(PriceConfigType));
		set => FieldPut(nameof(PriceConfigType), value);
	}

	#endregion

	#region Add order and seek methods

	public bool SetOrderFast_primarykey()
	{
		return SetOrderFast("primarykey");
	}

	public bool SetOrderFast_ArtikelOpslagID()
	{
		return SetOrderFast("ArtikelOpslagID");
	}

	public bool Seek_primarykey(object? id)
	{
		SetOrderFast("primarykey");
		return SeekIgnoreNullValues("id", id);
	}

	/// <summary>
	/// artikelopslagid is a required long, while handlingcode is an optional short that is passed
	/// as null when omitted.
	/// </summary>
	public bool Seek_ArtikelOpslagID(long artikelopslagid, short? handlingcode = default)
	{
		SetOrderFast("ArtikelOpslagID");
		return SeekIgnoreNullValues("artikelopslagid", artikelopslagid, "handlingcode", handlingcode);
	}

	#endregion

	#region Add enums


	#endregion
}
