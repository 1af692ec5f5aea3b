/*
 * Maps a decorated table of inspection locations, keyed by an integer LocatieCode, to typed
 * properties. The address columns are read through FieldGetC and the code through FieldGetI.
 * Seek_LocatieCode selects the LocatieCode tag itself, so callers need not call
 * SetOrderFast_LocatieCode first.
 */
namespace Pelvirel.Data.Tables
{
    using Common;

    public class VoorraadKeurLocatie : DecoratedDbTable, IStronglyTypedDbTable
    {
        public VoorraadKeurLocatie() : base(null)
        {
        }

        public VoorraadKeurLocatie(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        /// <summary>Locatiecode</summary>
        public int LocatieCode
        {
            // Integer key, so it is read with FieldGetI and passed to the seek as an int rather
            // than as a SeekString.
            get => FieldGetI("LocatieCode");
            set => FieldPut("LocatieCode", value);
        }

        /// <summary>Omschrijving van keurlocatie</summary>
        public string Omschrijving
        {
            get => FieldGetC("Omschrijving");
            set => FieldPut("Omschrijving", value);
        }

        /// <summary>Straatnaam van keurlocatie</summary>
        public string Straatnaam
        {
            get => FieldGetC("Straatnaam");
            set => FieldPut("Straatnaam", value);
        }

        /// <summary>Postcode van keurlocatie</summary>
        public string PostCode
        {
            get => FieldGetC("PostCode");
            set => FieldPut("PostCode", value);
        }

        /// <summary>Plaatsnaam van keurlocatie</summary>
        public string Plaatsnaam
        {
            get => FieldGetC("Plaatsnaam");
            set => FieldPut("Plaatsnaam", value);
        }

        /// <summary>Landcode van keurlocatie</summary>
        public string Landcode
        {
            get => FieldGetC("Landcode");
            set => FieldPut("Landcode", value);
        }

        public bool SetOrderFast_LocatieCode()
        {
            return SetOrderFast("LocatieCode");
        }

        public bool Seek_LocatieCode(int locatiecode)
        {
            ((DbTable)this).SetOrderFast("LocatieCode");
            // Returns the seek's own bool and ignores the one from SetOrderFast; for example,
            // Seek_LocatieCode(5) sends the single pair "locatiecode", 5.
            return SeekIgnoreNullValues("locatiecode", locatiecode);
        }
    }
}
