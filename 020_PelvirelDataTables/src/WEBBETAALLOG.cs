/*
 * Maps seven fields to typed properties and converts on write where FieldPut receives another
 * type: CALL goes out as int and BETOPDRID as double. Rows are found by UID after that order is
 * made active.
 */
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Log tabel betaalservers
    /// </summary>
    public class WEBBETAALLOG : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public WEBBETAALLOG() : base(null) { }

        public WEBBETAALLOG(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public int UID
        {
            get { return FieldGetI("UID"); }
            set { FieldPut("UID", value); }
        }

        public short CALL
        {
            get { return FieldGetSI("CALL"); }
            set { FieldPut("CALL", (int)value); }
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }

        public string MESSAGE
        {
            get { return FieldGetC("MESSAGE"); }
            set { FieldPut("MESSAGE", value); }
        }

        public string EXTRAINFO
        {
            // EXTRAINFO reads through FieldGetMemo, while MESSAGE, also a string, reads through
            // FieldGetC.
            get { return FieldGetMemo("EXTRAINFO"); }
            set { FieldPut("EXTRAINFO", value); }
        }

        public System.DateTime CREATED
        {
            get { return FieldGetTS("CREATED"); }
            set { FieldPut("CREATED", value); }
        }

        public long BETOPDRID
        {
            get { return FieldGetLI("BETOPDRID"); }
            // Stored as a double, so ids keep exact values only up to 2^53.
            set { FieldPut("BETOPDRID", (double)value); }
        }

        public bool SetOrderFast_UID() => SetOrderFast("UID");

        public bool Seek_UID(int uid)
        {
            SetOrderFast("UID");
            // The int uid is boxed into the array and cannot be null, so every call sends the uid
            // pair.
            return SeekIgnoreNullValues(new object[] { "uid", uid });
        }
    }
}
