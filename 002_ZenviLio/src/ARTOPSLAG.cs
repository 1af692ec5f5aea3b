/*
 * Describes the ARTOPSLAG table, whose rows are identified by an ID primary key. Each row holds
 * OPSLAG and MINAF percentages and amounts tied to an ARTNR and an ARTGRPCOD, refined by DEBGRPCOD
 * and the sort fields S1 to S7. GetPrimaryKey returns the ID field that InitFields assigns, so it
 * gives a null entry if it is called before InitFields.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class ARTOPSLAG : Table
	{
		// Velden
		public FieldPrimaryKey ID;
		public FieldString ARTNR;
		public FieldString ARTGRPCOD;
		public FieldShort S1;
		public FieldShort S2;
		public FieldShort S3;
		public FieldShort S4;
		public FieldShort S5;
		public FieldShort S6;
		public FieldShort S7;
		public FieldDouble OPSLAGPERC;
		public FieldShort OPSLAGCENT;
		public FieldInteger DEBGRPCOD;
		public FieldDouble OPSLAGBEDR;
		public FieldDouble MINAF1PERC;
		public FieldDouble MINAF1BEDR;
		public FieldDouble MINAF2PERC;
		public FieldDouble MINAF2BEDR;
		public FieldInteger INHBOS;
		public FieldInteger INHKOLLI;
		public FieldShort VOLGNR;
		public FieldInteger StaffelKey;
		
		[Obsolete("Had een tabel moeten zijn, deze niet gebruiken")]
		public FieldString HandlingCodes;
		
		// Indexen
		public IndexBTree _ID;
		public IndexBTree _ARTNR;
		public IndexBTree _ARTGRPCOD;
		
		// Relaties
		
		public ARTOPSLAG()
		{
			Name = "ARTOPSLAG";
		}
		public override Field[] GetPrimaryKey()
		{
			// Returns the field instance itself, so InitFields must already have assigned ID.
			return new Field[] { ID }; 
		}
		public override void InitFields()
		{
			this.ID = this.PrimaryKeyAndIndex("ID");
			this.ARTNR = this.String("ARTNR", 10);
			this.ARTGRPCOD = this.String("ARTGRPCOD", 8);
			this.S1 = this.Short("S1");
			this.S2 = this.Short("S2");
			this.S3 = this.Short("S3");
			this.S4 = this.Short("S4");
			this.S5 = this.Short("S5");
			this.S6 = this.Short("S6");
			this.S7 = this.Short("S7");
			this.OPSLAGPERC = this.Double("OPSLAGPERC", 2);
			this.OPSLAGCENT = this.Short("OPSLAGCENT");
			this.DEBGRPCOD = this.Integer("DEBGRPCOD");
			this.OPSLAGBEDR = this.Double("OPSLAGBEDR", 2);
			this.MINAF1PERC = this.Double("MINAF1PERC", 2);
			this.MINAF1BEDR = this.Double("MINAF1BEDR", 2);
			this.MINAF2PERC = this.Double("MINAF2PERC", 2);
			this.MINAF2BEDR = this.Double("MINAF2BEDR", 2);
			this.INHBOS = this.Integer("INHBOS");
			this.INHKOLLI = this.Integer("INHKOLLI");
			this.VOLGNR = this.Short("VOLGNR");
			this.StaffelKey = this.Integer("StaffelKey");
			// The field is still registered with a length of 1000 despite the attribute, so it
			// stays part of the table definition.
			this.HandlingCodes = this.String("HandlingCodes", 1000);
		}
	
		public override void InitIndexes() 
		{
			this._ID = this.Index("ID")._(this.ID);
			// Both lookup indexes end in DEBGRPCOD, S1, S2 and S3, so rows for one ARTNR or
			// ARTGRPCOD come back in the same order; S4 to S7 are not in either key.
			this._ARTNR = this.Index("ARTNR")._(this.ARTNR)._(this.DEBGRPCOD)._(this.S1)._(this.S2)._(this.S3);
			this._ARTGRPCOD = this.Index("ARTGRPCOD")._(this.ARTGRPCOD)._(this.DEBGRPCOD)._(this.S1)._(this.S2)._(this.S3);
		}
	}
}
