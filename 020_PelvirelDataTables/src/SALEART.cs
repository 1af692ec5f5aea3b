/*
 * Maps SALECATID, ARTNR, S1 and VoorraadCode of a wrapped DbTable to typed properties. It seeks
 * through two orders whose pairs name the same two key parts in opposite sequence.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SALEART : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SALEART() : base(null)
        {
        }

        public SALEART(global::Pelvirel.DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(global::Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public long SALECATID
        {
            get => FieldGetLI(nameof(SALECATID));
            set => FieldPut(nameof(SALECATID), (double)value);
        }

        public string ARTNR
        {
            get => FieldGetC(nameof(ARTNR));
            set => FieldPut(nameof(ARTNR), value);
        }

        public short S1
        {
            get => FieldGetSI(nameof(S1));
            // S1 is written by widening the short to int.
            set => FieldPut(nameof(S1), (int)value);
        }

        public string VoorraadCode
        {
            get => FieldGetC(nameof(VoorraadCode));
            set => FieldPut(nameof(VoorraadCode), value);
        }

        public bool SetOrderFast_SALECATID() => SetOrderFast(nameof(SALECATID));

        public bool SetOrderFast_ARTNR() => SetOrderFast(nameof(ARTNR));

        /// <summary>
        /// Sends salecatid first and artnr second. For example, Seek_SALECATID(12) sends salecatid
        /// 12 with a null artnr.
        /// </summary>
        public bool Seek_SALECATID(long salecatid, SeekString? artnr = null)
        {
            SetOrderFast(nameof(SALECATID));
            return SeekIgnoreNullValues(new object[] { nameof(salecatid).ToLower(), salecatid, nameof(artnr).ToLower(), artnr });
        }

        /// <summary>
        /// Reverses the pair sequence for the ARTNR order: artnr first, then an optional salecatid
        /// that defaults to null.
        /// </summary>
        public bool Seek_ARTNR(SeekString artnr, long? salecatid = null)
        {
            SetOrderFast(nameof(ARTNR));
            return SeekIgnoreNullValues(new object[] { nameof(artnr).ToLower(), artnr, nameof(salecatid).ToLower(), salecatid });
        }
    }
}
