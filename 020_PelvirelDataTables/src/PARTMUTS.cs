/*
 * Wraps a DbTable so its columns can be read and written as typed properties. The table is
 * supplied at construction or later through SetDecorated. Each property hands its column name to a
 * base getter matched to the column type (text, date, long, double, int, short or memo) and to
 * FieldPut for writes, so the string literal is the only link between property and column. Many
 * columns come in OLD/NEW pairs of the same type. Seek_VPARTIJNR switches to the VPARTIJNR order
 * itself, so callers need not call SetOrderFast_VPARTIJNR first.
 */
using System;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Partiemutatiebestand
    /// </summary>
    public class PARTMUTS : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with null as the decorated table; SetDecorated attaches one afterwards through
        /// the base Set method.
        /// </summary>
        public PARTMUTS() : base(null) {}
        public PARTMUTS(DbTable decorated) : base(decorated) {}

        /// <summary>
        /// Lets an instance made with the parameterless constructor be bound to a table after
        /// construction, by forwarding to the base Set.
        /// </summary>
        public void SetDecorated(DbTable decorated) => Set(decorated);



        public string USERID
        {
            get => FieldGetC("USERID");
            set => FieldPut("USERID", value);
        }
        /// <summary>
        /// Date and time sit in separate columns: DATUM is read as a date through FieldGetD, while
        /// TIJD is plain text, so combining them into one DateTime is left to callers.
        /// </summary>
        public DateTime DATUM
        {
            get => FieldGetD("DATUM");
            set => FieldPut("DATUM", value);
        }
        public string TIJD
        {
            get => FieldGetC("TIJD");
            set => FieldPut("TIJD", value);
        }
        /// <summary>
        /// Read as a long through FieldGetLI; this is also the column behind the VPARTIJNR order
        /// that Seek_VPARTIJNR relies on.
        /// </summary>
        public long VPARTIJNR
        {
            get => FieldGetLI("VPARTIJNR");
            set => FieldPut("VPARTIJNR", value);
        }
        public string ARTTXT
        {
            get => FieldGetC("ARTTXT");
            set => FieldPut("ARTTXT", value);
        }
        public string ARTTXT_2
        {
            get => FieldGetC("ARTTXT_2");
            set => FieldPut("ARTTXT_2", value);
        }
        public DateTime INKDAT
        {
            get => FieldGetD("INKDAT");
            set => FieldPut("INKDAT", value);
        }
        public double PRIJS_1
        {
            get => FieldGetF("PRIJS_1");
            set => FieldPut("PRIJS_1", value);
        }
        public double PRIJS_2
        {
            get => FieldGetF("PRIJS_2");
            set => FieldPut("PRIJS_2", value);
        }
        public int AANTAL_1
        {
            get => FieldGetI("AANTAL_1");
            set => FieldPut("AANTAL_1", value);
        }
        public int AANTAL_2
        {
            get => FieldGetI("AANTAL_2");
            set => FieldPut("AANTAL_2", value);
        }
        public string VOORCOD
        {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        }
        /// <summary>
        /// OLDPRIJSGR and NEWPRIJSGR are doubles read through FieldGetF, while PRIJSGROEP below is
        /// a short read through FieldGetSI, so the three do not share a type.
        /// </summary>
        public double OLDPRIJSGR
        {
            get => FieldGetF("OLDPRIJSGR");
            set => FieldPut("OLDPRIJSGR", value);
        }
        public double NEWPRIJSGR
        {
            get => FieldGetF("NEWPRIJSGR");
            set => FieldPut("NEWPRIJSGR", value);
        }
        public short PRIJSGROEP
        {
            get => FieldGetSI("PRIJSGROEP");
            set => FieldPut("PRIJSGROEP", value);
        }
        public string OLDLOCATIE
        {
            get => FieldGetC("OLDLOCATIE");
            set => FieldPut("OLDLOCATIE", value);
        }
        public string NEWLOCATIE
        {
            get => FieldGetC("NEWLOCATIE");
            set => FieldPut("NEWLOCATIE", value);
        }
        public string VERKCOD
        {
            get => FieldGetC("VERKCOD");
            set => FieldPut("VERKCOD", value);
        }
        /// <summary>
        /// Read through FieldGetMemo rather than FieldGetC, the only memo column in this class, yet
        /// written with the same FieldPut call as the text columns.
        /// </summary>
        public string STACKTRACE
        {
            get => FieldGetMemo("STACKTRACE");
            set => FieldPut("STACKTRACE", value);
        }
        public string DEBNR
        {
            get => FieldGetC("DEBNR");
            set => FieldPut("DEBNR", value);
        }
        public int VERDTYPE
        {
            get => FieldGetI("VERDTYPE");
            set => FieldPut("VERDTYPE", value);
        }
        public int OLDRESERVE
        {
            get => FieldGetI("OLDRESERVE");
            set => FieldPut("OLDRESERVE", value);
        }
        public int NEWRESERVE
        {
            get => FieldGetI("NEWRESERVE");
            set => FieldPut("NEWRESERVE", value);
        }
        public long PARTIJNUMMER
        {
            get => FieldGetLI("PARTIJNUMMER");
            set => FieldPut("PARTIJNUMMER", value);
        }
        public int OLDVE
        {
            get => FieldGetI("OLDVE");
            set => FieldPut("OLDVE", value);
        }
        public int NEWVE
        {
            get => FieldGetI("NEWVE");
            set => FieldPut("NEWVE", value);
        }
        public int OLDINHBOS
        {
            get => FieldGetI("OLDINHBOS");
            set => FieldPut("OLDINHBOS", value);
        }
        public int NEWINHBOS
        {
            get => FieldGetI("NEWINHBOS");
            set => FieldPut("NEWINHBOS", value);
        }
        /// <summary>
        /// The last five columns use mixed-case names, and each literal is passed to both getter
        /// and FieldPut in exactly the casing shown.
        /// </summary>
        public string SorteringsMutatie
        {
            get => FieldGetC("SorteringsMutatie");
            set => FieldPut("SorteringsMutatie", value);
        }
        public double OldMinAfPrijs1
        {
            get => FieldGetF("OldMinAfPrijs1");
            set => FieldPut("OldMinAfPrijs1", value);
        }
        public double NewMinAfPrijs1
        {
            get => FieldGetF("NewMinAfPrijs1");
            set => FieldPut("NewMinAfPrijs1", value);
        }
        public double OldMinAfPrijs2
        {
            get => FieldGetF("OldMinAfPrijs2");
            set => FieldPut("OldMinAfPrijs2", value);
        }
        public double NewMinAfPrijs2
        {
            get => FieldGetF("NewMinAfPrijs2");
            set => FieldPut("NewMinAfPrijs2", value);
        }



        /// <summary>
        /// Only switches the active order and returns the bool from SetOrderFast; it does not
        /// position on any row.
        /// </summary>
        public bool SetOrderFast_VPARTIJNR()
        {
            return SetOrderFast("VPARTIJNR");
        }


        /// <summary>
        /// Sets the VPARTIJNR order through the DbTable cast and ignores that call's result, then
        /// seeks with one key pair named in lower case. The returned bool is the seek result alone,
        /// so Seek_VPARTIJNR(42) sets the order and seeks vpartijnr = 42.
        /// </summary>
        public bool Seek_VPARTIJNR(long vpartijnr)
        {
            ((DbTable)this).SetOrderFast("VPARTIJNR");
            return SeekIgnoreNullValues("vpartijnr", vpartijnr);
        }


    }
}
