using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over the KWEKEREAN table of grower EAN codes, with an import-blocking flag and
    /// an article type per row.
    /// </summary>
    public class KWEKEREAN : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public KWEKEREAN() : base(null) { }

        public KWEKEREAN(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field EAN, type String, index unknown
        /// </summary>
        public string EAN { get { return FieldGetC("EAN"); } set { FieldPut("EAN", value); } }
        /// <summary>
        /// Value of field VOORCOD, type String, index unknown
        /// </summary>
        public string VOORCOD { get { return FieldGetC("VOORCOD"); } set { FieldPut("VOORCOD", value); } }
        /// <summary>
        /// Value of field NOIMPORT, type Boolean, index unknown
        /// </summary>
        public bool NOIMPORT { get { return FieldGetL("NOIMPORT"); } set { FieldPut("NOIMPORT", value); } }
        /// <summary>
        /// Value of field GrowerArticleType, type Int32, index unknown
        /// </summary>
        public int GrowerArticleType { get { return FieldGetI("GrowerArticleType"); } set { FieldPut("GrowerArticleType", value); } }

        public bool SetOrderFast_EAN() => SetOrderFast("EAN");

        /// <summary>
        /// Seeks on the EAN index and leaves EAN as the active order. The current record is
        /// positioned only when the call returns true.
        /// </summary>
        public bool Seek_EAN(SeekString ean)
        {
            SetOrderFast("EAN");
            return SeekIgnoreNullValues("ean", ean);
        }

    }
}
