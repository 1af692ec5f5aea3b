/*
 * Typed view of a register table keyed by a long Id. It holds long VPartijNr and PartijNr columns,
 * a LandCode, dates, a status and counters. Five orders can be selected. Each Seek_ method
 * switches to its order before seeking, so any earlier order is replaced. Seek_VPartijNrLandCode
 * is the only seek with a second, optional key part.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class ClientExportKetenRegister : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public ClientExportKetenRegister() : base(null) {}

	public ClientExportKetenRegister(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public long Id {
		get => FieldGetLI("Id");
		set => FieldPut("Id", value);
	}

	public long VPartijNr {
		get => FieldGetLI("VPartijNr");
		set => FieldPut("VPartijNr", value);
	}

	public string LandCode {
		get => FieldGetC("LandCode");
		set => FieldPut("LandCode", value);
	}

	public string ClientExportKeuringReferentie {
		get => FieldGetC("ClientExportKeuringReferentie");
		set => FieldPut("ClientExportKeuringReferentie", value);
	}

	/// <summary>
	/// ClientExportKeuringDatum is read with FieldGetD, unlike the other DateTime columns here,
	/// which use FieldGetTS.
	/// </summary>
	public DateTime ClientExportKeuringDatum {
		get => FieldGetD("ClientExportKeuringDatum");
		set => FieldPut("ClientExportKeuringDatum", value);
	}

	public string ClientExportKeuringUserId {
		get => FieldGetC("ClientExportKeuringUserId");
		set => FieldPut("ClientExportKeuringUserId", value);
	}

	public DateTime ClientExportGoedKeuringsDatum {
		get => FieldGetTS("ClientExportGoedKeuringsDatum");
		set => FieldPut("ClientExportGoedKeuringsDatum", value);
	}

	public long PartijNr {
		get => FieldGetLI("PartijNr");
		set => FieldPut("PartijNr", value);
	}

	public bool IsExpired {
		get => FieldGetL("IsExpired");
		set => FieldPut("IsExpired", value);
	}

	/// <summary>
	/// Status is a short read with FieldGetSI; the shown code gives no meaning to its values.
	/// </summary>
	public short Status {
		get => FieldGetSI("Status");
		set => FieldPut("Status", value);
	}

	public DateTime ExpiryDate {
		get => FieldGetTS("ExpiryDate");
		set => FieldPut("ExpiryDate", value);
	}

	public int ConsigmentID {
		get => FieldGetI("ConsigmentID");
		set => FieldPut("ConsigmentID", value);
	}

	public int AantalIngeschoten {
		get => FieldGetI("AantalIngeschoten");
		set => FieldPut("AantalIngeschoten", value);
	}

	public DateTime CreatieDatum {
		get => FieldGetTS("CreatieDatum");
		set => FieldPut("CreatieDatum", value);
	}

	public int AantalZendingIngeschoten {
		get => FieldGetI("AantalZendingIngeschoten");
		set => FieldPut("AantalZendingIngeschoten", value);
	}

	public int ExtraProductionBatchID {
		get => FieldGetI("ExtraProductionBatchID");
		set => FieldPut("ExtraProductionBatchID", value);
	}

	public bool SetOrderFast_Id()
	{
		return SetOrderFast("Id");
	}

	/// <summary>
	/// Selects the two-part order over VPartijNr and LandCode, as opposed to
	/// SetOrderFast_VPartijNr, which selects the single-column order.
	/// </summary>
	public bool SetOrderFast_VPartijNrLandCode()
	{
		return SetOrderFast("VPartijNrLandCode");
	}

	public bool SetOrderFast_VPartijNr()
	{
		return SetOrderFast("VPartijNr");
	}

	public bool SetOrderFast_ClientExportKeuringDatum()
	{
		return SetOrderFast("ClientExportKeuringDatum");
	}

	public bool SetOrderFast_ExpiryDate()
	{
		return SetOrderFast("ExpiryDate");
	}

    public bool Seek_Id(long id)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("Id");
        return SeekIgnoreNullValues(new object[] { "id", id });
    }
    /// <summary>
    /// With landcode left null, the array is vpartijnr, value, landcode, null. With a code given,
    /// both slots are filled. The order switched to is VPartijNrLandCode in both cases.
    /// </summary>
    public bool Seek_VPartijNrLandCode(long vpartijnr, SeekString? landcode = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("VPartijNrLandCode");
        return SeekIgnoreNullValues(new object[] { "vpartijnr", vpartijnr, "landcode", landcode });
    }
    /// <summary>
    /// Keys on vpartijnr alone under the VPartijNr order. Seek_VPartijNrLandCode without a land
    /// code uses the other order and an extra null slot.
    /// </summary>
    public bool Seek_VPartijNr(long vpartijnr)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("VPartijNr");
        return SeekIgnoreNullValues(new object[] { "vpartijnr", vpartijnr });
    }
    /// <summary>
    /// The key is the whole DateTime as passed, time part included; nothing here trims it before
    /// the seek.
    /// </summary>
    public bool Seek_ClientExportKeuringDatum(DateTime clientexportkeuringdatum)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("ClientExportKeuringDatum");
        return SeekIgnoreNullValues(new object[] { "clientexportkeuringdatum", clientexportkeuringdatum });
    }
    /// <summary>
    /// Switches to the ExpiryDate order and seeks with the DateTime as given. The ExpiryDate order
    /// stays active afterwards.
    /// </summary>
    public bool Seek_ExpiryDate(DateTime expirydate)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("ExpiryDate");
        return SeekIgnoreNullValues(new object[] { "expirydate", expirydate });
    }
}
