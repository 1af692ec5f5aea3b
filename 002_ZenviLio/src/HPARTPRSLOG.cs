/*
 * Declares the HPARTPRSLOG table. Its rows hold a vpartijnr, the PRIJSVELD and STAP codes, four
 * double amounts, a VOLGORDE order number, a CREATED timestamp and an LGKOSTTYPE. InitFields
 * creates the column handles, InitIndexes chains them into one composite index, and the
 * constructor sets the shared vpartijnr export filter.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace ZenviLio
{
    public class HPARTPRSLOG : Table
    {
        public FieldLong VPARTIJNR;
        public FieldShort PRIJSVELD;
        public FieldShort STAP;
        public FieldDouble BASISPRIJS;
        public FieldDouble OPSLAGBEDR;
        public FieldDouble OPSLAGPERC;
        public FieldDouble EINDBEDRAG;
        public FieldInteger VOLGORDE;
        public FieldDateTime CREATED;
        public FieldInteger LGKOSTTYPE;

        public IndexBTree _VPARTIJNR;

        public HPARTPRSLOG()
        {
            Name = "HPARTPRSLOG";
            SetExportDebug(false, 30, "vpartijnr in (select vpartijnr from _hpartij_vpartijnrs)");
        }

        public override void InitFields()
        {
            VPARTIJNR = Long("VPARTIJNR");
            PRIJSVELD = Short("PRIJSVELD");
            STAP = Short("STAP");
            BASISPRIJS = Double("BASISPRIJS", 2);
            OPSLAGBEDR = Double("OPSLAGBEDR", 2);
            OPSLAGPERC = Double("OPSLAGPERC", 2);
            EINDBEDRAG = Double("EINDBEDRAG", 2);
            VOLGORDE = Integer("VOLGORDE");
            CREATED = DateTime("CREATED");
            LGKOSTTYPE = Integer("LGKOSTTYPE");

        }

        public override void InitIndexes()
        {
            // Key order VPARTIJNR, PRIJSVELD, VOLGORDE groups rows by partij and then by price
            // field, and sorts each group by VOLGORDE.
            _VPARTIJNR = Index("VPARTIJNR").@_(VPARTIJNR).@_(PRIJSVELD).@_(VOLGORDE);

        }

    }
}
