/*
 * Declares DebiteurFinAdmin, whose rows are keyed by Id and attach a FinAdminId, a BtwOk flag and
 * a FinancieleBtwCode to a DebNr, with one index on DebNr.
 */
using System;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;

namespace ZenviLio
{
    public class DebiteurFinAdmin : Table<DebiteurFinAdmin>
    {
        public FieldPrimaryKey Id;
        public FieldString DebNr;
        public FieldString FinAdminId;
        public FieldBoolean BtwOk;
        public FieldString FinancieleBtwCode;
        public IndexBTree _DebNr;

        public DebiteurFinAdmin() : base() {
            Name = "DebiteurFinAdmin";
        }

        /// <summary>
        /// Only Id forms the key, so the same DebNr may appear in several rows.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[] { this.Id };

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            DebNr = String("DebNr", 6);
            FinAdminId = String("FinAdminId", 3);
            BtwOk = Boolean("BtwOk");
            FinancieleBtwCode = String("FinancieleBtwCode", 10);

        }

        public override void InitIndexes()
        {
            // The index is named "DEBNR" in upper case while the field is DebNr; keep that name if
            // other code opens the index by name.
            _DebNr = Index("DEBNR").Desc(DebNr);
        }

        /// <summary>
        /// Left empty, so this table declares no relations.
        /// </summary>
        public override void InitRelations()
        {
        }
    }
}
