/*
 * Maps the RetailPrijsLog table, whose rows hold four double columns and link columns that point
 * into several other tables. The constructor names the table and registers an export filter that
 * selects rows through those link columns. InitFields creates the eighteen columns, and
 * InitIndexes builds one composite index and one single-column index from them.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class RetailPrijsLog : Pelvirel.Data.Meta.Table<RetailPrijsLog>
	{
		public Pelvirel.Data.Meta.FieldLong VerdeelId;
		public Pelvirel.Data.Meta.FieldShort PrijsVeld;
		public Pelvirel.Data.Meta.FieldShort Stap;
		public Pelvirel.Data.Meta.FieldDouble BasisPrijs;
		public Pelvirel.Data.Meta.FieldDouble OpslagBedrag;
		public Pelvirel.Data.Meta.FieldDouble OpslagPercentage;
		public Pelvirel.Data.Meta.FieldDouble EindBedrag;
		public Pelvirel.Data.Meta.FieldInteger Volgorde;
		public Pelvirel.Data.Meta.FieldInteger LogKostenType;
		public Pelvirel.Data.Meta.FieldLong PrijsLogId;
		public Pelvirel.Data.Meta.FieldShort OpslagDebType;
		public Pelvirel.Data.Meta.FieldString OpslagDebNr;
		public Pelvirel.Data.Meta.FieldDateTime TimeStamp;
		public Pelvirel.Data.Meta.FieldString UserId;
		public Pelvirel.Data.Meta.FieldLong BestVerdId;
		public Pelvirel.Data.Meta.FieldLong PartijNr;
		public Pelvirel.Data.Meta.FieldLong XOrderBarcode;
		public Pelvirel.Data.Meta.FieldLong OrderRegBarcode;
		public Pelvirel.Data.Meta.IndexBTree _VerdeelId;
		public Pelvirel.Data.Meta.IndexBTree _PrijsLogId;
	
		public RetailPrijsLog()
		{
			Name = "RetailPrijsLog";
			// The filter keeps a row if any of its five link columns points at a VERDEEL,
			// BESTVERD, PARTIJ, XORDER or ORDERREG row whose creatie is at or after {0}. The same
			// placeholder appears in every subquery, so one value bounds all five. The column
			// pairs are not all alike: bestverdid is matched against BESTVERD.bestid, and both
			// barcode columns are matched against barcode.
			SetExportDebug(false, 30, "verdeelid IN (SELECT verdeelid FROM VERDEEL WHERE creatie >= {0}) OR bestverdid IN (SELECT bestid FROM BESTVERD WHERE creatie >= {0}) OR partijnr IN (SELECT partijnr FROM PARTIJ WHERE creatie >= {0}) OR xorderbarcode IN (SELECT barcode FROM XORDER WHERE creatie >= {0}) OR orderregbarcode IN (SELECT barcode FROM ORDERREG WHERE creatie >= {0})");
		}
	
		public override void InitFields()
		{
			VerdeelId = Long("VerdeelId");
			PrijsVeld = Short("PrijsVeld");
			Stap = Short("Stap");
			BasisPrijs = Double("BasisPrijs", 2);
			OpslagBedrag = Double("OpslagBedrag", 2);
			OpslagPercentage = Double("OpslagPercentage", 2);
			EindBedrag = Double("EindBedrag", 2);
			Volgorde = Integer("Volgorde");
			LogKostenType = Integer("LogKostenType");
			PrijsLogId = Long("PrijsLogId");
			OpslagDebType = Short("OpslagDebType");
			OpslagDebNr = String("OpslagDebNr", 8);
			TimeStamp = DateTime("TimeStamp");
			UserId = String("UserId", 8);
			BestVerdId = Long("BestVerdId");
			PartijNr = Long("PartijNr");
			XOrderBarcode = Long("XOrderBarcode");
			OrderRegBarcode = Long("OrderRegBarcode");
		}
	
		public override void InitIndexes()
		{
			// Despite its name, this index spans VerdeelId, PrijsVeld and Volgorde in that order.
			// Lookups by VerdeelId alone, or by VerdeelId plus PrijsVeld, can therefore use its
			// leading columns.
			_VerdeelId = Index("VerdeelId").@_(VerdeelId).@_(PrijsVeld).@_(Volgorde);
			_PrijsLogId = Index("PrijsLogId").@_(PrijsLogId);
		}
	}
}
