/*
 * Declares DebiteurPickorder, one row per DEBNR holding a memo of NFCPickorderPrintTypes, with a
 * to-one relation back to DEBITEUR on DEBNR.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class DebiteurPickorder : Table<DebiteurPickorder>
    {
        public Relation Debiteur;
        public FieldString DEBNR;
        public FieldMemo NFCPickorderPrintTypes;
        public IndexBTree _DEBNR;

        public DebiteurPickorder() : base() {
            Name = "DebiteurPickorder";
        }

        /// <summary>
        /// DEBNR alone is the key, so each DEBNR has at most one row here.
        /// </summary>
        public override Field[] GetPrimaryKey() => new Field[] { this.DEBNR };


        public override void InitRelations()
        {
            // DEBNR is matched against DEBITEUR.DEBNR.
            Debiteur = RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR).WithTargetKeys(i => i.DEBNR);
        }

        public override void InitFields()
        {
            DEBNR = String("DEBNR", 6);
            NFCPickorderPrintTypes = Memo("NFCPickorderPrintTypes");
        }


        public override void InitIndexes()
        {
            // Indexes the same single column that forms the primary key.
            _DEBNR = Index("DEBNR").Desc(DEBNR);
        }
    }
}
