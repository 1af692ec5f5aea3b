/*
 * Describes the KarrenFotograferenFoto table: one row per Sleepnummer and Volgnummer pair, with
 * Fotonaam, NietGescandeRFID and Creatie columns.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KarrenFotograferenFoto : Table<KarrenFotograferenFoto>
    {
        public FieldLong Sleepnummer;
        public FieldInteger Volgnummer;
        public FieldString Fotonaam;
        public FieldBoolean NietGescandeRFID;
        public FieldDateTime Creatie;

        public IndexBTree _Sleepnummer;

        public KarrenFotograferenFoto()
        {
            this.Name = "KarrenFotograferenFoto";
        }

        public override Field[] GetPrimaryKey()
        {
            // The key is composite, so one Sleepnummer can own many rows that differ in
            // Volgnummer. KarrenFotograferenSleep.Fotos joins on Sleepnummer, which the
            // single-column index below covers.
            return new Field[] { Sleepnummer, Volgnummer };
        }

        public override void InitFields()
        {
            Sleepnummer = Long("Sleepnummer");
            Volgnummer = Integer("Volgnummer");
            Fotonaam = String("Fotonaam", 50);
            NietGescandeRFID = Boolean("NietGescandeRFID");
            Creatie = DateTime("Creatie");
        }

        public override void InitIndexes()
        {
            _Sleepnummer = Index("Sleepnummer").Key(Sleepnummer);
        }
    }
}
