/*
 * Wraps a Pelvirel.DbTable with typed properties for DEBNR, BARCODE, PRIJS, PRNLAYCOD, POSITIE and
 * PARTIJNR, each bound to its column by name. Seeking goes through the PARTIJNR order, with debnr
 * as an optional second key. SetDecorated can swap the wrapped table after construction.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class BESTDEB : DecoratedDbTable, IStronglyTypedDbTable
    {
        // Standard constructor

        public BESTDEB()
            : base(null) { }

        // Specialised constructors
        public BESTDEB(Pelvirel.DbTable decorated)
            : base(decorated) { }

        // Call to replace the original table with a dynamically created filtered table

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Replaces the wrapped table for this same object.
            this.Set(decorated);
        }

        #region Field properties

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public string BARCODE
        {
            get { return FieldGetC("BARCODE"); }
            set { FieldPut("BARCODE", value); }
        }

        public double PRIJS
        {
            get { return FieldGetF("PRIJS"); }
            set { FieldPut("PRIJS", value); }
        }

        public string PRNLAYCOD
        {
            get { return FieldGetC("PRNLAYCOD"); }
            set { FieldPut("PRNLAYCOD", value); }
        }

        public short POSITIE
        {
            get { return FieldGetSI("POSITIE"); }
            set { FieldPut("POSITIE", (int)value); }
        }

        public long PARTIJNR
        {
            get { return FieldGetLI("PARTIJNR"); }
            // The long goes through double, so it is exact only up to 2^53 in magnitude.
            set { FieldPut("PARTIJNR", (double)value); }
        }

        #endregion Field properties

        public bool SetOrderFast_PARTIJNR()
        {
            return base.SetOrderFast("PARTIJNR");
        }

        public bool Seek_PARTIJNR(long partijnr, Pelvirel.Data.Common.SeekString? debnr = null)
        {
            SetOrderFast("PARTIJNR");
            // Keys are passed in order, partijnr then debnr. If debnr is left out, null is passed
            // for it: Seek_PARTIJNR(42) supplies one key value, while Seek_PARTIJNR(42, code)
            // supplies two.
            return SeekIgnoreNullValues("partijnr", partijnr, "debnr", debnr);
        }
    }
}
