/*
 * Wraps a Pelvirel.DbTable, passed to the constructor or later to SetDecorated, and exposes its
 * DEBNR, DAGNR and INETDEBNR columns as typed properties. Seek_DEBNR selects the DEBNR order
 * itself and then seeks on debnr plus an optional dagnr.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBDAGINEV : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The parameterless constructor gives the base null, so the table to wrap is supplied
        /// afterwards through SetDecorated.
        /// </summary>
        public DEBDAGINEV() : base(null) { }
        public DEBDAGINEV(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }
        public int DAGNR
        {
            get { return FieldGetI("DAGNR"); }
            set { FieldPut("DAGNR", value); }
        }
        public string INETDEBNR
        {
            get { return FieldGetC("INETDEBNR"); }
            set { FieldPut("INETDEBNR", value); }
        }

        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }
        /// <summary>
        /// The bool returned from SetOrderFast here is discarded, so the result is only the seek's.
        /// dagnr defaults to null and is passed under the key "dagnr".
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, int? dagnr = null)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(
                "debnr", debnr,
                "dagnr", dagnr);
        }
    }
}
