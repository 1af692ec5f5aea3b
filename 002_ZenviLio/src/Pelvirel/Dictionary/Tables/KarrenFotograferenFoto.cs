/*
 * Declares the KarrenFotograferenFoto table, whose rows carry a Fotonaam, a NietGescandeRFID flag
 * and a Creatie time. Its primary key is the pair Sleepnummer plus Volgnummer, so one Sleepnummer
 * can own many rows told apart by Volgnummer. KarrenFotograferenSleep reaches these rows through
 * its Fotos relation, which targets Sleepnummer.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    public class KarrenFotograferenFoto : Table<KarrenFotograferenFoto>
	{
		public FieldLong	Sleepnummer;
		public FieldInteger	Volgnummer;
		public FieldString	Fotonaam;
		public FieldBoolean NietGescandeRFID;
		public FieldDateTime Creatie;

		public IndexBTree _Sleepnummer;
		
		public KarrenFotograferenFoto() : base() => this.Name = "KarrenFotograferenFoto";
		public override Field[] GetPrimaryKey() => new Field[] { this.Sleepnummer, this.Volgnummer };

		public override void InitFields()
		{
			Sleepnummer = base.Long(name: "Sleepnummer");
			Volgnummer = base.Integer(name: "Volgnummer");
			Fotonaam = base.String(name: "Fotonaam", length: 50);
			NietGescandeRFID = base.Boolean(name: "NietGescandeRFID");
			Creatie = base.DateTime(name: "Creatie");
		}

		public override void InitIndexes()
		{
			// This indexes Sleepnummer alone, the same field the Fotos relation in
			// KarrenFotograferenSleep names as its target key.
			this._Sleepnummer = this.Index("Sleepnummer").Min().Field(Sleepnummer);
		}
	}
}
