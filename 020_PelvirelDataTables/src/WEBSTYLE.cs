using Pelvirel.Data.Common;
// ReSharper disable InconsistentNaming
namespace Pelvirel.Data.Tables
{
    public partial class WEBSTYLE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public WEBSTYLE() : base(null) { } 
        public WEBSTYLE(DbTable? decorated) : base(decorated) { } 
        public void SetDecorated(DbTable? decorated) { Set(decorated); }
        public string? NAME
        {
            get { return FieldGetC("NAME"); }
            set { FieldPut("NAME", value); }
        }
        public string? LOGO
        {
            get { return FieldGetC("LOGO"); }
            set { FieldPut("LOGO", value); }
        }
        public string? LOGOLINKS
        {
            get { return FieldGetC("LOGOLINKS"); }
            set { FieldPut("LOGOLINKS", value); }
        }
        /// <summary>
        /// DEFTXTCOLOR and DEFBACKCLR stand alone. The int fields after them come in _REF and _DES
        /// pairs, and each half is read and written separately, with nothing in this class linking
        /// the two.
        /// </summary>
        public int DEFTXTCOLOR
        {
            get { return FieldGetI("DEFTXTCOLOR"); }
            set { FieldPut("DEFTXTCOLOR", value); }
        }
        public int DEFBACKCLR
        {
            get { return FieldGetI("DEFBACKCLR"); }
            set { FieldPut("DEFBACKCLR", value); }
        }
        public int TOOLBARCLR_REF
        {
            get { return FieldGetI("TOOLBARCLR_REF"); }
            set { FieldPut("TOOLBARCLR_REF", value); }
        }
        public int TOOLBARCLR_DES
        {
            get { return FieldGetI("TOOLBARCLR_DES"); }
            set { FieldPut("TOOLBARCLR_DES", value); }
        }
        public int TOOLBARICONCLR_REF
        {
            get { return FieldGetI("TOOLBARICONCLR_REF"); }
            set { FieldPut("TOOLBARICONCLR_REF", value); }
        }
        public int TOOLBARICONCLR_DES
        {
            get { return FieldGetI("TOOLBARICONCLR_DES"); }
            set { FieldPut("TOOLBARICONCLR_DES", value); }
        }
        public int SHADOWCLR_REF
        {
            get { return FieldGetI("SHADOWCLR_REF"); }
            set { FieldPut("SHADOWCLR_REF", value); }
        }
        public int SHADOWCLR_DES
        {
            get { return FieldGetI("SHADOWCLR_DES"); }
            set { FieldPut("SHADOWCLR_DES", value); }
        }
        public int CSSCLR_REF
        {
            get { return FieldGetI("CSSCLR_REF"); }
            set { FieldPut("CSSCLR_REF", value); }
        }
        public int CSSCLR_DES
        {
            get { return FieldGetI("CSSCLR_DES"); }
            set { FieldPut("CSSCLR_DES", value); }
        }
        public int CSSTXTCLR_REF
        {
            get { return FieldGetI("CSSTXTCLR_REF"); }
            set { FieldPut("CSSTXTCLR_REF", value); }
        }
        public int CSSTXTCLR_DES
        {
            get { return FieldGetI("CSSTXTCLR_DES"); }
            set { FieldPut("CSSTXTCLR_DES", value); }
        }
        public bool MODIFIED
        {
            // MODIFIED is a plain stored field read with FieldGetL, and nothing in this class sets
            // it when other fields change, so callers write it themselves.
            get { return FieldGetL("MODIFIED"); }
            set { FieldPut("MODIFIED", value); }
        }
        public string? URL
        {
            // URL uses the memo getter, while LOGO and LOGOLINKS use FieldGetC. WEBTHEME's URL
            // field, by contrast, is read with FieldGetC.
            get { return FieldGetMemo("URL"); }
            set { FieldPut("URL", value); }
        }
        public bool SetOrderFast_NAME() { return SetOrderFast("NAME"); }
        /// <summary>
        /// Seek_NAME takes a SeekString and switches to the NAME order itself, so it does not need
        /// SetOrderFast_NAME to be called first.
        /// </summary>
        public bool Seek_NAME(SeekString name) { SetOrderFast("NAME"); return SeekIgnoreNullValues([nameof(name), name]); }
    } /* WEBSTYLE */
}
