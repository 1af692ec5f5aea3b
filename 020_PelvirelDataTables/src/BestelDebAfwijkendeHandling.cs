using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over BestelDebAfwijkendeHandling, one handling code per partij and debiteur pair.
/// </summary>
public class BestelDebAfwijkendeHandling : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Constructed without a table; SetDecorated must be called before any field or seek is used.
    /// </summary>
    public BestelDebAfwijkendeHandling() : base(decorated: null)
    {
    }
    public BestelDebAfwijkendeHandling(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    /// <summary>
    /// Unique identity for the row.
    /// </summary>
	public Int32 Id { get => FieldGetI("Id"); set => FieldPut("Id", value); }
    /// <summary>
    /// Part of the logical key. Reference to the entire partij of the debiteur.
    /// </summary>
	public Int64 PartijNr { get => FieldGetLI("PartijNr"); set => FieldPut("PartijNr", value); }
    /// <summary>
    /// Part of the logical key. Reference to the debiteur number.
    /// </summary>
	public string DebNr { get => FieldGetC("DebNr"); set => FieldPut("DebNr", value); }
    /// <summary>
    /// Code for AfwijkendeHandling
    /// </summary>
	public Int16 HandlingCode { get => FieldGetSI("HandlingCode"); set => FieldPut("HandlingCode", value); }

	public bool SetOrderFast_ID() => SetOrderFast("ID");

    /// <summary>
    /// Looks up a row by its unique Id through the ID index; the index switch comes first because
    /// the seek uses the active order.
    /// </summary>
    public bool Seek_ID(Int32 id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(
            "id", id
        );
    }
}
