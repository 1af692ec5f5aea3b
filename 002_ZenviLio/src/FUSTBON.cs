/*
 * Defines the FUSTBON table, which stores BONNR values per DEBNR. Its primary key and its single
 * index both order the columns as DEBNR, then BONNR.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;

    /// <summary>/// Fust/bonnen per debiteur /// </summary>
    public class FUSTBON : Table<FUSTBON>
    {
        public FieldString BONNR;
        public FieldString DEBNR;

        #region Indexen
        public IndexBTree _DEBNR;
        /// <summary>
        /// Evaluates to "DEBNR", so this one constant names both the DEBNR column and its index.
        /// </summary>
        public const string IndexDebNrBonNr = nameof(DEBNR);
        #endregion

        public FUSTBON()
        {
            Name = nameof(FUSTBON);
        }

        /// <inheritdoc />
        public override Field[] GetPrimaryKey()
        {
            return new Field[] { DEBNR, BONNR };
        }

        /// <inheritdoc />
        public override void InitFields()
        {
            BONNR = String(nameof(BONNR), 10);
            DEBNR = String(IndexDebNrBonNr, 6);
        }

        /// <inheritdoc />
        public override void InitIndexes()
        {
            // Uses the same column order as the primary key.
            _DEBNR = Index(IndexDebNrBonNr)._(DEBNR)._(BONNR);
        }
    }
}
