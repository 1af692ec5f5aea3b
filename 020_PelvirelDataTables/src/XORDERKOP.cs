// Automatisch gegenereerd : v2.0.0.0 - Pelvirel.Data.Common.StronglyTypedDbTableGenerator v2.0.0.0
using Pelvirel;using Pelvirel.Data;using Pelvirel.Data.Common;using System;using System.IO;using System.Linq;using System.Collections;using System.Collections.Specialized;using System.Text;using System.Text.RegularExpressions;using System.Collections.Generic;using System.Transactions;
using TransactionScope = System.Transactions.TransactionScope;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Strongly typed wrapper over the XORDERKOP table. Each property reads or writes one column of
    /// the current record through the decorated table, and each Seek method selects a named index
    /// before positioning on a key.
    /// </summary>
    public class XORDERKOP : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with no underlying table; nothing is attached until SetDecorated hands one to
        /// Set.
        /// </summary>
        public XORDERKOP() : base((Pelvirel.DbTable)null) {}
        public XORDERKOP(Pelvirel.DbTable decorated) : base(decorated) {}
        /// <summary>
        /// Lets a wrapper built with the parameterless constructor be attached to an opened table
        /// after construction.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }
        #region Fields
        public string FACTNR { get { return this.FieldGetC("FACTNR"); } set { this.FieldPut("FACTNR", value); } }
        /// <summary>
        /// Memo columns are read with FieldGetMemo rather than FieldGetC, though both surface as
        /// string.
        /// </summary>
        public string OPMERKING { get { return this.FieldGetMemo("OPMERKING"); } set { this.FieldPut("OPMERKING", value); } }
        public long PAKLIJSTID { get { return this.FieldGetLI("PAKLIJSTID"); } set { this.FieldPut("PAKLIJSTID", value); } }
        public string KASSA_ID { get { return this.FieldGetC("KASSA_ID"); } set { this.FieldPut("KASSA_ID", value); } }
        public int PAKSTATUS { get { return this.FieldGetI("PAKSTATUS"); } set { this.FieldPut("PAKSTATUS", value); } }
        public string PICKER { get { return this.FieldGetC("PICKER"); } set { this.FieldPut("PICKER", value); } }
        public DateTime PAKTIME { get { return this.FieldGetTS("PAKTIME"); } set { this.FieldPut("PAKTIME", value); } }
        public string DEBNR { get { return this.FieldGetC("DEBNR"); } set { this.FieldPut("DEBNR", value); } }
        public string ORDNR { get { return this.FieldGetC("ORDNR"); } set { this.FieldPut("ORDNR", value); } }
        public string OPMERKING2 { get { return this.FieldGetMemo("OPMERKING2"); } set { this.FieldPut("OPMERKING2", value); } }
        public string ROUTE { get { return this.FieldGetC("ROUTE"); } set { this.FieldPut("ROUTE", value); } }
        public DateTime ENDTIME { get { return this.FieldGetTS("ENDTIME"); } set { this.FieldPut("ENDTIME", value); } }
        public string USERID { get { return this.FieldGetC("USERID"); } set { this.FieldPut("USERID", value); } }
        public int ROUTEVOLG { get { return this.FieldGetI("ROUTEVOLG"); } set { this.FieldPut("ROUTEVOLG", value); } }
        public long SESSION { get { return this.FieldGetLI("SESSION"); } set { this.FieldPut("SESSION", value); } }
        public DateTime BEGIN { get { return this.FieldGetTS("BEGIN"); } set { this.FieldPut("BEGIN", value); } }
        public long LOOPRKEY { get { return this.FieldGetLI("LOOPRKEY"); } set { this.FieldPut("LOOPRKEY", value); } }
        /// <summary>
        /// PROCESTIME and PROCESTIMEL are separate columns read with different getters, one as
        /// TimeSpan and one as long.
        /// </summary>
        public TimeSpan PROCESTIME { get { return this.FieldGetT("PROCESTIME"); } set { this.FieldPut("PROCESTIME", value); } }
        public long PROCESTIMEL { get { return this.FieldGetLI("PROCESTIMEL"); } set { this.FieldPut("PROCESTIMEL", value); } }
        public short CLUSTERID { get { return this.FieldGetSI("CLUSTERID"); } set { this.FieldPut("CLUSTERID", value); } }
        public bool Spoed { get { return this.FieldGetL("Spoed"); } set { this.FieldPut("Spoed", value); } }
        public int Sequence { get { return this.FieldGetI("Sequence"); } set { this.FieldPut("Sequence", value); } }
        public int UserGroepId { get { return this.FieldGetI("UserGroepId"); } set { this.FieldPut("UserGroepId", value); } }
        public TimeSpan VroegsteVertrekTijd { get { return this.FieldGetT("VroegsteVertrekTijd"); } set { this.FieldPut("VroegsteVertrekTijd", value); } }
        public bool HeeftHandling { get { return this.FieldGetL("HeeftHandling"); } set { this.FieldPut("HeeftHandling", value); } }
        public int TotaalColli { get { return this.FieldGetI("TotaalColli"); } set { this.FieldPut("TotaalColli", value); } }
        public int TotaalDozen { get { return this.FieldGetI("TotaalDozen"); } set { this.FieldPut("TotaalDozen", value); } }
        public int TotaalStelen { get { return this.FieldGetI("TotaalStelen"); } set { this.FieldPut("TotaalStelen", value); } }
        public DateTime StatusModifiedAt { get { return this.FieldGetTS("StatusModifiedAt"); } set { this.FieldPut("StatusModifiedAt", value); } }
        public string StatusModifiedBy { get { return this.FieldGetC("StatusModifiedBy"); } set { this.FieldPut("StatusModifiedBy", value); } }
        public int Uitleverwijze { get { return this.FieldGetI("Uitleverwijze"); } set { this.FieldPut("Uitleverwijze", value); } }
        public bool UitgeleverdViaPDA { get { return this.FieldGetL("UitgeleverdViaPDA"); } set { this.FieldPut("UitgeleverdViaPDA", value); } }
        /// <summary>
        /// DepartureDate uses FieldGetD, while the other DateTime columns in this class use
        /// FieldGetTS.
        /// </summary>
        public DateTime DepartureDate { get { return this.FieldGetD("DepartureDate"); } set { this.FieldPut("DepartureDate", value); } }
        public long ActiveCarrierId { get { return this.FieldGetLI("ActiveCarrierId"); } set { this.FieldPut("ActiveCarrierId", value); } }
        public bool ActivationPrintPending { get { return this.FieldGetL("ActivationPrintPending"); } set { this.FieldPut("ActivationPrintPending", value); } }
        #endregion
        #region Order (Dynamisch)
        /// <summary>
        /// Index tag names are passed exactly as written. Several of them, such as DEBORD,
        /// PAKLIJSTNR, USERSTATUS, KASROUTE and DEBPAK, are not column names, so the string has to
        /// match an index on the table rather than a field. The bool from SetOrderFast is returned
        /// as is.
        /// </summary>
        public bool SetOrderFast_PAKSTATUS() { return this.SetOrderFast("PAKSTATUS"); }
        public bool SetOrderFast_FACTNR() { return this.SetOrderFast("FACTNR"); }
        public bool SetOrderFast_DEBNR() { return this.SetOrderFast("DEBNR"); }
        public bool SetOrderFast_DEBORD() { return this.SetOrderFast("DEBORD"); }
        public bool SetOrderFast_PAKLIJSTNR() { return this.SetOrderFast("PAKLIJSTNR"); }
        public bool SetOrderFast_USERSTATUS() { return this.SetOrderFast("USERSTATUS"); }
        public bool SetOrderFast_KASROUTE() { return this.SetOrderFast("KASROUTE"); }
        public bool SetOrderFast_DEBPAK() { return this.SetOrderFast("DEBPAK"); }
        #endregion
        #region Seek (gesorteerd op index)
        /// <summary>
        /// Despite its name, the PAKSTATUS index is sought with kassa_id first, then pakstatus,
        /// then factnr. Each key goes to SeekIgnoreNullValues as a lower-case name and value pair
        /// in that order, and the optional trailing parts default to null. The cast routes the
        /// index call to the DbTable SetOrderFast, and only the seek's outcome is returned.
        /// </summary>
        public bool Seek_PAKSTATUS(Pelvirel.Data.Common.SeekString kassa_id, int? pakstatus= null, Pelvirel.Data.Common.SeekString? factnr= null) { ((Pelvirel.DbTable)this).SetOrderFast("PAKSTATUS"); return this.SeekIgnoreNullValues("kassa_id", kassa_id, "pakstatus", pakstatus, "factnr", factnr); }
        /// <summary>
        /// Takes kassa_id first and an optional factnr after it.
        /// </summary>
        public bool Seek_FACTNR(Pelvirel.Data.Common.SeekString kassa_id, Pelvirel.Data.Common.SeekString? factnr= null) { ((Pelvirel.DbTable)this).SetOrderFast("FACTNR"); return this.SeekIgnoreNullValues("kassa_id", kassa_id, "factnr", factnr); }
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString kassa_id, Pelvirel.Data.Common.SeekString? debnr= null, Pelvirel.Data.Common.SeekString? ordnr= null) { ((Pelvirel.DbTable)this).SetOrderFast("DEBNR"); return this.SeekIgnoreNullValues("kassa_id", kassa_id, "debnr", debnr, "ordnr", ordnr); }
        public bool Seek_DEBORD(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? ordnr= null) { ((Pelvirel.DbTable)this).SetOrderFast("DEBORD"); return this.SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr); }
        /// <summary>
        /// The PAKLIJSTNR index is keyed on factnr, not on the PAKLIJSTID column.
        /// </summary>
        public bool Seek_PAKLIJSTNR(Pelvirel.Data.Common.SeekString factnr) { ((Pelvirel.DbTable)this).SetOrderFast("PAKLIJSTNR"); return this.SeekIgnoreNullValues("factnr", factnr); }
        /// <summary>
        /// Keyed on userid, then an optional pakstatus.
        /// </summary>
        public bool Seek_USERSTATUS(Pelvirel.Data.Common.SeekString userid, int? pakstatus= null) { ((Pelvirel.DbTable)this).SetOrderFast("USERSTATUS"); return this.SeekIgnoreNullValues("userid", userid, "pakstatus", pakstatus); }
        /// <summary>
        /// Takes up to four parts in the order kassa_id, route, pakstatus, routevolg. For example,
        /// Seek_KASROUTE(k, r) passes route r and null for both pakstatus and routevolg.
        /// </summary>
        public bool Seek_KASROUTE(Pelvirel.Data.Common.SeekString kassa_id, Pelvirel.Data.Common.SeekString? route= null, int? pakstatus= null, int? routevolg= null) { ((Pelvirel.DbTable)this).SetOrderFast("KASROUTE"); return this.SeekIgnoreNullValues("kassa_id", kassa_id, "route", route, "pakstatus", pakstatus, "routevolg", routevolg); }
        /// <summary>
        /// The key types are mixed: debnr as SeekString, pakstatus as int? and paktime as
        /// DateTime?, which matches the PAKTIME column's DateTime.
        /// </summary>
        public bool Seek_DEBPAK(Pelvirel.Data.Common.SeekString debnr, int? pakstatus= null, System.DateTime? paktime= null) { ((Pelvirel.DbTable)this).SetOrderFast("DEBPAK"); return this.SeekIgnoreNullValues("debnr", debnr, "pakstatus", pakstatus, "paktime", paktime); }
        #endregion
    }
}
