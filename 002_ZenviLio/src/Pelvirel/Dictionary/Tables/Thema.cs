/*
 * Describes the Thema table: a long ID that serves as primary key and index, and one string
 * column. InitFields must run before the index and the key read ID.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("Thema"), PrimaryID]
    public class Thema : Table<Thema>
    {
        public FieldLong ID;
        public FieldString Omschrijving;

        public IndexBTree _ID;

        public Thema() : base()
        {
            this.Name = "Thema";
        }

        public override void InitFields()
        {
            ID = Long("ID", ExportColumn: 248);
            Omschrijving = String("Omschrijving", 50);
        }

        public override void InitIndexes()
        {
            _ID = Index("ID")._(ID);
        }

        /// <summary>
        /// Array covariance lets this FieldLong[] be returned as Field[]. Storing a Field that is
        /// not a FieldLong into the returned array would throw ArrayTypeMismatchException.
        /// </summary>
        public override Field[] GetPrimaryKey() => new FieldLong[] { ID };
    }
}
