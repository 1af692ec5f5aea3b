/*
 * Defines a table named TAG. Its rows have an integer ID as primary key, a 32-character option
 * text and a STANDAARD flag, each with its own ascending B-tree index.
 */
using Pelvirel.Data.Meta;
namespace ZenviLio
{
    public class TAG : Table<TAG>
    {
        public TAG() => Name = "TAG";

        public override Field[] GetPrimaryKey() => new Field[] { ID };

        /// <summary>
        /// The body is empty, so TAG declares no relations to other tables.
        /// </summary>
        public override void InitRelations()
        {
        }

        public FieldInteger ID;
        public FieldString OPTIE;
        public FieldBoolean STANDAARD;

        public override void InitFields()
        {
            // The arguments null and 344 go to the base Integer helper unchanged.
            ID = Integer("ID", null, 344);
            OPTIE = String("OPTIE", 32);
            STANDAARD = Boolean("STANDAARD", false);
        }

        public IndexBTree _ID;
        public IndexBTree _STANDAARD;

        public override void InitIndexes()
        {
            _ID = Index("ID").Asc(ID);
            _STANDAARD = Index("STANDAARD").Asc(STANDAARD);
        }
    }
}
