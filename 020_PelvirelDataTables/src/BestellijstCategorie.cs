/*
 * Maps an order list category, an Int16 ID with a description, onto a wrapped Pelvirel.DbTable and
 * seeks it by ID.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class BestellijstCategorie : DecoratedDbTable, IStronglyTypedDbTable
{
    public BestellijstCategorie() : base(decorated: null)
    {
    }
    public BestellijstCategorie(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

	public Int16 ID { get => FieldGetSI("ID"); set => FieldPut("ID", value); }
	public string Omschrijving { get => FieldGetC("Omschrijving"); set => FieldPut("Omschrijving", value); }

	public bool SetOrderFast_ID() => SetOrderFast("ID");

    /// <summary>
    /// The Int16 parameter matches the type of the ID property, which is read with FieldGetSI.
    /// </summary>
    public bool Seek_ID(Int16 id)
    {
        SetOrderFast("ID");
        return SeekIgnoreNullValues(
            "id", id
        );
    }
}
