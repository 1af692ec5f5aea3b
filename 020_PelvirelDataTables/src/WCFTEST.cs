/*
 * Exposes a small table's CODE, TYPE and ACTIVE fields as long, int and bool properties and seeks
 * rows by CODE. CODE is written as a double and read back through FieldGetLI.
 */
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// WCF tabel voor test
    /// </summary>
    public class WCFTEST : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public WCFTEST() : base(null) { }

        public WCFTEST(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public long CODE
        {
            get { return FieldGetLI("CODE"); }
            set { FieldPut("CODE", (double)value); }
        }

        public int TYPE
        {
            get { return FieldGetI("TYPE"); }
            set { FieldPut("TYPE", value); }
        }

        public bool ACTIVE
        {
            get { return FieldGetL("ACTIVE"); }
            set { FieldPut("ACTIVE", value); }
        }

        public bool SetOrderFast_CODE() => SetOrderFast("CODE");

        /// <summary>
        /// Switches to the CODE order first, so the single-pair array { "code", code } is sought
        /// under that order.
        /// </summary>
        public bool Seek_CODE(long code)
        {
            SetOrderFast("CODE");
            return SeekIgnoreNullValues(new object[] { "code", code });
        }
    }
}
