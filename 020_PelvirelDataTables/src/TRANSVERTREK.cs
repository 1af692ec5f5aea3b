using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    /// <summary>
    /// Dated departures of a route, keyed by TRANSPID plus VERTREK.
    /// </summary>
    public class TRANSVERTREK : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TRANSVERTREK() : base(null) { }
        public TRANSVERTREK(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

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

        /// <summary>
        /// Unlike VERTREK in TRANSROUTE, this is a full timestamp, so each row is one actual
        /// departure.
        /// </summary>
        public DateTime VERTREK
        {
            get => FieldGetTS(nameof(VERTREK));
            set => FieldPut(nameof(VERTREK), value);
        }

        public DateTime DEADLINE
        {
            get => FieldGetTS(nameof(DEADLINE));
            set => FieldPut(nameof(DEADLINE), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_TRANSPID() => base.SetOrderFast("TRANSPID");
        /// <summary>
        /// Seek <see cref="TRANSVERTREK"/>: transpid, vertrek
        /// </summary>
        /// <param name="transpid"></param>
        /// <param name="vertrek"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_TRANSPID(int transpid, DateTime? vertrek = default)
        {
            ((DbTable)this).SetOrderFast("TRANSPID");
            // Leaving vertrek null seeks on transpid alone, matching any departure of the route.
            return SeekIgnoreNullValues("transpid", transpid, "vertrek", vertrek);
        }

    }

}
