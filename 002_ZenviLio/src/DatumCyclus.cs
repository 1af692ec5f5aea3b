/*
 * Declares the DatumCyclus table schema. InitFields creates six fields. ID alone forms the primary
 * key. InitIndexes builds one B-tree index on ID.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    /// <summary>
    /// Datum cyclus.
    /// </summary>
    public class DatumCyclus : Table<DatumCyclus>
    {
        public FieldLong ID;
        public FieldInteger DagNr;
        public FieldTime Tijd;
        public FieldInteger AantalDagenVanaf;
        public FieldInteger AantalDagenTot;
        public FieldString Omschrijving;

        public IndexBTree _ID;

        public DatumCyclus()
        {
            Name = "DatumCyclus";
        }

        /// <summary>
        /// Builds a new one-element array on each call, so a keyed read needs only ID.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
            Field[] t = { ID };
            return t;
        }

        public override void InitFields()
        {
            // Fields uit de BASIC-definitie
            ID = Long("ID", null, 0x0000019B);
            DagNr = Integer("DagNr", null, null, null);
            // Tijd is a time-only field, kept apart from the day counts in DagNr, AantalDagenVanaf
            // and AantalDagenTot.
            Tijd = Time("Tijd", null);
            AantalDagenVanaf = Integer("AantalDagenVanaf", null, null, null);
            AantalDagenTot = Integer("AantalDagenTot", null, null, null);
            Omschrijving = this.String("Omschrijving", 50);
        }

        public override void InitIndexes()
        {   // Hieronder de mogelijke indexen overnemen uit de BASIC-definitie.
            // Uses the ID field object assigned in InitFields, so InitFields must have run first.
            _ID = Index("ID").With(ID);
        }
    }
}
