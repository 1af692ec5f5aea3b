/*
 * Declares the KarrenFotograferenSleep table: one row per Sleepnummer, with StartSleep and
 * EindSleep times, an Afgehandeld flag and Creatie. Besides its fields and index, it sets up Fotos
 * in InitRelations, a to-many relation to KarrenFotograferenFoto rows selected through their
 * Sleepnummer.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class KarrenFotograferenSleep : Table<KarrenFotograferenSleep>
	{
		public FieldLong	Sleepnummer;
		public FieldDateTime StartSleep;
		public FieldDateTime EindSleep;
		public FieldBoolean Afgehandeld;
		public FieldDateTime Creatie;

		public IndexBTree _Sleepnummer;
		public Relation Fotos;

		public KarrenFotograferenSleep() : base() => this.Name = "KarrenFotograferenSleep";
		public override Field[] GetPrimaryKey() => new Field[] { this.Sleepnummer };

		public override void InitFields()
		{
			Sleepnummer = base.Long(name: "Sleepnummer", precision: 249);
			StartSleep = base.DateTime(name: "StartSleep");
			EindSleep = base.DateTime(name: "EindSleep");
			Afgehandeld = base.Boolean(name: "Afgehandeld");
			Creatie = base.DateTime(name: "Creatie");
		}

		public override void InitIndexes()
		{
			this._Sleepnummer = this.Index("Sleepnummer").Min().Field(Sleepnummer);
		}

		public override void InitRelations()
		{
			// The lambda selects the photo table's Sleepnummer, which is the leading part of that
			// table's two-field primary key.
			this.Fotos = this.RelationToMany<KarrenFotograferenFoto>(nameCode: "Fotos").WithTargetKeys( f => f.Sleepnummer );
		}
	}
}
