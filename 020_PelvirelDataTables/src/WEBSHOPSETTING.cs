/*
 * Gives typed access to the webshop setting table: SHOPID, SECTION and SETTING, plus VALUE,
 * MODTIME and MODUSER. Properties map one-to-one onto named fields of the decorated table. The
 * single Seek method sets the three-part order before it seeks.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WEBSHOPSETTING : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WEBSHOPSETTING() : base(null) { } 
        public WEBSHOPSETTING(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public long SHOPID
        {
            get { return FieldGetLI("SHOPID"); }
            set { FieldPut("SHOPID", value); }
        }
        public string? SECTION
        {
            get { return FieldGetC("SECTION"); }
            set { FieldPut("SECTION", value); }
        }
        public string? SETTING
        {
            get { return FieldGetC("SETTING"); }
            set { FieldPut("SETTING", value); }
        }
        public string? VALUE
        {
            // VALUE is read with the memo getter, while the other text fields here use FieldGetC,
            // and MODTIME is read with the TS getter as a DateTime.
            get { return FieldGetMemo("VALUE"); }
            set { FieldPut("VALUE", value); }
        }
        public DateTime MODTIME
        {
            get { return FieldGetTS("MODTIME"); }
            set { FieldPut("MODTIME", value); }
        }
        public string? MODUSER
        {
            get { return FieldGetC("MODUSER"); }
            set { FieldPut("MODUSER", value); }
        }
        public bool SetOrderFast_SHOPIDSECTIONSETTING() { return SetOrderFast("SHOPIDSECTIONSETTING"); }
        /// <summary>
        /// Only shopid is required, so Seek_SHOPIDSECTIONSETTING(3) builds ["shopid", 3, "section",
        /// null, "setting", null] and leaves the trailing nulls to SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_SHOPIDSECTIONSETTING(long shopid, SeekString? section = default, SeekString? setting = default) { SetOrderFast("SHOPIDSECTIONSETTING"); return SeekIgnoreNullValues([nameof(shopid), shopid, nameof(section), section, nameof(setting), setting]); }
    } /* Webshop Setting */
}
