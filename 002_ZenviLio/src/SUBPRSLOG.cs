/*
 * Declares the SUBPRSLOG table: fifteen numeric and date columns, among them VERDEELID, PRSLOGID
 * and VOLGORDE, and one index. The constructor sets the table name and calls SetExportDebug(true).
 * InitFields creates each column object, and InitIndexes builds its key from the PRSLOGID and
 * VOLGORDE objects that InitFields stored, so InitFields has to run first.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class SUBPRSLOG : Table
    {
        public FieldLong VERDEELID;
        public FieldShort PRIJSVELD;
        public FieldShort STAP;
        public FieldDouble BASISPRIJS;
        public FieldDouble OPSLAGBEDR;
        public FieldDouble OPSLAGPERC;
        public FieldDouble EINDBEDRAG;
        public FieldInteger VOLGORDE;
        public FieldDateTime CREATED;
        public FieldInteger LGKOSTTYPE;
        public FieldLong PRSLOGID;
        public FieldLong KOSTPROFID;
        public FieldLong KOSTSTAPID;
        public FieldInteger VETYPE;
        public FieldDouble PRYSINTERN;

        public IndexBTree _PRSLOGID;

        public SUBPRSLOG()
            : base()
        {
            Name = "SUBPRSLOG";
            SetExportDebug(true);
        }

        public override void InitFields()
        {
            VERDEELID = Long("VERDEELID");
            PRIJSVELD = Short("PRIJSVELD");
            STAP = Short("STAP");
            BASISPRIJS = Double("BASISPRIJS");
            OPSLAGBEDR = Double("OPSLAGBEDR");
            OPSLAGPERC = Double("OPSLAGPERC");
            EINDBEDRAG = Double("EINDBEDRAG");
            VOLGORDE = Integer("VOLGORDE");
            CREATED = DateTime("CREATED");
            LGKOSTTYPE = Integer("LGKOSTTYPE");
            PRSLOGID = Long("PRSLOGID");
            KOSTPROFID = Long("KOSTPROFID");
            KOSTSTAPID = Long("KOSTSTAPID");
            VETYPE = Integer("VETYPE");
            PRYSINTERN = Double("PRYSINTERN");
        }

        public override void InitIndexes()
        {
            // PRSLOGID leads the composite key, so all rows with one PRSLOGID sit next to each
            // other and are sorted among themselves by VOLGORDE; a lookup on PRSLOGID alone can
            // still use this index.
            _PRSLOGID = Index("PRSLOGID")._(PRSLOGID)._(VOLGORDE);
        }
    }
}
