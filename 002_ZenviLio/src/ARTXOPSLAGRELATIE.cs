/*
 * Describes the ARTXOPSLAGRELATIE table: child rows of ARTXOPSLAGKP that each carry an XCODE, a
 * SORTWAARDE and an OrderNo position. Its to-one relation mirrors the head's to-many relation over
 * the same key pair, ARTXOPSLAGKOPID to ID.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class ARTXOPSLAGRELATIE : Table<ARTXOPSLAGRELATIE>
	{
		// Velden
		public FieldPrimaryKey ID;
		public FieldInteger? ARTXOPSLAGKOPID;
		public FieldString? XCODE;
		public FieldString? SORTWAARDE;
		public FieldInteger? OrderNo;
		
		// Indexen
		public IndexBTree _KopIDOrderNo;

		// Relaties
		public Relation ARTXOPSLAGKOPIDTABLE;
		
		public ARTXOPSLAGRELATIE()
		{
			Name = "ARTXOPSLAGRELATIE";
		}
		public override Field[] GetPrimaryKey()
		{
			return [ID]; 
		}
		public override void InitFields()
		{
			this.ID = this.PrimaryKeyAndIndex("ID");
			this.ARTXOPSLAGKOPID = this.Integer("ARTXOPSLAGKOPID");
			this.XCODE = this.String("XCODE", 3);
			this.SORTWAARDE = this.String("SORTWAARDE", 6);
			this.OrderNo = this.Integer("OrderNo");
		}
        public override void InitRelations()
        {
            this.ARTXOPSLAGKOPIDTABLE = this.RelationToOne<ARTXOPSLAGKP>("ARTXOPSLAGKOPIDTABLE")
			.WithSourceKeys(this.ARTXOPSLAGKOPID)
			.WithTargetKeys(s => s.ID);
        }
	
		public override void InitIndexes() 
		{
			// Orders child rows by head and then by OrderNo, so the rows of one head can be read
			// in OrderNo sequence.
			this._KopIDOrderNo = this.Index("KopIDOrderNo")._(this.ARTXOPSLAGKOPID!)._(this.OrderNo!);
		}
	}
}
