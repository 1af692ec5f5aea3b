/*
 * Describes the DEBCAT table: integer CATEGORY and COLOR columns plus a 30-character OMSCHRIJVING,
 * with one ascending B-tree index on CATEGORY.
 */
namespace ZenviLio
{
    public class DEBCAT : Pelvirel.Data.Meta.Table
    {
        public Pelvirel.Data.Meta.FieldInteger CATEGORY;
        public Pelvirel.Data.Meta.FieldInteger COLOR;
        public Pelvirel.Data.Meta.FieldString OMSCHRIJVING;

        public Pelvirel.Data.Meta.IndexBTree _CATEGORY;

        public DEBCAT() { Name = "DEBCAT"; }

        public override void InitFields()
        {
            CATEGORY = Integer("CATEGORY", null, null);
            COLOR = Integer("COLOR", null, null);
            OMSCHRIJVING = String("OMSCHRIJVING", 30, null, null);
        }

        /// <summary>
        /// Passes the field objects that InitFields assigns, so InitFields has to run before this
        /// method.
        /// </summary>
        public override void InitIndexes()
        {
            _CATEGORY = Index("CATEGORY")._(CATEGORY, Pelvirel.Data.Meta.Direction.Ascending);
        }
    }
}
