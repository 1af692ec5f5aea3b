/*
 * Describes the KarrenFotograferenSleep table, keyed by Sleepnummer, with StartSleep and EindSleep
 * times, an Afgehandeld flag and a Creatie time. InitRelations links each row to the
 * KarrenFotograferenFoto rows that share its Sleepnummer.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KarrenFotograferenSleep : Table<KarrenFotograferenSleep>
    {
        public FieldLong Sleepnummer;
        public FieldDateTime StartSleep;
        public FieldDateTime EindSleep;
        public FieldBoolean Afgehandeld;
        public FieldDateTime Creatie;

        public IndexBTree _Sleepnummer;

        public Relation Fotos;

        public KarrenFotograferenSleep()
        {
            this.Name = "KarrenFotograferenSleep";
        }

        public override Field[] GetPrimaryKey()
        {
            return new Field[] { Sleepnummer };
        }

        public override void InitFields()
        {
            Sleepnummer = Long("Sleepnummer");
            StartSleep = DateTime("StartSleep");
            EindSleep = DateTime("EindSleep");
            Afgehandeld = Boolean("Afgehandeld");
            Creatie = DateTime("Creatie");
        }

        public override void InitIndexes()
        {
            _Sleepnummer = Index("Sleepnummer").Key(Sleepnummer);
        }

        public override void InitRelations()
        {
            // Only the target key is named: the Foto rows' Sleepnummer, the first column of their
            // composite primary key, which matches this table's single-column key.
            Fotos = RelationToMany<KarrenFotograferenFoto>("Fotos").WithTargetKeys(f => f.Sleepnummer);
        }
    }
}
