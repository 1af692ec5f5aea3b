/*
 * Maps the InpaktafelIndeling table. InitFields builds eleven columns, with an auto-valued long ID
 * as the primary key. InitRelations joins XOrderBarcode to XORDER.BARCODE and DebNr to DEBITEUR,
 * and InitIndexes adds a B-tree on ID plus a composite one on ID and Creatie. Relations and
 * indexes use the field handles that InitFields sets, so it must run before them.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
	public class InpaktafelIndeling : Table<InpaktafelIndeling>
	{
		public Relation Xorder; // pdm.dmrel_x
		public Relation Customer; // pdm.dmrel_x_1
		
		// 'ID' /ID/ [2, 8]    511 115 100 000 000 000 000 000
		public FieldLong ID;
		
		// 'INPAKTAFELNUMMER' /ID/ [4]    511 115 100 000 000 000 000 000
		public FieldInteger InpakTafelNummer;
		
		// 'XORDERBARCODE' /ID/ [8]    511 115 100 000 000 000 000 000
		public FieldLong XOrderBarcode;
		
		//    1 115 c00 000
		public FieldInteger AantalStelen;
		
		//    1 115 c00 000
		public FieldString DebNr;
		
		//    1 115 c00 000
		public FieldString OrdNr;
		
		//    1 115 c00 000
		public FieldDateTime Creatie;
		
		//    1 115 c00 000
		public FieldString VerkoperCode;
		
		//    1 115 c00 000
		public FieldBoolean Ingepakt;
		
		//    1 115 c00 000
		public FieldString GescandeBarcode;
		
		//    1 115 c00 000
		public FieldInteger AantalIngepakt;
		
		public IndexBTree _ID; // pdm.dmind_0
		public IndexBTree _TafelCreatie; // pdm.dmind_1
		
		public InpaktafelIndeling() : base()
		{
			this.Name = "InpaktafelIndeling";
		}
		
		/// <summary>
		/// The key is the single ID column, so two rows with the same XOrderBarcode or
		/// InpakTafelNummer are not kept apart by it.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] {
				ID
			};
		}
		
		public override void InitRelations()
		{
			#pragma warning disable 162
			// Matches each row's XOrderBarcode against BARCODE on XORDER; RelationToOne declares
			// at most one XORDER row per row here.
			Xorder = RelationToOne<XORDER>(
				alias: "Xorder",
				name: null).
				WithSourceKeys(
					XOrderBarcode
				).
				WithTargetKeys(
					x => x.BARCODE
				);
			
			Customer = RelationToOne<DEBITEUR>(
				alias: "Customer",
				name: null).
				WithSourceKeys(
					DebNr
				);
			#pragma warning restore 162
		}
		
		public override void InitFields()
		{
			// 'ID' /ID/ [2, 8]
			this.ID = this.Long("ID", autoValueType: 313);
			// 'INPAKTAFELNUMMER' /ID/ [4]
			this.InpakTafelNummer = this.Integer("InpakTafelNummer");
			// 'XORDERBARCODE' /ID/ [8]
			this.XOrderBarcode = this.Long("XOrderBarcode");
			// Lengths set here are DebNr 6, OrdNr 10, VerkoperCode 6 and GescandeBarcode 30
			// characters; none of these columns gets a default or NotNull flag.
			this.AantalStelen = this.Integer("AantalStelen");
			this.DebNr = this.String("DebNr", length:  6);
			this.OrdNr = this.String("OrdNr", length: 10);
			this.Creatie = this.DateTime("Creatie");
			this.VerkoperCode = this.String("VerkoperCode", length: 6);
			this.Ingepakt = this.Boolean("Ingepakt");
			this.GescandeBarcode = this.String("GescandeBarcode", length: 30);
			this.AantalIngepakt = this.Integer("AantalIngepakt");
		}
		
		public override void InitIndexes()
		{
			_ID = Index("ID")
				._(ID);
			
			_TafelCreatie = Index("TafelCreatie")
				._(ID)
				._(Creatie);
		}
	}
}
