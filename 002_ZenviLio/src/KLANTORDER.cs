/*
 * Defines the KLANTORDER table: each public field is a typed column handle made in InitFields, and
 * InitIndexes builds four B-tree indexes out of those handles. InitFields must therefore have run
 * first, or the index parts would be null references. ID alone is the primary key.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class KLANTORDER : Table
    {
        public FieldInteger ID;
        public FieldString DEBNR;
        public FieldString DEBNAAM;
        public FieldDate VERTREKDAG;
        public FieldDateTime CREATIE;
        public FieldMemo OPMERKING;
        public FieldString REFORDNR;
        public FieldString REFORDNR2;
        public FieldBoolean ISRAAMORD;
        public FieldDateTime ARCHIVETS;
        public FieldInteger IDRAAM;
        public FieldDouble BEDRAG;
        public FieldBoolean CONTVERK;
        public FieldShort EVENTCODE;
        public FieldInteger RegelKleur;


        public IndexBTree _ID;
        public IndexBTree _DEBNR;
        public IndexBTree _IDRAAM;
        public IndexBTree _ARCHIVE;

        public override Field[] GetPrimaryKey()
        {
            // Single-column key; the _ID index below covers the same column.
            return [ID];
        }

        public KLANTORDER()
        {
            Name = @"KLANTORDER";
        }

        public override void InitFields()
        {
            ID = this.Integer("ID");
            DEBNR = this.String("DEBNR", 6);
            // Besides the 50-character column, this attaches an SQL expression that joins the
            // literal 'Naam ' with the debtor number, so DEBNR 001234 gives 'Naam 001234'.
            DEBNAAM = this.String("DEBNAAM", 50)
                .WithExportDebug(false, "'Naam ' || DEBNR");
            CREATIE = this.DateTime("CREATIE");
            VERTREKDAG = this.Date("VERTREKDAG");
            REFORDNR = this.String("REFORDNR", 30);
            OPMERKING = this.Memo("OPMERKING");
            ISRAAMORD = this.Boolean("ISRAAMORD");
            ARCHIVETS = this.DateTime("ARCHIVETS");
            IDRAAM = this.Integer("IDRAAM");
            BEDRAG = this.Double("BEDRAG");
            CONTVERK = this.Boolean("CONTVERK");
            EVENTCODE = this.Short("EVENTCODE");
            REFORDNR2 = this.String("REFORDNR2", 30);
            RegelKleur = this.Integer("RegelKleur");

        }

        public override void InitIndexes()
        {
            _ID = Index().I(ID);
            // Composite key: orders sort by debtor first and by REFORDNR within each debtor, so
            // all orders of one debtor sit together.
            _DEBNR = Index().I(DEBNR).I(REFORDNR);
            _IDRAAM = Index().I(IDRAAM);
            _ARCHIVE = Index().I(ARCHIVETS);
        }
    }
}
