/*
 * Declares the ORDERKPLOG table, whose rows are each stamped with CREATIE and can be looked up by
 * DEBNR and ORDNR, by FACTIDENT, or by FROMFACTID. It sets no primary key and no relations. The
 * constructor names the table and turns on SetExportDebug, and all three indexes end in CREATIE
 * descending.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// ORDERKPLOG table.
    /// </summary>
    public class ORDERKPLOG : Table<ORDERKPLOG>
    {
        public ORDERKPLOG()
        {
            this.Name = "ORDERKPLOG";
            this.SetExportDebug(true);
        }

        public FieldString DEBNR;
        public FieldString ORDNR;
        public FieldDateTime CREATIE;
        public FieldString USERID;
        public FieldString TRACE;
        public FieldLong FACTIDENT;
        public FieldLong FROMFACTID;
        public FieldString BandVan;
        public FieldString BandNaar;
        public FieldString FSVERSION;
        public IndexBTree _DEBNRORDNR;
        public IndexBTree _FACTIDENT;
        public IndexBTree _FROMFACTID;

        public override void InitFields()
        {
            this.DEBNR = String("DEBNR", 6);
            this.ORDNR = String("ORDNR", 10);
            // CREATIE receives System.DateTime.MinValue as a second argument; it is the only field
            // in this method given an argument other than a size.
            this.CREATIE = DateTime("CREATIE", System.DateTime.MinValue);
            this.USERID = String("USERID", 8);
            this.TRACE = String("TRACE", 200);
            this.FACTIDENT = Long("FACTIDENT");
            this.FROMFACTID = Long("FROMFACTID");
            this.BandVan = String("BandVan", 5);
            this.BandNaar = String("BandNaar", 5);
            this.FSVERSION = String("FSVERSION", 20);
        }

        public override void InitIndexes()
        {
            // Each index passes false as a third argument and ends in CREATIE DESC, so within one
            // DEBNR and ORDNR the newest row comes first. For example, entries stamped 09:00 and
            // 10:00 on the same day are read as 10:00, then 09:00.
            this._DEBNRORDNR = Index("DEBNRORDNR", Direction.ASC, false).
                _(this.DEBNR, Direction.ASC).
                _(this.ORDNR, Direction.ASC).
                _(this.CREATIE, Direction.DESC);
            this._FACTIDENT = Index("FACTIDENT", Direction.ASC, false).
                _(this.FACTIDENT, Direction.ASC).
                _(this.CREATIE, Direction.DESC);
            this._FROMFACTID = Index("FROMFACTID", Direction.ASC, false).
                _(this.FROMFACTID, Direction.ASC).
                _(this.CREATIE, Direction.DESC);
        }
    }
}
