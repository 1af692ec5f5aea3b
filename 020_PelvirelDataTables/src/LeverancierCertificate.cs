/*
 * Maps a row of supplier code, feature code, feature value and an IsSelected flag to typed
 * properties, keyed by a long Id. Three orders are offered, and each Seek method sets its own
 * order before seeking, so the order left active depends on which seek ran last.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LeverancierCertificate : DecoratedDbTable, IStronglyTypedDbTable
    {
        public LeverancierCertificate() : base(null) { }
        public LeverancierCertificate(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public long Id { get => FieldGetLI("Id"); set => FieldPut("Id", value); }
        public string SupplierCode { get => FieldGetC("SupplierCode"); set => FieldPut("SupplierCode", value); }
        public string FeatureCode { get => FieldGetC("FeatureCode"); set => FieldPut("FeatureCode", value); }
        public string FeatureValue { get => FieldGetC("FeatureValue"); set => FieldPut("FeatureValue", value); }
        public bool IsSelected { get => FieldGetL("IsSelected"); set => FieldPut("IsSelected", value); }
        /// <summary>
        /// The order name is primarykey, not a field name.
        /// </summary>
        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");
        public bool SetOrderFast_SupplierCode() => SetOrderFast("SupplierCode");
        public bool SetOrderFast_IsSelected() => SetOrderFast("IsSelected");
        /// <summary>
        /// id is typed object rather than long, so any value is passed through to
        /// SeekIgnoreNullValues, e.g. Seek_primarykey(42L) sends id 42.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues("id", id);
        }
        /// <summary>
        /// Seeks on SupplierCode alone; FeatureCode and FeatureValue are not keys in this order.
        /// </summary>
        public bool Seek_SupplierCode(SeekString suppliercode)
        {
            SetOrderFast("SupplierCode");
            return SeekIgnoreNullValues("suppliercode", suppliercode);
        }
        /// <summary>
        /// Takes a plain bool, so a seek on IsSelected always passes true or false, never null.
        /// </summary>
        public bool Seek_IsSelected(bool isselected)
        {
            SetOrderFast("IsSelected");
            return SeekIgnoreNullValues("isselected", isselected);
        }
    }
}
