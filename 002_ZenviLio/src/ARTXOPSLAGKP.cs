/*
 * Describes the ARTXOPSLAGKP table: head rows with an OPSLAGBEDRAG and OPSLAGPERC for an ARTNR and
 * ARTGRPCOD, identified by a long ID. InitRelations links each head to its many ARTXOPSLAGRELATIE
 * rows, whose ARTXOPSLAGKOPID holds this ID, and ARTXOPSLAGRELATIE declares the matching to-one
 * relation back.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class ARTXOPSLAGKP : Table<ARTXOPSLAGKP>
	{
		// Velden
		public FieldLong ID;
		public FieldString ARTNR;
		public FieldString ARTGRPCOD;
		public FieldDouble OPSLAGBEDRAG;
		public FieldDouble OPSLAGPERC;
		
		// Indexen
		public IndexBTree _ID;

		// Relaties
		public Relation ARTXOPSLAGRELATIE;
		
		public ARTXOPSLAGKP()
		{
			Name = "ARTXOPSLAGKP";
		}
		public override Field[] GetPrimaryKey()
		{
			return [ID]; 
		}
		public override void InitFields()
		{
			this.ID = this.Long("ID", null, 402);
			this.ARTNR = this.String("ARTNR", 10);
			this.ARTGRPCOD = this.String("ARTGRPCOD", 8);
			this.OPSLAGBEDRAG = this.Double("OPSLAGBEDRAG", 2);
			this.OPSLAGPERC = this.Double("OPSLAGPERC", 2);
		}
        public override void InitRelations()
        {
            // The key pair runs from this ID to the child's ARTXOPSLAGKOPID, the reverse of the
            // pair in ARTXOPSLAGRELATIE.
            this.ARTXOPSLAGRELATIE = this.RelationToMany<ARTXOPSLAGRELATIE>("ARTXOPSLAGRELATIE")
			.WithSourceKeys(this.ID)
			.WithTargetKeys(x => x.ARTXOPSLAGKOPID!);
        }
	
		public override void InitIndexes() 
		{
			this._ID = this.Index("ID")._(this.ID);
		}
	}
}
