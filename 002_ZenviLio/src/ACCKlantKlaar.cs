/*
 * Describes a table named ACCKlantKlaar whose rows are keyed by the long ID column, which is both
 * the primary key and the only index. InitFields creates the columns. InitRelations then uses the
 * Barcode field to link each row to an ORDERREG row and to an HORDER row through their BARCODE
 * columns. InitIndexes reads ID, so both of these hooks depend on InitFields having run first.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{
	public class ACCKlantKlaar : Table<ACCKlantKlaar>
	{
		public Relation OrderReg;
		public Relation HOrder;

		public FieldLong ID;
		public FieldString DebNr;
		public FieldString OrdNr;
		public FieldString VoorCod;
		public FieldLong Barcode;
		public FieldLong VPartijNr;
		public FieldString Product;
		public FieldString Locatie;
		public FieldInteger TotaalAantal;
		public FieldString KarLocatie;
		public FieldInteger TransportRouteID;
		public FieldTime TransportRouteVertrek;
		public FieldDateTime BPIScanTijd;
		public FieldDateTime KlantKlaarTijdstip;
		public FieldString KlantKlaarUser;
		public FieldDateTime AfhandelTijdstip;
		public FieldString AfhandelUser;
		public FieldBoolean Afgehandeld;
		public FieldShort AfhandelActie;
		public FieldString EmployeeId;
		public FieldInteger KiesLijstId;

		public IndexBTree _ID;

		public ACCKlantKlaar() : base()
		{
			this.Name = "ACCKlantKlaar";
		}

		/// <summary>
		/// This override makes ID the only primary key column. The _ID index built in InitIndexes
		/// covers the same column.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { this.ID };
		}

		public override void InitFields()
		{
			this.ID = this.Long("ID", null, 356);
			this.DebNr = this.String("DebNr", 6);
			this.OrdNr = this.String("OrdNr", 6);
			this.VoorCod = this.String("VoorCod", 10);
			this.Barcode = this.Long("Barcode", null, null);
			this.VPartijNr = this.Long("VPartijNr", null, null);
			this.Product = this.String("Product", 50);
			// The width comes from GlobalSettings.LocatieLengte and not from a literal like the
			// other string columns use. The length of this column therefore follows that setting.
			this.Locatie = this.String("Locatie", GlobalSettings.LocatieLengte);
			this.TotaalAantal = this.Integer("TotaalAantal", null, null);
			this.KarLocatie = this.String("KarLocatie", 20);
			this.TransportRouteID = this.Integer("TransportRouteID", null, null);
			this.TransportRouteVertrek = this.Time("TransportRouteVertrek");
			this.BPIScanTijd = this.DateTime("BPIScanTijd");
			this.KlantKlaarTijdstip = this.DateTime("KlantKlaarTijdstip");
			this.KlantKlaarUser = this.String("KlantKlaarUser", 8);
			this.AfhandelTijdstip = this.DateTime("AfhandelTijdstip");
			this.AfhandelUser = this.String("AfhandelUser", 8);
			this.Afgehandeld = this.Boolean("Afgehandeld");
			this.AfhandelActie = this.Short("AfhandelActie");
			this.EmployeeId = this.String("EmployeeId", 6);
			this.KiesLijstId = this.Integer("KiesLijstId", null, null);
		}

		public override void InitRelations()
		{
			// OrderReg and HOrder share the source key Barcode, so one barcode value is matched
			// against ORDERREG and against HORDER at the same time.
			this.OrderReg = this.RelationToOne<ORDERREG>("OrderReg").WithSourceKeys(this.Barcode).WithTargetKeys(o => o.BARCODE);
			this.HOrder = this.RelationToOne<HORDER>("HOrder").WithSourceKeys(this.Barcode).WithTargetKeys((h) => h.BARCODE);
		}

		public override void InitIndexes()
		{
			this._ID = this.Index("ID", 0).@_(this.ID, Direction.Asc);
		}
	}
}
