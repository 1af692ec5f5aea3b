/*
 * Declares DebiteurFactuurExportGroep, a small table of groups identified by a short ID, each with
 * a 50-character Omschrijving and a 150-character EMailOnderwerp. It is indexed by ID only.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class DebiteurFactuurExportGroep : Table<DebiteurFactuurExportGroep>
    {
        public FieldShort ID;
        public FieldString Omschrijving;
        public FieldString EMailOnderwerp;
        public IndexBTree _ID;

        public DebiteurFactuurExportGroep() : base() {
            Name = "DebiteurFactuurExportGroep";
        }


        public override void InitFields() {
            ID = Short("ID");
            Omschrijving = String("Omschrijving", 50);
            EMailOnderwerp = String("EMailOnderwerp", 150);
        }


        public override void InitIndexes() {
            // The only index, and this class has no GetPrimaryKey override.
            _ID = Index("ID").Desc(ID);
        }
    }
}
