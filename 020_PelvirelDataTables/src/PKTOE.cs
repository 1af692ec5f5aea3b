/*
 * Gives typed access to rows keyed by debtor number and department in a decorated DbTable, holding
 * two double columns read with FieldGetF. The only order, DEBNR, is keyed by debnr and then
 * afdeling.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class PKTOE : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PKTOE()
            : base(null)
        { }

        public PKTOE(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public string DEBNR { get => FieldGetC("DEBNR"); set => FieldPut("DEBNR", value); }

        public string AFDELING { get => FieldGetC("AFDELING"); set => FieldPut("AFDELING", value); }

        public double PAKLSTPERC { get => FieldGetF("PAKLSTPERC"); set => FieldPut("PAKLSTPERC", value); }

        public double BEDRAG { get => FieldGetF("BEDRAG"); set => FieldPut("BEDRAG", value); }


        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// afdeling is optional; omitting it forwards null as the second key part, so a caller can
        /// look up by debnr alone.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? afdeling = null)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr, "afdeling", afdeling);
        }
    }
}
