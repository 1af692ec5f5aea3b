// Automatisch gegenereerd : v2.0.0.0 - Pelvirel.Data.Common.StronglyTypedDbTableGenerator v2.0.0.0
using Pelvirel;using Pelvirel.Data;using Pelvirel.Data.Common;using System;using System.IO;using System.Linq;using System.Collections;using System.Collections.Specialized;using System.Text;using System.Text.RegularExpressions;using System.Collections.Generic;using System.Transactions;
using TransactionScope = System.Transactions.TransactionScope;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed access to XORDERLOC records. Like the other generated tables, it forwards every
    /// property, order and seek call to the decorated DbTable.
    /// </summary>
    public class XORDERLOC : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Leaves the wrapper unattached until SetDecorated passes a table to Set.
        /// </summary>
        public XORDERLOC() : base((Pelvirel.DbTable)null) {}
        public XORDERLOC(Pelvirel.DbTable decorated) : base(decorated) {}
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }
        #region Fields
        /// <summary>
        /// BARCODE, PARTIJNR and LOGPARTNR are long columns read with FieldGetLI.
        /// </summary>
        public long BARCODE { get { return this.FieldGetLI("BARCODE"); } set { this.FieldPut("BARCODE", value); } }
        public long PARTIJNR { get { return this.FieldGetLI("PARTIJNR"); } set { this.FieldPut("PARTIJNR", value); } }
        public string PARTIJTXT { get { return this.FieldGetC("PARTIJTXT"); } set { this.FieldPut("PARTIJTXT", value); } }
        public string LOCATIE { get { return this.FieldGetC("LOCATIE"); } set { this.FieldPut("LOCATIE", value); } }
        /// <summary>
        /// PARTIJDAT is read with FieldGetD, while PICKTIME and REGDAT use FieldGetTS, though all
        /// three surface as DateTime.
        /// </summary>
        public DateTime PARTIJDAT { get { return this.FieldGetD("PARTIJDAT"); } set { this.FieldPut("PARTIJDAT", value); } }
        /// <summary>
        /// PICKEDAANT and TOTAANT are independent int columns; nothing in this class relates one to
        /// the other.
        /// </summary>
        public int PICKEDAANT { get { return this.FieldGetI("PICKEDAANT"); } set { this.FieldPut("PICKEDAANT", value); } }
        public int TOTAANT { get { return this.FieldGetI("TOTAANT"); } set { this.FieldPut("TOTAANT", value); } }
        public string DEBNR { get { return this.FieldGetC("DEBNR"); } set { this.FieldPut("DEBNR", value); } }
        public string PICKER { get { return this.FieldGetC("PICKER"); } set { this.FieldPut("PICKER", value); } }
        public DateTime PICKTIME { get { return this.FieldGetTS("PICKTIME"); } set { this.FieldPut("PICKTIME", value); } }
        public DateTime REGDAT { get { return this.FieldGetTS("REGDAT"); } set { this.FieldPut("REGDAT", value); } }
        public long LOGPARTNR { get { return this.FieldGetLI("LOGPARTNR"); } set { this.FieldPut("LOGPARTNR", value); } }
        public string LOGWOORD { get { return this.FieldGetC("LOGWOORD"); } set { this.FieldPut("LOGWOORD", value); } }
        #endregion
        #region Order (Dynamisch)
        /// <summary>
        /// Each index here is named after the single column it is sought on, as the Seek methods
        /// below show.
        /// </summary>
        public bool SetOrderFast_BARCODE() { return this.SetOrderFast("BARCODE"); }
        public bool SetOrderFast_PARTIJNR() { return this.SetOrderFast("PARTIJNR"); }
        public bool SetOrderFast_LOCATIE() { return this.SetOrderFast("LOCATIE"); }
        public bool SetOrderFast_DEBNR() { return this.SetOrderFast("DEBNR"); }
        #endregion
        #region Seek (gesorteerd op index)
        /// <summary>
        /// Numeric keys are plain long, so a value is always supplied. The call still goes through
        /// SeekIgnoreNullValues with the lower-case key name.
        /// </summary>
        public bool Seek_BARCODE(long barcode) { ((Pelvirel.DbTable)this).SetOrderFast("BARCODE"); return this.SeekIgnoreNullValues("barcode", barcode); }
        public bool Seek_PARTIJNR(long partijnr) { ((Pelvirel.DbTable)this).SetOrderFast("PARTIJNR"); return this.SeekIgnoreNullValues("partijnr", partijnr); }
        /// <summary>
        /// String keys are passed as SeekString. LOCATIE and DEBNR take one key part each, so there
        /// is no optional tail.
        /// </summary>
        public bool Seek_LOCATIE(Pelvirel.Data.Common.SeekString locatie) { ((Pelvirel.DbTable)this).SetOrderFast("LOCATIE"); return this.SeekIgnoreNullValues("locatie", locatie); }
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr) { ((Pelvirel.DbTable)this).SetOrderFast("DEBNR"); return this.SeekIgnoreNullValues("debnr", debnr); }
        #endregion
    }
}
