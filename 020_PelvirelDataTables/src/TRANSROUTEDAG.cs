using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    /// <summary>
    /// Per-weekday times of a route, keyed by TRANSPID plus DAGNR.
    /// </summary>
    public class TRANSROUTEDAG : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TRANSROUTEDAG() : base(null) { }
        public TRANSROUTEDAG(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// Matches TRANSPID in TRANSROUTE.
        /// </summary>
        public int TRANSPID
        {
            get => FieldGetI(nameof(TRANSPID));
            set => FieldPut(nameof(TRANSPID), value);
        }

        public string TRANSPTR
        {
            get => FieldGetC(nameof(TRANSPTR));
            set => FieldPut(nameof(TRANSPTR), value);
        }

        public int DAGNR
        {
            get => FieldGetI(nameof(DAGNR));
            set => FieldPut(nameof(DAGNR), value);
        }

        /// <summary>
        /// Time of day only, for the weekday given by DAGNR.
        /// </summary>
        public TimeSpan VERTREK
        {
            get => FieldGetT(nameof(VERTREK));
            set => FieldPut(nameof(VERTREK), value);
        }

        public TimeSpan DEADLINE
        {
            get => FieldGetT(nameof(DEADLINE));
            set => FieldPut(nameof(DEADLINE), value);
        }

        public TimeSpan EINDTIJD
        {
            get => FieldGetT(nameof(EINDTIJD));
            set => FieldPut(nameof(EINDTIJD), value);
        }

        public int DebEmailMessageExtraDagen
        {
            get => FieldGetI(nameof(DebEmailMessageExtraDagen));
            set => FieldPut(nameof(DebEmailMessageExtraDagen), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_TRANSPID() => base.SetOrderFast("TRANSPID");
        /// <summary>
        /// Seek <see cref="TRANSROUTEDAG"/>: transpid, dagnr
        /// </summary>
        /// <param name="transpid"></param>
        /// <param name="dagnr"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_TRANSPID(int transpid, int? dagnr = default)
        {
            ((DbTable)this).SetOrderFast("TRANSPID");
            // Leaving dagnr null seeks on transpid alone, so the call finds a row of the route for
            // any day; passing it narrows the seek to one weekday.
            return SeekIgnoreNullValues("transpid", transpid, "dagnr", dagnr);
        }

    }

}
