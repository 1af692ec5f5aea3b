/*
 * Describes the FUSTUIT table on the Pelvirel.Data.Meta framework: each column, relation and index
 * is a public member filled in by the Init overrides. The constructor sets the table name and an
 * export setting. InitFields has to run before InitRelations and InitIndexes, because those two
 * read the field members, which are null until InitFields assigns them. Several index-name
 * constants also serve as column names.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class FUSTUIT : Table<FUSTUIT>
    {
        /// <summary>
        /// Both relations are set in InitRelations and link this table's FUSTCOD and DEBNR values
        /// to the FUST and DEBITEUR tables.
        /// </summary>
        public Relation Fust, Debiteur;
        
        public FieldLong ID;
        public FieldString DEBNR;
        public FieldDate VEILDATUM;
        public FieldDate DATUM;
        public FieldString FUSTCOD;
        public FieldString FACTNR;
        public FieldInteger TOTFUSTUIT;
        public FieldInteger TOTFUSTIN;
        public FieldDouble DEBPRIJS;
        public FieldInteger GEFACTDAGEN;
        public FieldShort HUURVRIJ;
        public FieldDouble HUURPRIJS;
        public FieldDateTime EXPORTTIME;
        public FieldMemo OPMERKING;
        public FieldString VERKCOD;
        public FieldDouble STAFFELPRS;
        public FieldDate REGDAT;
        public FieldString ORDERNR;
        /// <summary>
        /// This column is still created in InitFields as an Integer column;
        /// ColliTrackerTransactionID1 is the Long column to use.
        /// </summary>
        [Obsolete("Gebruik ColliTrackerTransactionID1")]
        public FieldInteger ColliTrackerTransactionID;
        public FieldBoolean ColliTrackerExport;
        public FieldLong ColliTrackerTransactionID1;
        /// <summary>
        /// This column is still created in InitFields with length 40.
        /// </summary>
        [Obsolete("Gebruik tabel TrackOnlineFustUit")]
        public FieldString TrackOnlineGuid;
        public FieldLong ContainerId;
        public FieldString RequestedBy;
        public FieldString OriginalDebNr;
        public FieldLong BatchId;

        /// <summary>
        /// Each index is built in InitIndexes; each composite key sorts by its parts from left to
        /// right.
        /// </summary>
        public IndexBTree _ID;
        public IndexBTree _FACTNR;
        public IndexBTree _DEBFUST;
        public IndexBTree _DATUM;
        public IndexBTree _DEBDAT;
        public IndexBTree _VEILDATUM;
        public IndexBTree _DEBVEILDATUM;
        public IndexBTree _REGDAT;
        public IndexBTree _DEBREGDAT;
        public IndexBTree _ORIGINALDEBNR;

        /// <summary>
        /// VeilDatum_Index, Datum_Index, RegDat_Index, FactNr_Index and OriginalDebNr_Index also
        /// serve as column names in InitFields, so changing one renames both the column and the
        /// index.
        /// </summary>
        public const string FactNr_Index = "FACTNR";
        public const string DebFust_Index = "DEBFUST";
        public const string Datum_Index = "DATUM";
        public const string DebDat_Index = "DEBDAT";
        public const string VeilDatum_Index = "VEILDATUM";
        public const string DebVeilDatum_Index = "DEBVEILDATUM";
        public const string DebRegDat_Index = "DEBREGDAT";
        public const string RegDat_Index = "REGDAT";
        public const string OriginalDebNr_Index = "OriginalDebNr";

        public FUSTUIT()
            : base()
        {
            this.Name = "FUSTUIT";
            // The filter text has a {0} placeholder and compares DTOS(DATUM) against the value
            // substituted there.
            this.SetExportDebug(false, 30, "DTOS(DATUM) >= {0}");
        }

        public override Field[] GetPrimaryKey()
        {
            // Only delegates to the base key; no key is defined here.
            return base.GetPrimaryKey();
        }

        public override void InitRelations()
        {
            // WithSourceKeys reads FUSTCOD and DEBNR, so both must already be set by InitFields.
            Fust = RelationToOne<FUST>("Fust").WithSourceKeys(FUSTCOD);
            Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR);
        }

        public override void InitFields()
        {
            ID = Long("ID");
            DEBNR = String("DEBNR", 6);
            VEILDATUM = Date(VeilDatum_Index);
            DATUM = Date(Datum_Index);
            FUSTCOD = String("FUSTCOD", 6);
            FACTNR = String(FactNr_Index, 10);
            TOTFUSTUIT = Integer("TOTFUSTUIT");
            TOTFUSTIN = Integer("TOTFUSTIN");
            // DEBPRIJS and STAFFELPRS pass 2 as a second argument; HUURPRIJS passes none.
            DEBPRIJS = Double("DEBPRIJS", 2);
            GEFACTDAGEN = Integer("GEFACTDAGEN");
            HUURVRIJ = Short("HUURVRIJ");
            HUURPRIJS = Double("HUURPRIJS");
            EXPORTTIME = DateTime("EXPORTTIME");
            OPMERKING = Memo("OPMERKING");
            VERKCOD = String("VERKCOD", 6);
            STAFFELPRS = Double("STAFFELPRS", 2);
            REGDAT = Date(RegDat_Index);
            ORDERNR = String("ORDERNR", 10);
            ColliTrackerTransactionID = Integer("ColliTrackerTransactionID");
            ColliTrackerExport = Boolean("ColliTrackerExport");
            ColliTrackerTransactionID1 = Long("ColliTrackerTransactionID1");
            TrackOnlineGuid = String("TrackOnlineGuid", 40);
            ContainerId = Long("ContainerId");
            RequestedBy = String("RequestedBy", 50);
            OriginalDebNr = String(OriginalDebNr_Index, 6);
            BatchId = Long("BatchId");
        }

        public override void InitIndexes()
        {
            _ID = Index("ID").
                _(ID, Direction.Ascending);

            _FACTNR = Index(FactNr_Index).
                _(FACTNR, Direction.Ascending).
                _(FUSTCOD, Direction.Ascending);

            // DEBNR is trimmed and then left-padded to 6, so "12" and "12  " both give the key "
            // 12", and the debtor part sorts the same regardless of stray spaces. FUSTCOD follows,
            // and DTOS(DATUM) comes last.
            _DEBFUST = Index(DebFust_Index).
                _((r) => PADL(TRIM(DEBNR[r]), 6)).
                _(FUSTCOD, Direction.Ascending).
                _((r) => (DTOS(DATUM[r])));

            _DATUM = Index(Datum_Index).
                _((r) => (DTOS(DATUM[r])));

            // This index uses the same padded DEBNR key as DEBFUST, followed only by the date
            // string.
            _DEBDAT = Index(DebDat_Index).
                _((r) => PADL(TRIM(DEBNR[r]), 6)).
                _((r) => (DTOS(DATUM[r])));

            _VEILDATUM = Index(VeilDatum_Index).
                _((r) => (DTOS(VEILDATUM[r])));

            _DEBVEILDATUM = Index(DebVeilDatum_Index).
                _((r) => PADL(TRIM(DEBNR[r]), 6)).
                _((r) => (DTOS(VEILDATUM[r])));

            _DEBREGDAT = Index(DebRegDat_Index).
                _((r) => PADL(TRIM(DEBNR[r]), 6)).
                _((r) => (DTOS(REGDAT[r])));

            _REGDAT = Index(RegDat_Index).
                _((r) => (DTOS(REGDAT[r])));

            // This index uses the raw OriginalDebNr value, not trimmed or padded, so leading or
            // trailing spaces in it change the sort order.
            _ORIGINALDEBNR = Index(OriginalDebNr_Index).
                _(OriginalDebNr, Direction.Ascending);
        }
    }
}
