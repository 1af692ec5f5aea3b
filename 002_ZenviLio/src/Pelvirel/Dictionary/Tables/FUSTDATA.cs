/*
 * Declares the FUSTDATA table: a six-character FUSTCOD, three short columns and a CREATIE
 * timestamp, plus one composite B-tree index. InitIndexes passes in the field objects that
 * InitFields creates, so InitFields has to run first or the index would receive null fields.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

    public class FUSTDATA : Table
	{
		public FieldString		FUSTCOD;
		public FieldShort		LENGTE;
		public FieldShort		INHOUD;
		public FieldShort		AANTALPERKAR;
		public FieldDateTime	CREATIE;
		
		public IndexBTree		_FUSTCOD;

		public FUSTDATA() : base() => this.Name = "FUSTDATA";

		public override void InitFields()
		{
			FUSTCOD		 = base.String(name: "FUSTCOD", length: 6);
			LENGTE	 	 = base.Short(name: "LENGTE");
			INHOUD	 	 = base.Short(name: "INHOUD");
			AANTALPERKAR	 = base.Short(name: "AANTALPERKAR");
			CREATIE	 	 = base.DateTime(name: "CREATIE");
		}

		public override void InitIndexes()
		{
			this._FUSTCOD = this.Index("FUSTCOD").Min().Field(FUSTCOD).Min().Field(LENGTE).Min().Field(INHOUD);
		}
	}
}
