/*
 * Gives typed access to records keyed by KARLOCATIE alone through a wrapped DbTable. Its columns
 * match those of TRAPLADEB and TRAPLAHUB without their extra key columns. Each property passes its
 * nameof-derived name to a typed getter or to FieldPut, and Seek_KARLOCATIE sets the KARLOCATIE
 * order before it seeks.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{

    public class TRAPLAKOP : DecoratedDbTable, IStronglyTypedDbTable
    {

        /// <summary>
        /// Has no wrapped table until SetDecorated is called.
        /// </summary>
        public TRAPLAKOP() : base(null) { }
        public TRAPLAKOP(DbTable decorated) : base(decorated) { }

        /// <inheritdoc/>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// Renaming a property changes the column it addresses, since the column name comes from
        /// nameof.
        /// </summary>
        public string KARLOCATIE
        {
            get => FieldGetC(nameof(KARLOCATIE));
            set => FieldPut(nameof(KARLOCATIE), value);
        }

        /// <summary>
        /// VERTTIJD comes back as a string from FieldGetC.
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

        /// <summary>
        /// The three TOT count columns are ints read with FieldGetI. VOLUME, TOTBEDRAG and the KAR
        /// columns are doubles read with FieldGetF.
        /// </summary>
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
        /// Seek <see cref="TRAPLAKOP"/>: karlocatie
        /// </summary>
        /// <param name="karlocatie"></param>
        /// <returns>true if record has been found; false if not found</returns>
        public bool Seek_KARLOCATIE(SeekString karlocatie)
        {
            ((DbTable)this).SetOrderFast("KARLOCATIE");
            // This is a single-key seek. The KARLOCATIE order is set first so SeekIgnoreNullValues
            // searches that index, and the seek's own result is what the method returns; the order
            // call's result is not checked.
            return SeekIgnoreNullValues("karlocatie", karlocatie);
        }

    }

}
