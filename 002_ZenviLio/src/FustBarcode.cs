namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>
    /// /// Bij binnenkomst van een scanbaar artikel op het inpakstation 
    /// (in L562DOOSVUL), wordt op basis van het artikel/fust de in te vullen doos bepaald.
    /// ///
    /// </summary>
    public class FustBarcode : Table<FustBarcode>
    {
        /// <summary>
        /// ID is the primary key. A packaging code can therefore appear in many FustBarcode rows,
        /// unlike FUST where the code itself is the key.
        /// </summary>
        public FieldLong ID;
        public FieldString FUSTCOD;
        /// <summary>
        ///Te gebruiken GS1 afbeelding in afleiden van AI code (L357) 
        ///bij ongekende scancode.
        /// </summary>
        public FieldString BarcodePrefix;

        #region Indexen
        public IndexBTree _FUSTCOD;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public FustBarcode()
        {
            Name = "FustBarcode";
        }

        /// <inheritdoc />
        public override Field[] GetPrimaryKey()
        {
            return new Field[] { ID };
        }

        ///<inheritdoc/>
        public override void InitFields()
        {
            // Long key declared with precision 255.
            ID = Long(nameof(ID), precision: 255);
            // This is the target of the FUST.FustBarcode relation. The length is a literal 6
            // rather than FUST.FUSTCODLENGTH, so the two must be changed together.
            FUSTCOD = String(nameof(FUSTCOD), 6);
            // Up to 100 characters, much longer than the 6-character prefix on FUST.
            BarcodePrefix = String(nameof(BarcodePrefix), 100);
        }

        /// <inheritdoc />
        public override void InitIndexes()
        {
            // The index on FUSTCOD serves the one-to-many relation from FUST, so all rows for one
            // packaging code can be found together.
            _FUSTCOD = Index(nameof(FUSTCOD))._(FUSTCOD);
        }
    }
}
