/*
 * Describes the VerkoopTarget table, which stores four double target figures for each pair of
 * VerkopersCode and Maand. The index and the key reuse the field objects that InitFields assigns,
 * so InitFields must run first.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace Pelvirel.Dictionary.Tables
{
    [Table("VerkoopTarget")]
    public class VerkoopTarget : Table<VerkoopTarget>
    {
        public FieldString VerkopersCode;
        public FieldDateTime Maand;
        public FieldDouble TargetGeschreven;
        public FieldDouble TargetVerkoop;
        public FieldDouble Marge;
        public FieldDouble Outlet;

        public IndexBTree _VerkopersCode;

        public VerkoopTarget() : base()
        {
            this.Name = "VerkoopTarget";
        }

        public override void InitFields()
        {
            VerkopersCode = String("VerkopersCode", 6);
            Maand = DateTime("Maand");
            TargetGeschreven = Double("TargetGeschreven", 2);
            TargetVerkoop = Double("TargetVerkoop", 2);
            Marge = Double("Marge", 2);
            Outlet = Double("Outlet", 2);
        }

        public override void InitIndexes()
        {
            // The index covers VerkopersCode only, so Maand plays no part in it.
            _VerkopersCode = Index("VerkopersCode")._(VerkopersCode);
        }

        public override Field[] GetPrimaryKey()
        {
            // Composite key: code "AB" with two different Maand values gives two rows, while a
            // second row with the same code and Maand would clash with the key.
            return new Field[] { VerkopersCode,Maand };
        }
    }
}
