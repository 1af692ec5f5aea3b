/*
 * Gives typed access to records keyed by KARLOCATIE and HUBCODE through a wrapped DbTable. It has
 * the same columns as TRAPLADEB, except that HUBCODE takes the place of DEBNR and ORDNR.
 * Properties pass their nameof-derived names to typed getters and to FieldPut, and Seek_KARLOCATIE
 * sets the KARLOCATIE order before it seeks.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    public class TRAPLAHUB : DecoratedDbTable, IStronglyTypedDbTable
    {

        public TRAPLAHUB() : base(null) { }
        public TRAPLAHUB(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            // Swaps the wrapped table; properties and seeks used afterwards act on the new one.
            base.Set(decorated);
        }

        public string KARLOCATIE
        {
            get => FieldGetC(nameof(KARLOCATIE));
            set => FieldPut(nameof(KARLOCATIE), value);
        }

        /// <summary>
        /// HUBCODE is an int, so Seek_KARLOCATIE takes it as int? rather than as SeekString.
        /// </summary>
        public int HUBCODE
        {
            get => FieldGetI(nameof(HUBCODE));
            set => FieldPut(nameof(HUBCODE), value);
        }

        /// <summary>
        /// VERTTIJD is stored and returned as text through FieldGetC.
        /// </summary>
        public string VERTTIJD
        {
            get => FieldGetC(nameof(VERTTIJD));
            set => FieldPut(nameof(VERTTIJD), value);
        }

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
        /// Seek <see cref="TRAPLAHUB"/>: karlocatie, hubcode
        /// </summary>
        /// <param name="karlocatie"></param>
        /// <param name="hubcode"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_KARLOCATIE(SeekString karlocatie, int? hubcode = default)
        {
            ((DbTable)this).SetOrderFast("KARLOCATIE");
            // hubcode defaults to null. Seek_KARLOCATIE(loc) passes a null HUBCODE key to
            // SeekIgnoreNullValues, while Seek_KARLOCATIE(loc, 5) passes 5 as the second key. Only
            // the seek's result is returned; the result of the order call is dropped.
            return SeekIgnoreNullValues("karlocatie", karlocatie, "hubcode", hubcode);
        }

    }

}
