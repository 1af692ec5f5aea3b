using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over KwekerVoorraad, the grower stock rows, keyed by grower code, auction
    /// code, EAN and VoorCod.
    /// </summary>
    public class KwekerVoorraad : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public KwekerVoorraad() : base(null) { }

        public KwekerVoorraad(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field ID, type Int64, index unknown
        /// </summary>
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        /// <summary>
        /// Value of field KwekerCode, type String, index unknown
        /// </summary>
        public string KwekerCode { get { return FieldGetC("KwekerCode"); } set { FieldPut("KwekerCode", value); } }
        /// <summary>
        /// Value of field KwekerVeilingCode, type String, index unknown
        /// </summary>
        public string KwekerVeilingCode { get { return FieldGetC("KwekerVeilingCode"); } set { FieldPut("KwekerVeilingCode", value); } }
        /// <summary>
        /// Value of field KwekerEAN, type String, index unknown
        /// </summary>
        public string KwekerEAN { get { return FieldGetC("KwekerEAN"); } set { FieldPut("KwekerEAN", value); } }
        /// <summary>
        /// Value of field VoorCod, type String, index unknown
        /// </summary>
        public string VoorCod { get { return FieldGetC("VoorCod"); } set { FieldPut("VoorCod", value); } }
        /// <summary>
        /// Value of field Creatie, type DateTime, index unknown
        /// </summary>
        public DateTime Creatie { get { return FieldGetTS("Creatie"); } set { FieldPut("Creatie", value); } }
        /// <summary>
        /// Value of field PartijMarkering, type Int32, index unknown
        /// </summary>
        public int PartijMarkering { get { return FieldGetI("PartijMarkering"); } set { FieldPut("PartijMarkering", value); } }

        public bool SetOrderFast_ID() => SetOrderFast("ID");
        public bool SetOrderFast_KwekerCodeVeilCode() => SetOrderFast("KwekerCodeVeilCode");
        public bool SetOrderFast_KwekerEAN() => SetOrderFast("KwekerEAN");
        public bool SetOrderFast_VoorCod() => SetOrderFast("VoorCod");

        public bool Seek_ID(long id)
        {
            SetOrderFast("ID");
            return SeekIgnoreNullValues("id", id);
        }

        /// <summary>
        /// Composite seek on grower code, then auction code, then VoorCod. Trailing null parts are
        /// ignored, so for example passing only kwekercode seeks on that first segment.
        /// </summary>
        public bool Seek_KwekerCodeVeilCode(SeekString kwekercode, SeekString? kwekerveilingcode = null, SeekString? voorcod = null)
        {
            SetOrderFast("KwekerCodeVeilCode");
            return SeekIgnoreNullValues("kwekercode", kwekercode, "kwekerveilingcode", kwekerveilingcode, "voorcod", voorcod);
        }

        /// <summary>
        /// Seeks on KwekerEAN with an optional VoorCod as the second segment.
        /// </summary>
        public bool Seek_KwekerEAN(SeekString kwekerean, SeekString? voorcod = null)
        {
            SetOrderFast("KwekerEAN");
            return SeekIgnoreNullValues("kwekerean", kwekerean, "voorcod", voorcod);
        }

        /// <summary>
        /// The VoorCod index is ordered VoorCod, grower code, auction code, EAN. Arguments map to
        /// those segments in that order, and any left null are skipped.
        /// </summary>
        public bool Seek_VoorCod(SeekString voorcod, SeekString? kwekercode = null, SeekString? kwekerveilingcode = null, SeekString? kwekerean = null)
        {
            SetOrderFast("VoorCod");
            return SeekIgnoreNullValues("voorcod", voorcod, "kwekercode", kwekercode, "kwekerveilingcode", kwekerveilingcode, "kwekerean", kwekerean);
        }

    }
}
