/*
 * Describes a table named ACCLEVBESTVERD. BESTID is its primary key, and nine to-one relations go
 * out from four of its columns. BESTID links to HBESTVERD, BESTVERD, PARTIJ and VERDEEL. VERDEELID
 * links to ORDERREG twice and to VERDEEL once. LEVCOD links to LEVER and ShipmentID to VERSCHEP.
 * InitRelations comes before InitFields in the source, but it passes the fields that InitFields
 * assigns as source keys. Any caller therefore has to run InitFields first, or those keys are
 * null.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ACCLEVBESTVERD : Table<ACCLEVBESTVERD>
	{
		public Relation HBestelling;
		public Relation Bestelling;
		public Relation Factuurregel;
		public Relation Verdeling;
		public Relation Leverancier;
		public Relation Shipment;
		public Relation VervolgPartij;
		public Relation VervolgVerdeel;
		public Relation OrderRegByVerdeelId;

		public FieldInteger BESTID;
		public FieldShort STATUS;
		public FieldString LEVCOD;
		public FieldInteger DEADLINENR;
		public FieldLong VERDEELID;
		public FieldDateTime DEADLINE;
		public FieldDateTime VERSTUURD;
		public FieldDateTime BEVESTIGD;
		public FieldString VERUSERID;
		public FieldString BEVUSERID;
		public FieldDate ORDDAT;
		public FieldMemo GRPOPMERK;
		public FieldDateTime DROPDATE;
		public FieldBoolean NOMAIL;
		public FieldInteger S1;
		public FieldInteger S2;
		public FieldInteger InhoudKolli;
		public FieldDouble Prijs;
		public FieldString ArtNr;
		public FieldString ArtOmschrijving;
		public FieldDouble Inkoopprijs;
		public FieldInteger Lengte;
		public FieldDouble TransportKostenPerSteel;
		public FieldDouble TotaalKostPrijs;
		public FieldShort KwekerAkkoordStatus;
		public FieldDateTime KwekerAkkoordStatusDatum;
		public FieldDouble BevestigingsPrijs;
		public FieldString HistorischeScancode;
		public FieldString TransporteurCode;
		public FieldLong LeverlocatieID;
		public FieldInteger LeverwijzeID;
		public FieldDouble BESTPRIJS;
		public FieldDouble BESTINKPRIJS;
		public FieldString Ladingdrager;
		public FieldDouble AfwijkendeKalePrijs;
		public FieldLong ShipmentID;
		public FieldBoolean CrossDock;
		public FieldShort TransportType;
		public FieldShort BestellingVerwerkingType;
		public FieldDateTime PrintDatum;
		public FieldString PrintUserId;
		public FieldInteger TransportWijzeID;
		public FieldDouble AfwijkendeKalePrijsInValuta;
		public FieldDateTime EstimatedDeliveryDate;
		public FieldShort FloridayStatus;
		public FieldLong OriginalBestelPartijNr;
		public FieldString FloridaySalesOrderId;
		public FieldGuid PurchaseOrderId;
		public FieldInteger BevestigingsKolli;
		public FieldString SharedBoxNo;
		public FieldString SharedBoxBarcode;
		public FieldString BestelpartijInkoperNr;

		public IndexBTree _ORDDAT;
		public IndexBTree _BESTID;
		public IndexBTree _STATUS;
		public IndexBTree _VERDEELID;

		public ACCLEVBESTVERD() : base()
		{
			this.Name = "ACCLEVBESTVERD";
		}

		/// <summary>
		/// BESTID alone forms the primary key, and the _BESTID index covers the same single column.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { this.BESTID };
		}

		public override void InitRelations()
		{
			// HBestelling and Bestelling both join BESTID to BESTID, on HBESTVERD and on BESTVERD.
			// A single BESTID value is therefore looked up in both tables.
			this.HBestelling = this.RelationToOne<HBESTVERD>("HBestelling").WithSourceKeys(this.BESTID).WithTargetKeys((b) => b.BESTID);
			this.Bestelling = this.RelationToOne<BESTVERD>("Bestelling").WithSourceKeys(this.BESTID).WithTargetKeys((b) => b.BESTID);
			// Factuurregel and OrderRegByVerdeelId have the same target table, source key and
			// target key. They differ only in the WithIgnoreFKeyDefaultValue call, which Verdeling
			// and Shipment also make and OrderRegByVerdeelId does not.
			this.Factuurregel = this.RelationToOne<ORDERREG>("Factuurregel").WithSourceKeys(this.VERDEELID).WithTargetKeys((o) => o.VERDEELID).WithIgnoreFKeyDefaultValue();
			this.Verdeling = this.RelationToOne<VERDEEL>("Verdeling").WithSourceKeys(this.VERDEELID).WithTargetKeys((v) => v.VERDEELID).WithIgnoreFKeyDefaultValue();
			// Leverancier and Shipment give only source keys, LEVCOD and ShipmentID. No target
			// column is named here, so the matching column on LEVER and VERSCHEP is not chosen in
			// this class.
			this.Leverancier = this.RelationToOne<LEVER>("Leverancier").WithSourceKeys(this.LEVCOD);
			this.Shipment = this.RelationToOne<VERSCHEP>("Shipment").WithSourceKeys(this.ShipmentID).WithIgnoreFKeyDefaultValue();
			// VervolgPartij and VervolgVerdeel join on BESTID into PARTIJ and VERDEEL. VERDEEL is
			// therefore reached two ways: by BESTID here and by VERDEELID through Verdeling.
			this.VervolgPartij = this.RelationToOne<PARTIJ>("VervolgPartij").WithSourceKeys(this.BESTID).WithTargetKeys((e) => e.BESTID);
			this.VervolgVerdeel = this.RelationToOne<VERDEEL>("VervolgVerdeel").WithSourceKeys(this.BESTID).WithTargetKeys((e) => e.BESTID);
			this.OrderRegByVerdeelId = this.RelationToOne<ORDERREG>("OrderRegByVerdeelId").WithSourceKeys(this.VERDEELID).WithTargetKeys((e) => e.VERDEELID);
		}

		/// <summary>
		/// The assignments follow the member declaration order, except that EstimatedDeliveryDate,
		/// TransportWijzeID, FloridayStatus and AfwijkendeKalePrijsInValuta are created in a
		/// different order. Each declared member is still assigned exactly once.
		/// </summary>
		public override void InitFields()
		{
			this.BESTID = this.Integer("BESTID");
			this.STATUS = this.Short("STATUS");
			this.LEVCOD = this.String("LEVCOD", 6);
			this.DEADLINENR = this.Integer("DEADLINENR");
			this.VERDEELID = this.Long("VERDEELID");
			this.DEADLINE = this.DateTime("DEADLINE");
			this.VERSTUURD = this.DateTime("VERSTUURD");
			this.BEVESTIGD = this.DateTime("BEVESTIGD");
			this.VERUSERID = this.String("VERUSERID", 8);
			this.BEVUSERID = this.String("BEVUSERID", 8);
			this.ORDDAT = this.Date("ORDDAT");
			this.GRPOPMERK = this.Memo("GRPOPMERK");
			this.DROPDATE = this.DateTime("DROPDATE");
			this.NOMAIL = this.Boolean("NOMAIL");
			this.S1 = this.Integer("S1");
			this.S2 = this.Integer("S2");
			this.InhoudKolli = this.Integer("InhoudKolli");
			this.Prijs = this.Double("Prijs", 2);
			this.ArtNr = this.String("ArtNr", 10);
			this.ArtOmschrijving = this.String("ArtOmschrijving", 50);
			this.Inkoopprijs = this.Double("Inkoopprijs", 2);
			this.Lengte = this.Integer("Lengte");
			this.TransportKostenPerSteel = this.Double("TransportKostenPerSteel", 2);
			this.TotaalKostPrijs = this.Double("TotaalKostPrijs", 2);
			this.KwekerAkkoordStatus = this.Short("KwekerAkkoordStatus");
			this.KwekerAkkoordStatusDatum = this.DateTime("KwekerAkkoordStatusDatum");
			this.BevestigingsPrijs = this.Double("BevestigingsPrijs", 2);
			this.HistorischeScancode = this.String("HistorischeScancode", 25);
			this.TransporteurCode = this.String("TransporteurCode", 6);
			this.LeverlocatieID = this.Long("LeverlocatieID");
			this.LeverwijzeID = this.Integer("LeverwijzeID");
			this.BESTPRIJS = this.Double("BESTPRIJS", 2);
			this.BESTINKPRIJS = this.Double("BESTINKPRIJS", 2);
			this.Ladingdrager = this.String("Ladingdrager", 6);
			this.AfwijkendeKalePrijs = this.Double("AfwijkendeKalePrijs", 2);
			this.ShipmentID = this.Long("ShipmentID");
			this.CrossDock = this.Boolean("CrossDock");
			this.TransportType = this.Short("TransportType");
			this.BestellingVerwerkingType = this.Short("BestellingVerwerkingType");
			this.PrintDatum = this.DateTime("PrintDatum");
			this.PrintUserId = this.String("PrintUserId", 8);
			this.EstimatedDeliveryDate = this.DateTime("EstimatedDeliveryDate");
			this.TransportWijzeID = this.Integer("TransportWijzeID");
			this.FloridayStatus = this.Short("FloridayStatus");
			this.AfwijkendeKalePrijsInValuta = this.Double("AfwijkendeKalePrijsInValuta", 2);
			this.OriginalBestelPartijNr = this.Long("OriginalBestelPartijNr");
			this.FloridaySalesOrderId = this.String("FloridaySalesOrderId", 36);
			this.PurchaseOrderId = this.Guid("PurchaseOrderId");
			this.BevestigingsKolli = this.Integer("BevestigingsKolli");
			this.SharedBoxNo = this.String("SharedBoxNo", 10);
			this.SharedBoxBarcode = this.String("SharedBoxBarcode", 12);
			this.BestelpartijInkoperNr = this.String("BestelpartijInkoperNr", 2);
		}

		public override void InitIndexes()
		{
			// _ORDDAT and _STATUS index the same two columns in opposite order. Either ORDDAT or
			// STATUS can lead a lookup, with the other column as the second key.
			this._ORDDAT = this.Index("ORDDAT", 0).@_(this.ORDDAT, Direction.Asc).@_(this.STATUS, Direction.Asc);
			this._BESTID = this.Index("BESTID", 0).@_(this.BESTID, Direction.Asc);
			this._STATUS = this.Index("STATUS", 0).@_(this.STATUS, Direction.Asc).@_(this.ORDDAT, Direction.Asc);
			// VERDEELID has its own single-column index, on the same column that the three
			// VERDEELID relations use as their source key.
			this._VERDEELID = this.Index("VERDEELID", 0).@_(this.VERDEELID, Direction.Asc);
		}
	}
}
