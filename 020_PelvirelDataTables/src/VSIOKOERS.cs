/*
 * Gives typed access to a table that holds two long ids, written as doubles, and a double KOERS.
 * It seeks on the VERSCHEPID order, with INKORDID as an optional second key.
 */
namespace Pelvirel.Data.Tables
{
    public class VSIOKOERS : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public VSIOKOERS() : base(null) { }

        public VSIOKOERS(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public long VERSCHEPID
        {
            get { return FieldGetLI("VERSCHEPID"); }
            set { FieldPut("VERSCHEPID", (double)value); }
        }

        public long INKORDID
        {
            get { return FieldGetLI("INKORDID"); }
            set { FieldPut("INKORDID", (double)value); }
        }

        public double KOERS
        {
            get { return (double)FieldGetF("KOERS"); }
            set { FieldPut("KOERS", value); }
        }

        public bool SetOrderFast_VERSCHEPID() => SetOrderFast("VERSCHEPID");

        /// <summary>
        /// Omitting inkordid boxes an empty long? to null. So Seek_VERSCHEPID(7) sends {
        /// "verschepid", 7L, "inkordid", null }.
        /// </summary>
        public bool Seek_VERSCHEPID(long verschepid, long? inkordid = null)
        {
            SetOrderFast("VERSCHEPID");
            return SeekIgnoreNullValues(new object[] { "verschepid", verschepid, "inkordid", inkordid });
        }
    }
}
