/*
 * Sets up the DOOSINH table for the data layer. InitFields creates the column objects, and
 * InitRelations, GetPrimaryKey, InitConstraints and InitIndexes then read those same members, so
 * the fields must be assigned first or those methods receive null. A row is identified by the
 * KOPPEL and BARCODE pair, which is also a unique constraint and the KOPPELBAR index. KOPPEL joins
 * to VERPAKKING.ID, while BARCODE joins to order rows, scanned barcodes and cube scans, so one row
 * ties a packing entry to an order barcode.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Linq;
using System;
using System.Linq;
using System.Linq.Expressions;
using Attribute = Pelvirel.Data.Meta.AttributeAttribute;

namespace ZenviLio {
  /// <summary>
  /// Inpakken: Doos(2/3)
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Pelvirel", "10000")]
  [global::Pelvirel.Data.Meta.AttributeAttribute("Description", "Inpakken: Doos(2/3)")]
  public class DOOSINH:Table<DOOSINH> {
		/// <summary>
		/// The relation fields stay null until InitRelations assigns them; nothing in the
		/// constructor sets them.
		/// </summary>
		public Relation Verpakking;
		public Relation Orderreg;
		public Relation HOrder;
		public Relation XOrder;
		public Relation ScannedBarcodes;
		public Relation KubusBarcodes;
		public Relation Fust;
		public FieldLong EXKOPPEL;
		public FieldLong EXBARCODE;
		public FieldLong KOPPEL;
		public FieldLong BARCODE;
		public FieldInteger DOOSNR;
		public FieldInteger FUSTAANTAL;
		public FieldInteger AANTAL;
		public FieldString FUSTCOD;
		public FieldInteger VOLGNR;
		public FieldString GPBRIEFNR;
		public FieldString BRIEFNR;
		public FieldInteger LABELS;
		public FieldBoolean LABPRINT;
		public FieldString VOLGLET;
		public FieldString VERKCOD;
		public FieldDateTime INPAKDAT;
		public FieldDouble TOTINK2;
		public FieldDate VEILDATUM;
		public FieldString OPMERKING;
		public FieldString BRIEFNROLD;
		public FieldInteger KOWADIAANT;
		public FieldDateTime KOWADISENT;
		public FieldString KOWADIUSER;
		public FieldString FUSTPART;
		public FieldInteger FUSTGEWICHT;
		public FieldString CONCODE;
		public FieldDateTime REFDATETIME;
		public FieldString DELSTUDESC;
		public FieldDouble VOLUME;
		/// <summary>
		/// PKEY is an auto-increment column but is not part of the primary key, which is KOPPEL
		/// plus BARCODE; it has its own PKEY index for lookups by that value.
		/// </summary>
		public Field PKEY;
		public FieldShort GemaaktDoorActie;
		public FieldString WmsZone;
		public FieldLong TrackTraceId;
		public FieldInteger WmsAantalStuksIngepakt;
		public FieldLong CBarcode;
		public FieldString LevCod;
		public FieldString FulfillmentRequestId;
		public IndexBTree _KOPPEL;
		public IndexBTree _KOPPELBAR;
		public IndexBTree _BARCODE;
		public IndexBTree _DOOSNR;
		public IndexBTree _BRIEF;
		public IndexBTree _BRIEFLET;
		public IndexBTree _EXKOPPEL;
		public IndexBTree _PKEY;
		
		public DOOSINH() {
			Name = "DOOSINH";
			// The third argument is a filter that picks rows whose barcode also appears in
			// _horder_barcodes.
			SetExportDebug(false,7,"barcode in (select barcode from _horder_barcodes)");
		}
		public override void InitRelations() {
			Verpakking = this.RelationToOne<VERPAKKING>("Verpakking")
				.WithSourceKeys(KOPPEL)
				.WithTargetKeys(a => a.ID);
			// Orderreg, HOrder and XOrder are all to-one joins on BARCODE. Only the KOPPEL and
			// BARCODE pair is unique here, so several DOOSINH rows with different KOPPEL values
			// can point at the same order row.
			Orderreg = this.RelationToOne<ORDERREG>("Orderreg")
				.WithSourceKeys(BARCODE)
				.WithTargetKeys(a => a.BARCODE);
			HOrder = this.RelationToOne<HORDER>("HOrder")
				.WithSourceKeys(BARCODE)
				.WithTargetKeys(a => a.BARCODE);
			XOrder = this.RelationToOne<XORDER>("XOrder")
				.WithSourceKeys(BARCODE)
				.WithTargetKeys(x => x.BARCODE);
			// ScannedBarcodes and KubusBarcodes are to-many joins: one BARCODE matches every
			// BARCODES row with that FKEY and every KubusBarcodeScan row with that XorderBarcode.
			ScannedBarcodes = this.RelationToMany<BARCODES>("ScannedBarcodes")
				.WithSourceKeys(BARCODE)
				.WithTargetKeys(b => b.FKEY);
			KubusBarcodes = this.RelationToMany<KubusBarcodeScan>("KubusBarcodes")
				.WithSourceKeys(BARCODE)
				.WithTargetKeys(k => k.XorderBarcode);
			// Unlike the other relations, Fust names only a source key, FUSTCOD, and no target
			// key.
			Fust = this.RelationToOne<FUST>("Fust")
				.WithSourceKeys(FUSTCOD);
		}
		public override Field[] GetPrimaryKey() {
			return new Field[] {
				KOPPEL,BARCODE				
			};
		}
		public override void InitConstraints() {
			// The unique constraint covers the same pair as the primary key, so a second row with
			// an equal KOPPEL and BARCODE pair breaks it.
			this.AddUniqueConstraint(KOPPEL,BARCODE);
		}
		
		public override void InitFields() {
			EXKOPPEL=this.Long("EXKOPPEL",null);
			EXBARCODE=this.Long("EXBARCODE",null);
			KOPPEL=this.Long("KOPPEL",null);
			BARCODE=this.Long("BARCODE",null);
			DOOSNR=this.Integer("DOOSNR",null);
			FUSTAANTAL=this.Integer("FUSTAANTAL",null);
			AANTAL=this.Integer("AANTAL",null);
			FUSTCOD=this.String("FUSTCOD",6,null);
			VOLGNR=this.Integer("VOLGNR",null);
			GPBRIEFNR=this.String("GPBRIEFNR",6,null);
			BRIEFNR=this.String("BRIEFNR",6,null);
			LABELS=this.Integer("LABELS",null);
			LABPRINT=this.Boolean("LABPRINT",null);
			VOLGLET=this.String("VOLGLET",1,null);
			VERKCOD=this.String("VERKCOD",6,null);
			INPAKDAT=this.DateTime("INPAKDAT",null);
			TOTINK2=this.Double("TOTINK2",5,null);
			VEILDATUM=this.Date("VEILDATUM",null);
			OPMERKING=this.String("OPMERKING",100,null);
			BRIEFNROLD=this.String("BRIEFNROLD",6,null);
			KOWADIAANT=this.Integer("KOWADIAANT",null);
			KOWADISENT=this.DateTime("KOWADISENT",null);
			KOWADIUSER=this.String("KOWADIUSER",8,null);
			FUSTPART=this.String("FUSTPART",6,null);
			FUSTGEWICHT=this.Integer("FUSTGEWICHT",null);
			CONCODE=this.String("CONCODE",3,null);
			REFDATETIME=this.DateTime("REFDATETIME",null);
			DELSTUDESC=this.String("DELSTUDESC",20,null);
			VOLUME=this.Double("VOLUME",5,null);
			PKEY=this.Field("PKEY",DbFieldType.AutoIncrement,0,0,null);
			GemaaktDoorActie=this.Short("GemaaktDoorActie",null);
			WmsZone=this.String("WmsZone",1,null);
			TrackTraceId=this.Long("TrackTraceId",null);
			WmsAantalStuksIngepakt=this.Integer("WmsAantalStuksIngepakt",null);
			CBarcode=this.Long("CBarcode",null);
			LevCod=this.String("LevCod",6,null);
			FulfillmentRequestId=this.String("FulfillmentRequestId",36,null);
		}
		public override void InitIndexes() {
			// Entries sort by KOPPEL, then by VOLGNR. Rows for KOPPEL 12 stored with VOLGNR 3, 1
			// and 2 are read back through this index as 1, 2, 3.
			_KOPPEL=this.Index("KOPPEL").
				_(KOPPEL,Direction.Ascending).
				_(VOLGNR,Direction.Ascending);
			_KOPPELBAR=this.Index("KOPPELBAR").
				_(KOPPEL,Direction.Ascending).
				_(BARCODE,Direction.Ascending);
			// BARCODE leads this index, so all rows for one barcode sit together, ordered by
			// DOOSNR.
			_BARCODE=this.Index("BARCODE").
				_(BARCODE,Direction.Ascending).
				_(DOOSNR,Direction.Ascending);
			_DOOSNR=this.Index("DOOSNR").
				_(DOOSNR,Direction.Ascending);
			_BRIEF=this.Index("BRIEF").
				_(BRIEFNR,Direction.Ascending).
				_(VOLGNR,Direction.Ascending);
			_BRIEFLET=this.Index("BRIEFLET").
				_(BRIEFNR,Direction.Ascending).
				_(VOLGLET,Direction.Ascending);
			// EXKOPPEL and EXBARCODE are indexed as a pair, in the same order that KOPPELBAR uses
			// for KOPPEL and BARCODE.
			_EXKOPPEL=this.Index("EXKOPPEL").
				_(EXKOPPEL,Direction.Ascending).
				_(EXBARCODE,Direction.Ascending);
			_PKEY=this.Index("PKEY").
				_(PKEY,Direction.Ascending);
		}
	}
}
