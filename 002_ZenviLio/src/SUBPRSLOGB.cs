/*
 * Declares SUBPRSLOGB, a table with the same fifteen columns and the same PRSLOGID plus VOLGORDE
 * index as SUBPRSLOG, except that BESTELID takes the place of VERDEELID as the first column. Its
 * constructor likewise names the table and calls SetExportDebug(true). InitFields creates each
 * column object, and InitIndexes reuses the PRSLOGID and VOLGORDE objects, so it relies on
 * InitFields having run.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class SUBPRSLOGB : Table
    {
        public FieldLong BESTELID;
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

        public SUBPRSLOGB()
            : base()
        {
            Name = "SUBPRSLOGB";
            SetExportDebug(true);
        }

        public override void InitFields()
        {
            BESTELID = Long("BESTELID");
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
            // With PRSLOGID leading the key, one PRSLOGID's rows are adjacent, and VOLGORDE orders
            // them inside that group.
            _PRSLOGID = Index("PRSLOGID")._(PRSLOGID)._(VOLGORDE);
        }
    }
}
