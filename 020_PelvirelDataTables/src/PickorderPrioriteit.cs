/*
 * Gives typed access to per-debtor print priority rows in a decorated DbTable. Two named orders
 * share debnr as their leading key: Debnr is followed by created, and DebnrDate is followed by
 * datum. Each seek sets its order before searching.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public class PickorderPrioriteit : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PickorderPrioriteit()
            : base(null)
        { }

        public PickorderPrioriteit(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public string Debnr { get => FieldGetC("Debnr"); set => FieldPut("Debnr", value); }

        /// <summary>
        /// Created is read with FieldGetTS while Datum below uses FieldGetD, so the two DateTime
        /// columns go through different getters.
        /// </summary>
        public DateTime Created { get => FieldGetTS("Created"); set => FieldPut("Created", value); }

        public string UserID { get => FieldGetC("UserID"); set => FieldPut("UserID", value); }

        /// <summary>
        /// PRINTPRIO is a short column, read with FieldGetSI.
        /// </summary>
        public short PRINTPRIO { get => FieldGetSI("PRINTPRIO"); set => FieldPut("PRINTPRIO", value); }

        public DateTime Datum { get => FieldGetD("Datum"); set => FieldPut("Datum", value); }


        public bool SetOrderFast_Debnr()
        {
            return SetOrderFast("Debnr");
        }

        public bool SetOrderFast_DebnrDate()
        {
            return SetOrderFast("DebnrDate");
        }

        public bool Seek_Debnr(SeekString debnr, DateTime? created = null)
        {
            SetOrderFast("Debnr");
            return SeekIgnoreNullValues("debnr", debnr, "created", created);
        }

        /// <summary>
        /// For example, Seek_DebnrDate(d) sends ("debnr", d, "datum", null) on the DebnrDate order.
        /// </summary>
        public bool Seek_DebnrDate(SeekString debnr, DateTime? datum = null)
        {
            SetOrderFast("DebnrDate");
            return SeekIgnoreNullValues("debnr", debnr, "datum", datum);
        }
    }
}
