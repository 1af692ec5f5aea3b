/*
 * Binds eleven fields of one table to typed properties. It offers seeks on two orders: DEBNR with
 * a string key and CODE with a long key. Each seek sets its order first and returns only the seek
 * result.
 */
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Page Auto Refresh
    /// </summary>
    public class WCF : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public WCF() : base(null) { }

        public WCF(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public string URI
        {
            // URI reads through FieldGetMemo, unlike the other string properties here, which read
            // through FieldGetC. Writing uses the same FieldPut call as the rest.
            get { return FieldGetMemo("URI"); }
            set { FieldPut("URI", value); }
        }

        public string MACHINE
        {
            get { return FieldGetC("MACHINE"); }
            set { FieldPut("MACHINE", value); }
        }

        public string USER
        {
            get { return FieldGetC("USER"); }
            set { FieldPut("USER", value); }
        }

        public int PROCTIME
        {
            get { return FieldGetI("PROCTIME"); }
            set { FieldPut("PROCTIME", value); }
        }

        public bool ACTIVE
        {
            get { return FieldGetL("ACTIVE"); }
            set { FieldPut("ACTIVE", value); }
        }

        public long CODE
        {
            // CODE is written as a double, which is exact for whole numbers up to 2^53. Seek_CODE
            // takes the same long type.
            get { return FieldGetLI("CODE"); }
            set { FieldPut("CODE", (double)value); }
        }

        public int INTERVAL
        {
            get { return FieldGetI("INTERVAL"); }
            set { FieldPut("INTERVAL", value); }
        }

        public string EMAIL
        {
            get { return FieldGetC("EMAIL"); }
            set { FieldPut("EMAIL", value); }
        }

        public string PASSWORD
        {
            get { return FieldGetC("PASSWORD"); }
            set { FieldPut("PASSWORD", value); }
        }

        public int EmailLoginGegevensId
        {
            get { return FieldGetI("EmailLoginGegevensId"); }
            set { FieldPut("EmailLoginGegevensId", value); }
        }

        public bool SetOrderFast_DEBNR() => SetOrderFast("DEBNR");
        public bool SetOrderFast_CODE() => SetOrderFast("CODE");

        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(new object[] { "debnr", debnr });
        }
        /// <summary>
        /// A long cannot be null, so every call sends the code pair, 0 included.
        /// </summary>
        public bool Seek_CODE(long code)
        {
            SetOrderFast("CODE");
            return SeekIgnoreNullValues(new object[] { "code", code });
        }
    }
}
