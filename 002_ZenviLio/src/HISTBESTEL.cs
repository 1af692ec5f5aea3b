/*
 * Defines the HISTBESTEL table, a wide row of 34 columns. These are string codes and texts, short
 * and integer quantities, two-decimal price columns, boolean flags, a blob, a memo, dates and the
 * HDATUM and HUSERID columns. The constructor names the table and calls SetExportDebug with true
 * and no further settings. InitFields creates every column, and InitIndexes builds one composite
 * index from PARTIJNR and HDATUM.
 */
using System;

using Pelvirel.Data.Meta;

// ZenviLio
namespace ZenviLio
{
    public class HISTBESTEL : Table
    {
        public FieldLong PARTIJNR;
        public FieldString DEVISIE;
        public FieldString CELCOD;
        public FieldString ARTKEY;
        public FieldString ARTNR;
        public FieldString ARTTXT;
        public FieldShort ARTLEN;
        public FieldShort GEWICHT;
        public FieldShort POTMAAT;
        public FieldString KWALCOD;
        public FieldString LEVCOD;
        public FieldDouble INKOOPPRIJS;
        public FieldDouble PRIJS;
        public FieldInteger INHKOLLI;
        public FieldInteger INHFUST;
        public FieldString FUSTCOD;
        public FieldString VEILGRP;
        public FieldDouble VOLUME;
        public FieldBoolean VARI;
        public FieldBoolean DESELECT;
        public FieldBlob PICTURE;
        public FieldMemo OPMERKING;
        public FieldDate NEWDATE;
        public FieldString CODE;
        public FieldLong EPARTIJNR;
        public FieldBoolean VALID;
        public FieldDateTime HDATUM;
        public FieldString HUSERID;
        public FieldString INKOPERNR;
        public FieldInteger MINAFNAME;
        public FieldInteger AANTAL2;
        public FieldDouble PRIJS2;
        public FieldInteger AANTAL3;
        public FieldDouble PRIJS3;
        public IndexBTree _PARTIJNR;

        public HISTBESTEL()
        {
            Name = "HISTBESTEL";
            // Passes null for both trailing arguments, where HISTFOTO supplies a number and a
            // filter template.
            SetExportDebug(true, null, null);
        }

        public override void InitFields()
        {
            PARTIJNR = Long("PARTIJNR", useInsertTrigger: false);
            DEVISIE = String("DEVISIE", length: 6);
            CELCOD = String("CELCOD", length: 6);
            ARTKEY = String("ARTKEY", length: 15);
            ARTNR = String("ARTNR", length: 10);
            ARTTXT = String("ARTTXT", length: 50);
            ARTLEN = Short("ARTLEN");
            GEWICHT = Short("GEWICHT");
            POTMAAT = Short("POTMAAT");
            KWALCOD = String("KWALCOD", length: 6);
            LEVCOD = String("LEVCOD", length: 6);
            INKOOPPRIJS = Double("INKOOPPRIJS", precision: 2);
            PRIJS = Double("PRIJS", precision: 2);
            INHKOLLI = Integer("INHKOLLI");
            INHFUST = Integer("INHFUST");
            FUSTCOD = String("FUSTCOD", length: 6);
            VEILGRP = String("VEILGRP", length: 4);
            // VOLUME is declared with five decimals, against two for every price column in this
            // table.
            VOLUME = Double("VOLUME", precision: 5);
            VARI = Boolean("VARI");
            DESELECT = Boolean("DESELECT");
            PICTURE = Blob("PICTURE", true);
            OPMERKING = Memo("OPMERKING");
            NEWDATE = Date("NEWDATE");
            CODE = String("CODE", length: 10);
            EPARTIJNR = Long("EPARTIJNR", useInsertTrigger: false);
            VALID = Boolean("VALID");
            HDATUM = DateTime("HDATUM");
            HUSERID = String("HUSERID", length: 8);
            INKOPERNR = String("INKOPERNR", length: 2);
            MINAFNAME = Integer("MINAFNAME");
            // AANTAL2/PRIJS2 and AANTAL3/PRIJS3 form two integer and price pairs beside the main
            // PRIJS, and their price halves use the same two-decimal precision.
            AANTAL2 = Integer("AANTAL2");
            PRIJS2 = Double("PRIJS2", precision: 2);
            AANTAL3 = Integer("AANTAL3");
            PRIJS3 = Double("PRIJS3", precision: 2);
        }

        public override void InitIndexes()
        {
            // A composite key: entries sort by PARTIJNR first and by HDATUM within equal PARTIJNR
            // values. The index's order therefore serves lookups on PARTIJNR alone or on PARTIJNR
            // with HDATUM, but not on HDATUM alone. It is stored in _PARTIJNR even though it spans
            // two columns.
            _PARTIJNR = Index("PARTIJNR")._(PARTIJNR)._(HDATUM);
        }
    }
}
