using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    /// <summary>
    /// Per-date times of a route, keyed by TRANSPID plus DATE.
    /// </summary>
    public class TRANSROUTEDAT : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TRANSROUTEDAT() : base(null) { }
        public TRANSROUTEDAT(DbTable decorated) : base(decorated) { }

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

        /// <summary>
        /// Read as a date through FieldGetD; the times below hold the time of day on this date.
        /// </summary>
        public DateTime DATE
        {
            get => FieldGetD(nameof(DATE));
            set => FieldPut(nameof(DATE), value);
        }

        public string TRANSPTR
        {
            get => FieldGetC(nameof(TRANSPTR));
            set => FieldPut(nameof(TRANSPTR), value);
        }

        public TimeSpan VERTREK
        {
            get => FieldGetT(nameof(VERTREK));
            set => FieldPut(nameof(VERTREK), value);
        }

        public TimeSpan EINDTIJD
        {
            get => FieldGetT(nameof(EINDTIJD));
            set => FieldPut(nameof(EINDTIJD), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_TRANSPID() => base.SetOrderFast("TRANSPID");
        /// <summary>
        /// Seek <see cref="TRANSROUTEDAT"/>: transpid, date
        /// </summary>
        /// <param name="transpid"></param>
        /// <param name="date"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_TRANSPID(int transpid, DateTime? date = default)
        {
            ((DbTable)this).SetOrderFast("TRANSPID");
            // Leaving date null seeks on transpid alone and can land on any dated row of the
            // route.
            return SeekIgnoreNullValues("transpid", transpid, "date", date);
        }

    }

}
