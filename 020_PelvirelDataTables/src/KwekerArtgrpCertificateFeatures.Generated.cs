using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over the KwekerArtgrpCertificateFeatures table. Each row links a grower EAN
    /// and an article group code to a certificate feature ID and its value.
    /// </summary>
    public class KwekerArtgrpCertificateFeatures : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public KwekerArtgrpCertificateFeatures() : base(null) { }

        public KwekerArtgrpCertificateFeatures(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field ID, type Int64, index unknown
        /// </summary>
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        /// <summary>
        /// Value of field EANCod, type String, index unknown
        /// </summary>
        public string EANCod { get { return FieldGetC("EANCod"); } set { FieldPut("EANCod", value); } }
        /// <summary>
        /// Value of field ArtGrpCod, type String, index unknown
        /// </summary>
        public string ArtGrpCod { get { return FieldGetC("ArtGrpCod"); } set { FieldPut("ArtGrpCod", value); } }
        /// <summary>
        /// Value of field NvwaCertificateFeatureID, type Int64, index unknown
        /// </summary>
        public long NvwaCertificateFeatureID { get { return FieldGetLI("NvwaCertificateFeatureID"); } set { FieldPut("NvwaCertificateFeatureID", value); } }
        /// <summary>
        /// Value of field NvwaCertificateFeatureValue, type String, index unknown
        /// </summary>
        public string NvwaCertificateFeatureValue { get { return FieldGetC("NvwaCertificateFeatureValue"); } set { FieldPut("NvwaCertificateFeatureValue", value); } }

        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");

        /// <summary>
        /// The id is taken as object, not long, and passed to the primarykey index seek unchanged.
        /// The caller has to supply a value of a type that the index key accepts.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues("id", id);
        }

    }
}
