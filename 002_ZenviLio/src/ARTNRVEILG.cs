/*
 * Describes the ARTNRVEILG table, keyed per ARTNR and VEILCOD, with integer KP, GP and GPPLUS
 * values next to 3-character string fields KP2, GP2 and GPPLUS2. InitFields must run before
 * InitIndexes, which reads the field members that InitFields assigns.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
namespace ZenviLio
{
	public class ARTNRVEILG : Table
	{
		// Velden
		public FieldString ARTNR;
		public FieldString VEILCOD;
		public FieldShort S1;
		public FieldInteger KP;
		public FieldInteger GP;
		public FieldInteger GPPLUS;
		public FieldBoolean CONNECT;
		public FieldString FUSTCODE;
		public FieldString KP2;
		public FieldString GP2;
		public FieldString GPPLUS2;
		public FieldInteger S2;
		
		// Indexen
		public IndexBTree _ARTNR;

		// Relaties
		
		public ARTNRVEILG()
		{
			Name = "ARTNRVEILG";
		}
		public override void InitFields()
		{
			this.ARTNR = this.String("ARTNR", 10);
			this.VEILCOD = this.String("VEILCOD", 6);
			this.S1 = this.Short("S1");
			this.KP = this.Integer("KP");
			this.GP = this.Integer("GP");
			this.GPPLUS = this.Integer("GPPLUS");
			// New rows get false here unless a value is given.
			this.CONNECT = this.Boolean("CONNECT")._DEFAULT(false);
			this.FUSTCODE = this.String("FUSTCODE", 6);
			this.KP2 = this.String("KP2", 3);
			this.GP2 = this.String("GP2", 3);
			this.GPPLUS2 = this.String("GPPLUS2", 3);
			this.S2 = this.Integer("S2");
		}
	
		public override void InitIndexes() 
		{
			// Named ARTNR but keyed on four fields, in this order: ARTNR, VEILCOD, CONNECT, S1.
			this._ARTNR = this.Index("ARTNR")._(this.ARTNR)._(this.VEILCOD)._(this.CONNECT)._(this.S1);
		}
	}
}
