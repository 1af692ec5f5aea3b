/*
 * Reads and writes an integer CODE and a 30-character text column of a decorated DbTable row, and
 * seeks rows by CODE after selecting the CODE order.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{

    public class CALACTIE : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        public CALACTIE() : base(null)
        {
        }

        public CALACTIE(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        //CODE INTEGER   4 0
        public int CODE
        {
            get { return FieldGetI("CODE"); }
            set { FieldPut("CODE", value); }
        }

        //AKTIETXT CHARACTER  30 0
        public string AKTIETXT
        {
            get { return FieldGetC("AKTIETXT"); }
            set { FieldPut("AKTIETXT", value); }
        }

        public bool SetOrderFast_CODE()
        {
            return SetOrderFast("CODE");
        }

        public bool Seek_CODE(int code)
        {
            SetOrderFast("CODE");
            // The single key is wrapped in an object[] with its lowercase name. The result of
            // SetOrderFast above is not used.
            return SeekIgnoreNullValues(new object[]{ "code", code });	
        }

    }
}
