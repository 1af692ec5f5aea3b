/*
 * Declares the LOCVOLGNRDEBNRORDNR table, which maps a DEBNR and ORDNR pair to an integer
 * LOCATIEVOLGNUMMER with a CREATIE timestamp, looked up through one composite B-tree index.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LOCVOLGNRDEBNRORDNR : Table<LOCVOLGNRDEBNRORDNR>
    {
        public FieldString  DEBNR;
        public FieldString  ORDNR;
        public FieldInteger LOCATIEVOLGNUMMER;
        public FieldDateTime CREATIE;
        public IndexBTree   _DEBNRORDNR;

        public LOCVOLGNRDEBNRORDNR()
        {
            this.Name           = "LOCVOLGNRDEBNRORDNR";
        }

        public override void InitFields()
        {
            // DEBNR is declared with 8 as its size argument here, while LOCBEZET and LINKBARC
            // declare their DEBNR with 6.
            this.DEBNR          = base.String("DEBNR", 8, null, null);
            this.ORDNR          = base.String("ORDNR", 10, null, null);
            this.LOCATIEVOLGNUMMER  = base.Integer("LOCATIEVOLGNUMMER", null, null);
            this.CREATIE            = base.DateTime("CREATIE", null, null);
        }

        public override void InitIndexes()
        {
            this._DEBNRORDNR    = base.Index("DEBNRORDNR").Field(this.DEBNR).Field(this.ORDNR);
        }
    }
}
