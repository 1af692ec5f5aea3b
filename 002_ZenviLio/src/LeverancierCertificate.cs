/*
 * Defines LeverancierCertificate rows keyed by Id, each holding a supplier code, a feature code
 * and value, and a selection flag, with a to-one relation to LEVER and indexes on the code and the
 * flag.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    public class LeverancierCertificate : Table<LeverancierCertificate>
    {
        public Relation Leverancier;

        public FieldPrimaryKey Id;
        public FieldString SupplierCode;
        public FieldString FeatureCode;
        public FieldString FeatureValue;
        public FieldBoolean IsSelected;

        public IndexBTree _SupplierCode;
        public IndexBTree _IsSelected;

        public LeverancierCertificate()
        {
            Name = "LeverancierCertificate";
        }

        public override Field[] GetPrimaryKey() => [Id];

        public override void InitFields()
        {
            Id = PrimaryKeyAndIndex("Id");
            // IDX_SupplierCode names both this field and its index, so renaming the constant
            // renames both together.
            SupplierCode = String(IDX_SupplierCode, 6);
            FeatureCode = String("FeatureCode", 5);
            FeatureValue = String("FeatureValue", 5);
            IsSelected = Boolean(IDX_IsSelected);
        }

        public override void InitRelations()
        {
            // Only the source key is given; the target column on LEVER is not named here.
            Leverancier = RelationToOne<LEVER>("Leverancier")
                .WithSourceKeys(SupplierCode)
                ;
        }

        public override void InitIndexes()
        {
            _SupplierCode = Index(IDX_SupplierCode, Direction.Ascending)
                .@_(SupplierCode, Direction.Ascending)
                ;

            _IsSelected = Index(IDX_IsSelected, Direction.Ascending)
                .@_(IsSelected, Direction.Ascending)
                ;
        }

        /// <summary>
        /// These are compile-time constants, so their place at the end of the class does not affect
        /// InitFields or InitIndexes.
        /// </summary>
        public const string IDX_SupplierCode = "SupplierCode";
        public const string IDX_IsSelected = "IsSelected";
    }
}
