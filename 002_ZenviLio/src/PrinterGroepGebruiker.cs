/*
 * Defines PrinterGroepGebruiker, which links a PrinterGroep to a row in USERS through a two-part
 * primary key. It declares relations to both tables and no indexes.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using ZenviLio;

namespace ZenviLio
{
    public class PrinterGroepGebruiker : Table<PrinterGroepGebruiker>
    {
        public FieldLong PrinterGroepId;
        public FieldString UserId;

        public Relation PrinterGroep;
        public Relation User;

        public PrinterGroepGebruiker()
        {
            this.Name = "PrinterGroepGebruiker";
        }

        /// <summary>
        /// Each relation pairs one local field with one target field: UserId with USERS.USERID, and
        /// PrinterGroepId with PrinterGroep.Id.
        /// </summary>
        public override void InitRelations()
        {
            User = RelationToOne<USERS>("User")
                .WithSourceKeys(UserId)
                .WithTargetKeys(a => a.USERID);

            PrinterGroep = RelationToOne<PrinterGroep>("PrinterGroep")
                .WithSourceKeys(PrinterGroepId)
                .WithTargetKeys(a => a.Id);
        }

        /// <summary>
        /// Both columns together form the key, so one group and one user can appear only once as a
        /// pair.
        /// </summary>
        public override Field[] GetPrimaryKey() => [PrinterGroepId, UserId];

        public override void InitFields()
        {
            PrinterGroepId = Long("PrinterGroepId", mandatory: false);
            UserId = String("UserId", 8);
        }
    }
}
