/*
 * Describes the login history table for account managers. Each row holds a VERKOOPNR and USERID,
 * login and logout times, and a location code. The constructor sets the table name and a
 * table-level export-debug setting. The one index orders rows by user, account manager and login
 * time.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio {
    /// <summary>VERKOPERHIST - Inlog Historie voor Verkopers</summary>
    public class VERKOPERHIST : Table {
        /// <summary>6: verkoopnr</summary>
        public FieldString VERKOOPNR;
        /// <summary>8: userid(ipnr)</summary>
        public FieldString USERID;
        /// <summary>-: datum aanmelden</summary>
        public FieldDateTime AANGEMELD;
        /// <summary>-: datum afmelden</summary>
        public FieldDateTime AFGEMELD;
        /// <summary>2: locatie</summary>
        public FieldShort LOCATIE;

        /// <summary>BTREE index (VERKOPERHIST.UVA)</summary>
        public IndexBTree _UVA;

        public VERKOPERHIST() {
            Name = "VERKOPERHIST";
            SetExportDebug(true, null, null);
        }

        public override void InitFields() {
            VERKOOPNR = String("VERKOOPNR", 6);
            USERID = String("USERID", 8);
            AANGEMELD = DateTime("AANGEMELD");
            AFGEMELD = DateTime("AFGEMELD");
            LOCATIE = Short("LOCATIE");
        }

        public override void InitIndexes() {
            // The column order sets the sort: rows group by USERID, then by VERKOOPNR, then by
            // AANGEMELD. A search on USERID alone, or on USERID plus VERKOOPNR, can use this as a
            // prefix; a search on AANGEMELD alone cannot.
            _UVA = Index("UVA", Direction.Ascending, false)._(USERID, Direction.Ascending)._(VERKOOPNR, Direction.Ascending)._(AANGEMELD, Direction.Ascending);
        }

    }
}
