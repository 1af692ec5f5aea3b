/*
 * Maps a calendar day row onto typed properties of a wrapped Pelvirel.DbTable: BestCod, BestSub,
 * the VliegDatum and OrdDat dates and a temporary shipment number. It offers seeks on a primary
 * key and on a four-part index.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class BestelKalenderDagGegevens : DecoratedDbTable, IStronglyTypedDbTable
{
    public BestelKalenderDagGegevens() : base(decorated: null)
    {
    }
    public BestelKalenderDagGegevens(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

	public Int64 Id { get => FieldGetLI("Id"); set => FieldPut("Id", value); }
	public string BestCod { get => FieldGetC("BestCod"); set => FieldPut("BestCod", value); }
	public string BestSub { get => FieldGetC("BestSub"); set => FieldPut("BestSub", value); }
	public DateTime VliegDatum { get => FieldGetD("VliegDatum"); set => FieldPut("VliegDatum", value); }
	public DateTime OrdDat { get => FieldGetD("OrdDat"); set => FieldPut("OrdDat", value); }
	public string TijdelijkShipmentnummer { get => FieldGetC("TijdelijkShipmentnummer"); set => FieldPut("TijdelijkShipmentnummer", value); }

	public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");
	public bool SetOrderFast_BestCodBestSubDat() => SetOrderFast("BestCodBestSubDat");

    /// <summary>
    /// Takes the id as object and hands it to the seek unchanged, so no conversion to the Int64 Id
    /// type happens here.
    /// </summary>
    public bool Seek_primarykey(object id)
    {
        SetOrderFast("primarykey");
        return SeekIgnoreNullValues(
            "id", id
        );
    }
    /// <summary>
    /// Only bestcod is required; bestsub, vliegdatum and orddat default to null and are passed in
    /// that order after it.
    /// </summary>
    public bool Seek_BestCodBestSubDat(SeekString bestcod, SeekString? bestsub = null, DateTime? vliegdatum = null, DateTime? orddat = null)
    {
        SetOrderFast("BestCodBestSubDat");
        return SeekIgnoreNullValues(
            "bestcod", bestcod,
            "bestsub", bestsub,
            "vliegdatum", vliegdatum,
            "orddat", orddat
        );
    }
}
