/*
 * Gives typed access to the WEBTHEME table, whose only order is the int THEMEID. Text fields go
 * through FieldGetC, the LOGINREQ and REGSTR flags go through FieldGetL, and all writes go through
 * FieldPut on the decorated table given to the constructor or to SetDecorated.
 */
using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WEBTHEME : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WEBTHEME() : base(null) { } 
        public WEBTHEME(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public int THEMEID
        {
            get { return FieldGetI("THEMEID"); }
            set { FieldPut("THEMEID", value); }
        }
        public string? URL
        {
            get { return FieldGetC("URL"); }
            set { FieldPut("URL", value); }
        }
        public string? NAME
        {
            get { return FieldGetC("NAME"); }
            set { FieldPut("NAME", value); }
        }
        public string? DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }
        public string? THEME
        {
            get { return FieldGetC("THEME"); }
            set { FieldPut("THEME", value); }
        }
        /// <summary>
        /// LOGINREQ and REGSTR are bool properties read with FieldGetL, the same getter these
        /// tables use for every bool field.
        /// </summary>
        public bool LOGINREQ
        {
            get { return FieldGetL("LOGINREQ"); }
            set { FieldPut("LOGINREQ", value); }
        }
        public bool REGSTR
        {
            get { return FieldGetL("REGSTR"); }
            set { FieldPut("REGSTR", value); }
        }
        public string? XFORWARDEDFOR
        {
            get { return FieldGetC("XFORWARDEDFOR"); }
            set { FieldPut("XFORWARDEDFOR", value); }
        }
        public bool SetOrderFast_THEMEID() { return SetOrderFast("THEMEID"); }
        /// <summary>
        /// Seek_THEMEID(12) sets the THEMEID order and then seeks with ["themeid", 12], and its
        /// result is whatever SeekIgnoreNullValues returns.
        /// </summary>
        public bool Seek_THEMEID(int themeid) { SetOrderFast("THEMEID"); return SeekIgnoreNullValues([nameof(themeid), themeid]); }
    } /* WEBTHEME */
}
