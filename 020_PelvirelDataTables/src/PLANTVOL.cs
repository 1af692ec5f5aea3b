/*
 * Gives typed access to article records in a decorated DbTable, covering string, int and short
 * columns. Two named orders, ARTNR and ARTGRPCOD, are each keyed by one string column followed by
 * the optional chrono value, and each Seek_ method sets its order before seeking.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class PLANTVOL : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region Constructors and set

        public PLANTVOL()
            : base(null)
        { }

        public PLANTVOL(DbTable decorated)
            : base(decorated)
        { }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        #endregion


        public string ARTNR { get => FieldGetC("ARTNR"); set => FieldPut("ARTNR", value); }

        public string ARTGRP { get => FieldGetC("ARTGRP"); set => FieldPut("ARTGRP", value); }

        public int MAXINHFUST { get => FieldGetI("MAXINHFUST"); set => FieldPut("MAXINHFUST", value); }

        /// <summary>
        /// MAXPOTMAAT is a short column, read with FieldGetSI.
        /// </summary>
        public short MAXPOTMAAT { get => FieldGetSI("MAXPOTMAAT"); set => FieldPut("MAXPOTMAAT", value); }

        public string KWEKCOD { get => FieldGetC("KWEKCOD"); set => FieldPut("KWEKCOD", value); }

        public string VEILCOD { get => FieldGetC("VEILCOD"); set => FieldPut("VEILCOD", value); }

        public int AANTLAAG { get => FieldGetI("AANTLAAG"); set => FieldPut("AANTLAAG", value); }

        public int CHRONO { get => FieldGetI("CHRONO"); set => FieldPut("CHRONO", value); }


        public bool SetOrderFast_ARTNR()
        {
            return SetOrderFast("ARTNR");
        }

        /// <summary>
        /// The order name ARTGRPCOD differs from the ARTGRP column used as its leading seek key.
        /// </summary>
        public bool SetOrderFast_ARTGRPCOD()
        {
            return SetOrderFast("ARTGRPCOD");
        }

        public bool Seek_ARTNR(SeekString artnr, int? chrono = null)
        {
            SetOrderFast("ARTNR");
            return SeekIgnoreNullValues("artnr", artnr, "chrono", chrono);
        }

        /// <summary>
        /// For example, Seek_ARTGRPCOD(grp) sends ("artgrp", grp, "chrono", null) on the ARTGRPCOD
        /// order.
        /// </summary>
        public bool Seek_ARTGRPCOD(SeekString artgrp, int? chrono = null)
        {
            SetOrderFast("ARTGRPCOD");
            return SeekIgnoreNullValues("artgrp", artgrp, "chrono", chrono);
        }
    }
}
