/*
 * Wraps a DbTable to give typed access to one table's columns, mapping each property to its column
 * name and to a getter matched to the column's kind: FieldGetI for int, FieldGetLI for long,
 * FieldGetTS for DateTime, and FieldGetC or FieldGetMemo for strings. All writes go through
 * FieldPut. Each Seek method selects its order with SetOrderFast and then hands name and value
 * pairs to SeekIgnoreNullValues, returning that result. Because of this, every seek runs right
 * after its own order is set, whatever order was active before.
 */
namespace Pelvirel.Data.Tables {
    using System;
    using Pelvirel.Data;
    using Pelvirel.Data.Common;

    public class WEBLOG : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Builds the wrapper with no table; SetDecorated attaches one later.
        /// </summary>
        public WEBLOG() : base(null) { }
        public WEBLOG(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use integer properties

        public int LOGID { get { return FieldGetI("LOGID"); } set { FieldPut("LOGID", value); } }

        // Use string properties

        public string USERID { get { return FieldGetC("USERID"); } set { FieldPut("USERID", value); } }
        public string DEBNR { get { return FieldGetC("DEBNR"); } set { FieldPut("DEBNR", value); } }
        public string VOORCOD { get { return FieldGetC("VOORCOD"); } set { FieldPut("VOORCOD", value); } }

        public System.DateTime LOGTIME { get { return FieldGetTS("LOGTIME"); } set { FieldPut("LOGTIME", value); } }
        public string CELCOD { get { return FieldGetC("CELCOD"); } set { FieldPut("CELCOD", value); } }
        public string ARTGRPCOD { get { return FieldGetC("ARTGRPCOD"); } set { FieldPut("ARTGRPCOD", value); } }
        public string PARTIJTXT { get { return FieldGetC("PARTIJTXT"); } set { FieldPut("PARTIJTXT", value); } }
        public string S1 { get { return FieldGetC("S1"); } set { FieldPut("S1", value); } }
        public string KLEUR { get { return FieldGetC("KLEUR"); } set { FieldPut("KLEUR", value); } }
        public string KENMERK { get { return FieldGetC("KENMERK"); } set { FieldPut("KENMERK", value); } }

        // Use long int properties

        public long PARTIJNR { get { return FieldGetLI("PARTIJNR"); } set { FieldPut("PARTIJNR", value); } }

        // Use integer properties

        public int AANTAL { get { return FieldGetI("AANTAL"); } set { FieldPut("AANTAL", value); } }

        // Use string properties

        public string DEBIP { get { return FieldGetC("DEBIP"); } set { FieldPut("DEBIP", value); } }
        public string BESTSUB { get { return FieldGetC("BESTSUB"); } set { FieldPut("BESTSUB", value); } }
        public string ORDNR { get { return FieldGetC("ORDNR"); } set { FieldPut("ORDNR", value); } }
        public string PARTIJOMS { get { return FieldGetC("PARTIJOMS"); } set { FieldPut("PARTIJOMS", value); } }
        public string WEBSHOP { get { return FieldGetC("WEBSHOP"); } set { FieldPut("WEBSHOP", value); } }

        // Use long int properties

        public long HPG { get { return FieldGetLI("HPG"); } set { FieldPut("HPG", value); } }
        /// <summary>
        /// HPG and BARCODE are 64-bit columns read through FieldGetLI, so values beyond int range
        /// are kept.
        /// </summary>
        public long BARCODE { get { return FieldGetLI("BARCODE"); } set { FieldPut("BARCODE", value); } }

        // Use integer properties

        public int VERDEELTYPE { get { return FieldGetI("VERDEELTYPE"); } set { FieldPut("VERDEELTYPE", value); } }

        // Use string properties

        public string INSTANCENAME { get { return FieldGetC("INSTANCENAME"); } set { FieldPut("INSTANCENAME", value); } }

        /// <summary>
        /// Opmerking is read as a memo column, while Filternaam uses the plain FieldGetC getter.
        /// </summary>
        public string Opmerking { get { return FieldGetMemo("Opmerking"); } set { FieldPut("Opmerking", value); } }
        public string Filternaam { get { return FieldGetC("Filternaam"); } set { FieldPut("Filternaam", value); } }



        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_LOGTIME() { return SetOrderFast("LOGTIME"); }
        /// <summary>
        /// The USERID and DEBNR orders can also be selected directly through these wrappers,
        /// without seeking.
        /// </summary>
        public bool SetOrderFast_USERID() { return SetOrderFast("USERID"); }
        public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_LOGTIME(System.DateTime logtime) { SetOrderFast("LOGTIME"); return SeekIgnoreNullValues("logtime", logtime); }
        /// <summary>
        /// Three-part key: userid is required, while logtime and logid are nullable and default to
        /// null. So Seek_USERID(u, t) sends userid u, logtime t and logid null.
        /// </summary>
        public bool Seek_USERID(SeekString userid, System.DateTime? logtime = null, int? logid = default) {
            // The SetOrderFast result is not checked; the return value comes from the seek only.
            SetOrderFast("USERID");
            return SeekIgnoreNullValues("userid", userid, "logtime", logtime, "logid", logid);
        }
        /// <summary>
        /// Single-part key on debnr under the DEBNR order.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr) { SetOrderFast("DEBNR"); return SeekIgnoreNullValues("debnr", debnr); }


    }
}
