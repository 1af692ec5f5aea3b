/*
 * Describes the TeleAanbod table, keyed by the pair PartijNr and DebNr, with a B-tree index on
 * PartijNr alone. InitIndexes and GetPrimaryKey use the field objects that InitFields assigns, so
 * InitFields has to run before either of them.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("TeleAanbod")]
    public class TeleAanbod : Table<TeleAanbod>
    {
        public FieldLong PartijNr;
        public FieldString DebNr;
        public FieldBoolean IsGeaccepteerd;
        public FieldBoolean IsAfgewezen;

        public IndexBTree _PartijNr;

        public TeleAanbod() : base()
        {
            this.Name = "TeleAanbod";
        }

        public override void InitFields()
        {
            PartijNr = Long("PartijNr");
            DebNr = String("DebNr", 6);
            IsGeaccepteerd = Boolean("IsGeaccepteerd");
            IsAfgewezen = Boolean("IsAfgewezen");
        }

        public override void InitIndexes()
        {
            _PartijNr = Index("PartijNr")._(PartijNr);
        }

        public override Field[] GetPrimaryKey()
        {
            // The key is composite, so one PartijNr may appear on several rows as long as each row
            // has a different DebNr.
            return new Field[] { PartijNr, DebNr };
        }
    }
}
