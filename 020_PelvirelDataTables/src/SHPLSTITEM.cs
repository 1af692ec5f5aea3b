/*
 * Wraps a decorated table row as typed properties and typed index seeks. Every property passes a
 * fixed column name, the same as its own name, to a getter chosen by its C# type: FieldGetLI for
 * long, FieldGetC for string, FieldGetI for int, and FieldGetMemo for EXFOTOURL. Every property
 * writes through FieldPut under that same column name. Each Seek_ method first switches the order
 * with SetOrderFast and then calls SeekIgnoreNullValues with key names and values in that order's
 * sequence.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SHPLSTITEM : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null as the decorated table, which leaves SetDecorated as the way to hand one
        /// over afterwards.
        /// </summary>
        public SHPLSTITEM() : base(null) { }
        public SHPLSTITEM(Pelvirel.DbTable decorated) : base(decorated) { }
        /// <summary>
        /// Lets one wrapper instance be pointed at another underlying table without building a new
        /// wrapper; it forwards straight to base.Set.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public long DBID
        {
            get { return FieldGetLI("DBID"); }
            set { FieldPut("DBID", value); }
        }
        public string ID
        {
            get { return FieldGetC("ID"); }
            set { FieldPut("ID", value); }
        }
        public string ARTNR
        {
            get { return FieldGetC("ARTNR"); }
            set { FieldPut("ARTNR", value); }
        }
        public long PARTIJNR
        {
            get { return FieldGetLI("PARTIJNR"); }
            set { FieldPut("PARTIJNR", value); }
        }
        public string ORDERGROEP
        {
            get { return FieldGetC("ORDERGROEP"); }
            set { FieldPut("ORDERGROEP", value); }
        }
        public string ORDNR
        {
            get { return FieldGetC("ORDNR"); }
            set { FieldPut("ORDNR", value); }
        }
        public string PARTIJTXT
        {
            get { return FieldGetC("PARTIJTXT"); }
            set { FieldPut("PARTIJTXT", value); }
        }
        public string TYPE
        {
            get { return FieldGetC("TYPE"); }
            set { FieldPut("TYPE", value); }
        }
        public int S1
        {
            get { return FieldGetI("S1"); }
            set { FieldPut("S1", value); }
        }
        public int S2
        {
            get { return FieldGetI("S2"); }
            set { FieldPut("S2", value); }
        }
        public int S3
        {
            get { return FieldGetI("S3"); }
            set { FieldPut("S3", value); }
        }
        public int AANTAL
        {
            get { return FieldGetI("AANTAL"); }
            set { FieldPut("AANTAL", value); }
        }
        public string KLEUR
        {
            get { return FieldGetC("KLEUR"); }
            set { FieldPut("KLEUR", value); }
        }
        public string KWEKER
        {
            get { return FieldGetC("KWEKER"); }
            set { FieldPut("KWEKER", value); }
        }
        public string VOORCOD
        {
            get { return FieldGetC("VOORCOD"); }
            set { FieldPut("VOORCOD", value); }
        }
        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }
        public string FAVLIJST
        {
            get { return FieldGetC("FAVLIJST"); }
            set { FieldPut("FAVLIJST", value); }
        }
        public long ShoppingListID
        {
            get { return FieldGetLI("ShoppingListID"); }
            set { FieldPut("ShoppingListID", value); }
        }
        /// <summary>
        /// Read with FieldGetMemo, unlike the other string columns here, which use FieldGetC; the
        /// setter still goes through FieldPut like every other property.
        /// </summary>
        public string EXFOTOURL
        {
            get { return FieldGetMemo("EXFOTOURL"); }
            set { FieldPut("EXFOTOURL", value); }
        }
        /// <summary>
        /// Each SetOrderFast_ helper returns the bool from SetOrderFast for its order; the Seek_
        /// methods below use the same order names but discard that result.
        /// </summary>
        public bool SetOrderFast_DBID() { return SetOrderFast("DBID"); }
        public bool SetOrderFast_ID() { return SetOrderFast("ID"); }
        public bool SetOrderFast_FAVLIJST() { return SetOrderFast("FAVLIJST"); }
        public bool SetOrderFast_ShoppingListID() { return SetOrderFast("ShoppingListID"); }
        /// <summary>
        /// Key names are passed in lower case while order and column names are upper case. For
        /// example, Seek_DBID(5) runs SetOrderFast("DBID") and then SeekIgnoreNullValues("dbid",
        /// 5L), and only the seek result is returned.
        /// </summary>
        public bool Seek_DBID(long dbid) { SetOrderFast("DBID"); return SeekIgnoreNullValues("dbid", dbid); }
        /// <summary>
        /// The ID order takes up to three key parts in the sequence id, debnr, favlijst. Omitted
        /// trailing parts default to null and are handed on as null, so Seek_ID(x) passes debnr and
        /// favlijst as null.
        /// </summary>
        public bool Seek_ID(SeekString id, SeekString? debnr = null, SeekString? favlijst = null) { SetOrderFast("ID"); return SeekIgnoreNullValues("id", id, "debnr", debnr, "favlijst", favlijst); }
        /// <summary>
        /// Same pattern with favlijst first and debnr second, matching the FAVLIJST order rather
        /// than the ID order.
        /// </summary>
        public bool Seek_FAVLIJST(SeekString favlijst, SeekString? debnr = null) { SetOrderFast("FAVLIJST"); return SeekIgnoreNullValues("favlijst", favlijst, "debnr", debnr); }
        public bool Seek_ShoppingListID(long shoppinglistid) { SetOrderFast("ShoppingListID"); return SeekIgnoreNullValues("shoppinglistid", shoppinglistid); }
    }
}
