/*
 * Defines the HISTFOTO table. Its columns are a name, an id, three timestamps (MODIFIED, CREATIE,
 * LAATSTGEKOZEN), string codes, three long keys (PARTIJNR, BPARTIJNR, VPARTIJNR) and seven integer
 * columns, S1 to S7. The constructor hands SetExportDebug a filter template on modified.
 * InitIndexes then builds seven indexes, so each long key, the name, ARTNR and two of the
 * timestamps have one.
 */
using System;

using Pelvirel.Data.Meta;

// ZenviLio
namespace ZenviLio
{
    public class HISTFOTO : Table
    {
        public FieldString FOTONAAM;
        public FieldLong FOTOID;
        public FieldDateTime MODIFIED;
        public FieldString ARTNR;
        public FieldString KWEKCOD;
        public FieldLong PARTIJNR;
        public FieldLong BPARTIJNR;
        public FieldLong VPARTIJNR;
        public FieldInteger S1;
        public FieldInteger S2;
        public FieldInteger S3;
        public FieldInteger S4;
        public FieldInteger S5;
        public FieldInteger S6;
        public FieldInteger S7;
        public FieldInteger FOTOTYPE;
        public FieldString VEILCOD;
        public FieldDateTime CREATIE;
        public FieldDateTime LAATSTGEKOZEN;
        public IndexBTree _FOTONAAM;
        public IndexBTree _PARTIJNR;
        public IndexBTree _BPARTIJNR;
        public IndexBTree _VPARTIJNR;
        public IndexBTree _MODIFIED;
        public IndexBTree _ARTNR;
        public IndexBTree _CREATIE;

        public HISTFOTO()
        {
            Name = "HISTFOTO";
            // The template reads modified >= {0}, so the value that fills {0} acts as a lower
            // bound on MODIFIED, the column that _MODIFIED orders; the 30 is passed next to it.
            SetExportDebug(false, 30, "modified >= {0}");
        }

        public override void InitFields()
        {
            // Unlike the other string columns, the length 50 is passed positionally instead of as
            // a named length argument.
            FOTONAAM = String("FOTONAAM", 50);
            FOTOID = Long("FOTOID", useInsertTrigger: false);
            MODIFIED = DateTime("MODIFIED");
            ARTNR = String("ARTNR", length: 10);
            KWEKCOD = String("KWEKCOD", length: 6);
            PARTIJNR = Long("PARTIJNR", useInsertTrigger: false);
            BPARTIJNR = Long("BPARTIJNR", useInsertTrigger: false);
            VPARTIJNR = Long("VPARTIJNR", useInsertTrigger: false);
            S1 = Integer("S1");
            S2 = Integer("S2");
            S3 = Integer("S3");
            S4 = Integer("S4");
            S5 = Integer("S5");
            S6 = Integer("S6");
            S7 = Integer("S7");
            FOTOTYPE = Integer("FOTOTYPE");
            VEILCOD = String("VEILCOD", length: 6);
            CREATIE = DateTime("CREATIE");
            LAATSTGEKOZEN = DateTime("LAATSTGEKOZEN");
        }

        public override void InitIndexes()
        {
            // Ordered by FOTONAAM, then MODIFIED, so entries that share a name sit together sorted
            // by modification time.
            _FOTONAAM = Index("FOTONAAM")._(FOTONAAM)._(MODIFIED);
            _PARTIJNR = Index("PARTIJNR")._(PARTIJNR);
            _BPARTIJNR = Index("BPARTIJNR")._(BPARTIJNR);
            _VPARTIJNR = Index("VPARTIJNR")._(VPARTIJNR);
            _MODIFIED = Index("MODIFIED")._(MODIFIED);
            _ARTNR = Index("ARTNR")._(ARTNR);
            _CREATIE = Index("CREATIE")._(CREATIE);
        }
    }
}
