/*
 * Gives typed access to records keyed by KARLOCATIE, DEBNR and ORDNR through a wrapped DbTable.
 * Each property passes its own name, via nameof, to a getter for its type or to FieldPut on the
 * current record: FieldGetC for string, FieldGetF for double and FieldGetI for int.
 * Seek_KARLOCATIE sets the KARLOCATIE order and then seeks with up to three keys. Trailing keys
 * that are left out are passed as null.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    public class TRAPLADEB : DecoratedDbTable, IStronglyTypedDbTable
    {

        /// <summary>
        /// Starts without a wrapped table; SetDecorated supplies one later.
        /// </summary>
        public TRAPLADEB() : base(null) { }
        public TRAPLADEB(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        public string KARLOCATIE
        {
            get => FieldGetC(nameof(KARLOCATIE));
            set => FieldPut(nameof(KARLOCATIE), value);
        }

        public string DEBNR
        {
            get => FieldGetC(nameof(DEBNR));
            set => FieldPut(nameof(DEBNR), value);
        }

        public string ORDNR
        {
            get => FieldGetC(nameof(ORDNR));
            set => FieldPut(nameof(ORDNR), value);
        }

        /// <summary>
        /// VERTTIJD is a string column read with FieldGetC, not a TimeSpan as in the route tables.
        /// Any time arithmetic on it needs the text parsed first.
        /// </summary>
        public string VERTTIJD
        {
            get => FieldGetC(nameof(VERTTIJD));
            set => FieldPut(nameof(VERTTIJD), value);
        }

        /// <summary>
        /// VOLUME, TOTBEDRAG and the five KAR columns from KARBINNEN on are doubles read with
        /// FieldGetF. TOTAANTAL, TOTINTEPAK and TOTOPTEBOU are ints read with FieldGetI.
        /// </summary>
        public double VOLUME
        {
            get => FieldGetF(nameof(VOLUME));
            set => FieldPut(nameof(VOLUME), value);
        }

        public double TOTBEDRAG
        {
            get => FieldGetF(nameof(TOTBEDRAG));
            set => FieldPut(nameof(TOTBEDRAG), value);
        }

        public int TOTAANTAL
        {
            get => FieldGetI(nameof(TOTAANTAL));
            set => FieldPut(nameof(TOTAANTAL), value);
        }

        public int TOTINTEPAK
        {
            get => FieldGetI(nameof(TOTINTEPAK));
            set => FieldPut(nameof(TOTINTEPAK), value);
        }

        public int TOTOPTEBOU
        {
            get => FieldGetI(nameof(TOTOPTEBOU));
            set => FieldPut(nameof(TOTOPTEBOU), value);
        }

        public double KARBINNEN
        {
            get => FieldGetF(nameof(KARBINNEN));
            set => FieldPut(nameof(KARBINNEN), value);
        }

        public double KAROPLOC
        {
            get => FieldGetF(nameof(KAROPLOC));
            set => FieldPut(nameof(KAROPLOC), value);
        }

        public double KARGEPICKT
        {
            get => FieldGetF(nameof(KARGEPICKT));
            set => FieldPut(nameof(KARGEPICKT), value);
        }

        public double KARINGEPAK
        {
            get => FieldGetF(nameof(KARINGEPAK));
            set => FieldPut(nameof(KARINGEPAK), value);
        }

        public double KAREINDCON
        {
            get => FieldGetF(nameof(KAREINDCON));
            set => FieldPut(nameof(KAREINDCON), value);
        }


        /// <summary>
        /// Sets <see cref="THIS"/> in fast mode using the corresponding defined Index. 
        /// </summary>
        /// <returns>true if successful; false in case of error</returns>
        public bool SetOrderFast_KARLOCATIE() => base.SetOrderFast("KARLOCATIE");
        /// <summary>
        /// Seek <see cref="TRAPLADEB"/>: karlocatie, debnr, ordnr
        /// </summary>
        /// <param name="karlocatie"></param>
        /// <param name="debnr"></param>
        /// <param name="ordnr"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_KARLOCATIE(SeekString karlocatie, SeekString? debnr = default, SeekString? ordnr = default)
        {
            ((DbTable)this).SetOrderFast("KARLOCATIE");
            // Keys go in index order, and debnr and ordnr default to null. For example,
            // Seek_KARLOCATIE(loc) passes the location followed by two null keys, while
            // Seek_KARLOCATIE(loc, deb) adds DEBNR and leaves ORDNR null. The order call's result
            // is not checked.
            return SeekIgnoreNullValues("karlocatie", karlocatie, "debnr", debnr, "ordnr", ordnr);
        }

    }

}
