/*
 * Defines the PrinterGroep table with a long Id, which is both the primary key and the index, and
 * a 30-wide description. PrinterGroepGebruiker points to this Id.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using ZenviLio;

namespace ZenviLio
{
    public class PrinterGroep : Table<PrinterGroep>
    {
        public FieldLong Id;
        public FieldString Omschrijving;

        public IndexBTree _Id;

        public PrinterGroep()
        {
            Name = "PrinterGroep";
        }

        /// <summary>
        /// Expression-bodied, so it returns a fresh array holding whatever Id holds at call time,
        /// which is null before InitFields.
        /// </summary>
        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            Id = Long("Id", null, 393, mandatory: false);
            Omschrijving = String("Omschrijving", 30);
        }

        public override void InitIndexes()
        {
            _Id = Index("Id").@_(Id);
        }
    }
}
