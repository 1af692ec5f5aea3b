/*
 * Describes the KARORD table: InitFields creates five typed columns and stores them in the public
 * fields. InitIndexes then builds a single BARCODE index from a field that InitFields set, so
 * InitFields has to run first.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
    public class KARORD : Table
    {
        public FieldString FUSTCOD;
        public FieldString KARNR;
        public FieldLong BARCODE;
        public FieldDateTime CREATIE;
        public FieldShort TYPE;

        public IndexBTree _BARCODE;

        public KARORD()
        {
            this.Name = "KARORD";
        }

        public override void InitFields()
        {
            FUSTCOD = String("FUSTCOD", 6);
            KARNR = String("KARNR", 6);
            // BARCODE is a long here, while KBARCDOOS declares its BARCODE as a 24-character
            // string.
            BARCODE = Long("BARCODE");
            CREATIE = DateTime("CREATIE");
            TYPE = Short("TYPE");
        }

        public override void InitIndexes()
        {
            _BARCODE = Index("BARCODE").Key(BARCODE);
        }
    }
}
