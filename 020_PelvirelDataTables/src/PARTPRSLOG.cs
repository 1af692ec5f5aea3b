/*
 * Gives typed property access to the columns of a decorated DbTable, with each column name
 * forwarded to a getter matched to its type and to FieldPut. Seek_PARTIJNR sets the PARTIJNR order
 * and then seeks on a required PARTIJNR plus two optional key values.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    public class PARTPRSLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PARTPRSLOG() : base(null) {}
        public PARTPRSLOG(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public long PARTIJNR
        {
            get => FieldGetLI("PARTIJNR");
            set => FieldPut("PARTIJNR", value);
        }
        public short PRIJSVELD
        {
            get => FieldGetSI("PRIJSVELD");
            set => FieldPut("PRIJSVELD", value);
        }
        public short STAP
        {
            get => FieldGetSI("STAP");
            set => FieldPut("STAP", value);
        }
        public double BASISPRIJS
        {
            get => FieldGetF("BASISPRIJS");
            set => FieldPut("BASISPRIJS", value);
        }
        public double OPSLAGBEDR
        {
            get => FieldGetF("OPSLAGBEDR");
            set => FieldPut("OPSLAGBEDR", value);
        }
        public double OPSLAGPERC
        {
            get => FieldGetF("OPSLAGPERC");
            set => FieldPut("OPSLAGPERC", value);
        }
        public double EINDBEDRAG
        {
            get => FieldGetF("EINDBEDRAG");
            set => FieldPut("EINDBEDRAG", value);
        }
        public int VOLGORDE
        {
            get => FieldGetI("VOLGORDE");
            set => FieldPut("VOLGORDE", value);
        }
        /// <summary>
        /// Read through FieldGetTS, the timestamp getter, instead of the date-only FieldGetD used
        /// for DATUM-style columns.
        /// </summary>
        public DateTime CREATED
        {
            get => FieldGetTS("CREATED");
            set => FieldPut("CREATED", value);
        }
        public int LGKOSTTYPE
        {
            get => FieldGetI("LGKOSTTYPE");
            set => FieldPut("LGKOSTTYPE", value);
        }
        public string HandlingCode
        {
            get => FieldGetC("HandlingCode");
            set => FieldPut("HandlingCode", value);
        }



        public bool SetOrderFast_PARTIJNR()
        {
            return SetOrderFast("PARTIJNR");
        }


        /// <summary>
        /// Optional arguments default to null and are still passed as name/value pairs in the order
        /// partijnr, prijsveld, volgorde. Seek_PARTIJNR(1001) passes prijsveld and volgorde as
        /// null, while Seek_PARTIJNR(1001, 2, 5) supplies all three values.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr, short? prijsveld = null, int? volgorde = null)
        {
            ((DbTable)this).SetOrderFast("PARTIJNR");
            return SeekIgnoreNullValues("partijnr", partijnr, "prijsveld", prijsveld, "volgorde", volgorde);
        }


    }
}
