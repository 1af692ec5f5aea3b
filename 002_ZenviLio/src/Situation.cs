/*
 * Describes the Situation table: a long SituationID serving as primary key and an 80-character
 * Description, with one ascending B-tree index on SituationID.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio
{

    public class Situation : Table<Situation>
    {
        public FieldLong SituationID;
        public FieldString Description;

        public IndexBTree _SituationID;

        public Situation()
        {
            Name = "Situation";
        }
        public override Field[] GetPrimaryKey() => new Field[] { SituationID };
        public override void InitIndexes()
        {
            // Uses the SituationID field object assigned in InitFields, so InitFields must have
            // run before this.
            _SituationID = Index("SituationID").With(SituationID, Direction.ASC);
        }
        public override void InitFields()
        {
            SituationID = Long("SituationID", null, 329, null, false);
            Description = String("Description", 80);
        }
    }
}
