/*
 * Gives typed access to one table's columns by wrapping a DbTable. Each property hands its column
 * name to a base-class getter or to FieldPut, so reads and writes go straight through to the
 * attached table, and the class keeps no row state of its own. Every lookup pairs an order switch
 * with a keyed seek: the Seek method first selects a named order through SetOrderFast, then passes
 * name and value pairs to SeekIgnoreNullValues and returns that result. The wrapped table comes
 * either from the constructor or later from SetDecorated.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables {
    public class WEBDOC : DecoratedDbTable, IStronglyTypedDbTable {
        /// <summary>
        /// Passes null as the wrapped table, so a table is attached afterwards through
        /// SetDecorated.
        /// </summary>
        public WEBDOC() : base(null) { }
        public WEBDOC(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Replaces the wrapped table through the base Set call, so the same wrapper instance can
        /// be pointed at another table without building a new one.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }


        // Use integer properties

        public int CONTAINERID { get { return FieldGetI("CONTAINERID"); } set { FieldPut("CONTAINERID", value); } }
        public int PARENTID { get { return FieldGetI("PARENTID"); } set { FieldPut("PARENTID", value); } }
        public int ID { get { return FieldGetI("ID"); } set { FieldPut("ID", value); } }

        // Use string properties

        public string TYPE { get { return FieldGetC("TYPE"); } set { FieldPut("TYPE", value); } }
        public string ZONE { get { return FieldGetC("ZONE"); } set { FieldPut("ZONE", value); } }

        /// <summary>
        /// Timestamp columns are read through FieldGetTS and come back as DateTime. The same
        /// column-name string is used for both read and write, so renaming the property does not
        /// change the column it touches.
        /// </summary>
        public System.DateTime PUBLISHEDON { get { return FieldGetTS("PUBLISHEDON"); } set { FieldPut("PUBLISHEDON", value); } }
        public string VIEW { get { return FieldGetC("VIEW"); } set { FieldPut("VIEW", value); } }

        public System.DateTime VALIDFROM { get { return FieldGetTS("VALIDFROM"); } set { FieldPut("VALIDFROM", value); } }

        public System.DateTime VALIDTO { get { return FieldGetTS("VALIDTO"); } set { FieldPut("VALIDTO", value); } }

        public System.DateTime HIDDENVALIDFROM { get { return FieldGetTS("HIDDENVALIDFROM"); } set { FieldPut("HIDDENVALIDFROM", value); } }

        public System.DateTime HIDDENVALIDTO { get { return FieldGetTS("HIDDENVALIDTO"); } set { FieldPut("HIDDENVALIDTO", value); } }
        /// <summary>
        /// HIDDEN is a logical column, read through FieldGetL into a bool.
        /// </summary>
        public bool HIDDEN { get { return FieldGetL("HIDDEN"); } set { FieldPut("HIDDEN", value); } }

        // Use Date & time properties

        public System.DateTime MODIFIED { get { return FieldGetTS("MODIFIED"); } set { FieldPut("MODIFIED", value); } }

        // Use string properties

        public string DATA { get { return FieldGetMemo("DATA"); } set { FieldPut("DATA", value); } }
        public string NAME { get { return FieldGetC("NAME"); } set { FieldPut("NAME", value); } }

        // Use integer properties

        public int SORT { get { return FieldGetI("SORT"); } set { FieldPut("SORT", value); } }

        // Use string properties

        public int VISTYPE { get { return FieldGetI("VISTYPE"); } set { FieldPut("VISTYPE", value); } }
        public string THEME { get { return FieldGetC("THEME"); } set { FieldPut("THEME", value); } }
        public string HIDDENTHEME { get { return FieldGetC("HIDDENTHEME"); } set { FieldPut("HIDDENTHEME", value); } }
        public string HIDDENZONE { get { return FieldGetC("HIDDENZONE"); } set { FieldPut("HIDDENZONE", value); } }



        // Below all methods named SetOrderFast_<name> are automatically generated using the Seeker.


        public bool SetOrderFast_PUBLISHED() { return SetOrderFast("PUBLISHED"); }
        public bool SetOrderFast_ID() { return SetOrderFast("ID"); }
        public bool SetOrderFast_MODIFIED() { return SetOrderFast("MODIFIED"); }
        public bool SetOrderFast_VALIDFROM() { return SetOrderFast("VALIDFROM"); }
        public bool SetOrderFast_VALIDTO() { return SetOrderFast("VALIDTO"); }
        public bool SetOrderFast_NAME() { return SetOrderFast("NAME"); }
        /// <summary>
        /// CONTAINER names an order rather than a column of this class. Seek_CONTAINER shows that
        /// this order is keyed on containerid, then validto.
        /// </summary>
        public bool SetOrderFast_CONTAINER() { return SetOrderFast("CONTAINER"); }
        public bool SetOrderFast_VISTYPE() { return SetOrderFast("VISTYPE"); }



        // Below all methods named Seek_<tag> and SeekFull_<tag> are automatically generated using the Seeker.


        public bool Seek_PUBLISHED(SeekString type, SeekString? zone = null, System.DateTime? publishedon = null) {
            // The bool from SetOrderFast is not checked, so the method's result comes from the
            // seek alone.
            SetOrderFast("PUBLISHED");
            // Key parts go in order as name and value pairs. Because zone and publishedon default
            // to null, Seek_PUBLISHED(t) sends type t with zone and publishedon both null.
            return SeekIgnoreNullValues("type", type, "zone", zone, "publishedon", publishedon);
        }
        /// <summary>
        /// Single-part integer key: selects the ID order and seeks on id.
        /// </summary>
        public bool Seek_ID(int id) { SetOrderFast("ID"); return SeekIgnoreNullValues("id", id); }
        /// <summary>
        /// Same key shape as Seek_PUBLISHED, with modified as the third part under the MODIFIED
        /// order.
        /// </summary>
        public bool Seek_MODIFIED(SeekString type, SeekString? zone = null, System.DateTime? modified = null) {
            SetOrderFast("MODIFIED");
            return SeekIgnoreNullValues("type", type, "zone", zone, "modified", modified);
        }
        public bool Seek_VALIDFROM(System.DateTime validfrom) { SetOrderFast("VALIDFROM"); return SeekIgnoreNullValues("validfrom", validfrom); }
        public bool Seek_VALIDTO(System.DateTime validto) { SetOrderFast("VALIDTO"); return SeekIgnoreNullValues("validto", validto); }
        public bool Seek_NAME(SeekString name) { SetOrderFast("NAME"); return SeekIgnoreNullValues("name", name); }
        /// <summary>
        /// containerid is required, while validto is nullable with a null default, so
        /// Seek_CONTAINER(5) sends containerid 5 and validto null.
        /// </summary>
        public bool Seek_CONTAINER(int containerid, System.DateTime? validto = null) {
            SetOrderFast("CONTAINER");
            return SeekIgnoreNullValues("containerid", containerid, "validto", validto);
        }
        public bool Seek_VISTYPE(int vistype) { SetOrderFast("VISTYPE"); return SeekIgnoreNullValues("vistype", vistype); }


    }
}
