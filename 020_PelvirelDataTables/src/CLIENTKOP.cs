/*
 * Gives typed access to the columns of a decorated table's current record. Each property reads one
 * named column through the FieldGet call that matches its type and writes it back through
 * FieldPut. The SetOrderFast_ methods only switch the active order by name. Each Seek_ method
 * switches the order itself and then seeks with a key array, so a caller never has to set the
 * order first. After a seek, the order it chose stays active.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class CLIENTKOP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	/// <summary>
	/// Passes null as the decorated table; SetDecorated can attach one afterwards through Set.
	/// </summary>
	public CLIENTKOP() : base(null) {}

	public CLIENTKOP(Pelvirel.DbTable decorated) : base(decorated) {}

    /// <summary>
    /// Lets an instance made with the parameterless constructor receive its table later, or be
    /// pointed at another table.
    /// </summary>
    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public string DEBNR {
		get => FieldGetC("DEBNR");
		set => FieldPut("DEBNR", value);
	}

	public string ORDNR {
		get => FieldGetC("ORDNR");
		set => FieldPut("ORDNR", value);
	}

	public int MESSAGEID {
		get => FieldGetI("MESSAGEID");
		set => FieldPut("MESSAGEID", value);
	}

	public int MESSERIAL {
		get => FieldGetI("MESSERIAL");
		set => FieldPut("MESSERIAL", value);
	}

	public int CONSIGNID {
		get => FieldGetI("CONSIGNID");
		set => FieldPut("CONSIGNID", value);
	}

	public string CONSSTATUS {
		get => FieldGetC("CONSSTATUS");
		set => FieldPut("CONSSTATUS", value);
	}

	public string EXPSTATUS {
		get => FieldGetC("EXPSTATUS");
		set => FieldPut("EXPSTATUS", value);
	}

	public string XML {
		// XML is read with FieldGetMemo rather than FieldGetC, though its setter goes through the
		// same FieldPut as the string columns.
		get => FieldGetMemo("XML");
		set => FieldPut("XML", value);
	}

	public int ISSUERID {
		get => FieldGetI("ISSUERID");
		set => FieldPut("ISSUERID", value);
	}

	public bool INSPECT {
		get => FieldGetL("INSPECT");
		set => FieldPut("INSPECT", value);
	}

	public bool GEANNULEERD {
		get => FieldGetL("GEANNULEERD");
		set => FieldPut("GEANNULEERD", value);
	}

	public byte[] INFO {
		// INFO is the only byte-array column in this class, read with FieldGetB.
		get => FieldGetB("INFO");
		set => FieldPut("INFO", value);
	}

	public bool IsKetenExport {
		get => FieldGetL("IsKetenExport");
		set => FieldPut("IsKetenExport", value);
	}

	public string LandCode {
		get => FieldGetC("LandCode");
		set => FieldPut("LandCode", value);
	}

	public int KeurLocatie {
		get => FieldGetI("KeurLocatie");
		set => FieldPut("KeurLocatie", value);
	}

	public bool BevatKetenExport {
		get => FieldGetL("BevatKetenExport");
		set => FieldPut("BevatKetenExport", value);
	}

	public DateTime CreatieDatum {
		get => FieldGetTS("CreatieDatum");
		set => FieldPut("CreatieDatum", value);
	}

	public int ECertCertificaatModelType {
		get => FieldGetI("ECertCertificaatModelType");
		set => FieldPut("ECertCertificaatModelType", value);
	}

	public int ExtraProductionBatchID {
		get => FieldGetI("ExtraProductionBatchID");
		set => FieldPut("ExtraProductionBatchID", value);
	}

	public bool SetOrderFast_DEBORD()
	{
		return SetOrderFast("DEBORD");
	}

	public bool SetOrderFast_MESSAGEID()
	{
		return SetOrderFast("MESSAGEID");
	}

	public bool SetOrderFast_DEBORDGEANNULEERD()
	{
		return SetOrderFast("DEBORDGEANNULEERD");
	}

	public bool SetOrderFast_CreatieDatum()
	{
		return SetOrderFast("CreatieDatum");
	}

    /// <summary>
    /// The key goes in as name and value pairs in index order. A call with only debnr builds the
    /// six-entry array debnr, value, ordnr, null, ecertcertificaatmodeltype, null. The bool from
    /// switching the order is discarded, so the result is the seek's alone.
    /// </summary>
    public bool Seek_DEBORD(SeekString debnr, SeekString? ordnr = null, int? ecertcertificaatmodeltype = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBORD");
        return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr, "ecertcertificaatmodeltype", ecertcertificaatmodeltype });
    }
    public bool Seek_MESSAGEID(int messageid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("MESSAGEID");
        return SeekIgnoreNullValues(new object[] { "messageid", messageid });
    }
    /// <summary>
    /// The layout matches Seek_DEBORD, but the third part is the nullable bool geannuleerd. Passing
    /// false fills that slot with false, while leaving it out puts null there.
    /// </summary>
    public bool Seek_DEBORDGEANNULEERD(SeekString debnr, SeekString? ordnr = null, bool? geannuleerd = null)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("DEBORDGEANNULEERD");
        return SeekIgnoreNullValues(new object[] { "debnr", debnr, "ordnr", ordnr, "geannuleerd", geannuleerd });
    }
    public bool Seek_CreatieDatum(DateTime creatiedatum)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("CreatieDatum");
        return SeekIgnoreNullValues(new object[] { "creatiedatum", creatiedatum });
    }
}
