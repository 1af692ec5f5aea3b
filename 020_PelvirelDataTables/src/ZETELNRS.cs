// Automatisch gegenereerd : v2.0.0.0 - Pelvirel.Data.Common.StronglyTypedDbTableGenerator v2.0.0.0
using Pelvirel;using Pelvirel.Data;using Pelvirel.Data.Common;using System;using System.IO;using System.Linq;using System.Collections;using System.Collections.Specialized;using System.Text;using System.Text.RegularExpressions;using System.Collections.Generic;using System.Transactions;
using TransactionScope = System.Transactions.TransactionScope;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over ZETELNRS, a table with a ZETELNR string column and a COLOR int column,
    /// and one index on ZETELNR.
    /// </summary>
    public class ZETELNRS : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Unattached until SetDecorated passes a table to Set, as in the other generated tables.
        /// </summary>
        public ZETELNRS() : base((Pelvirel.DbTable)null) {}
        public ZETELNRS(Pelvirel.DbTable decorated) : base(decorated) {}
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }
        #region Fields
        public string ZETELNR { get { return this.FieldGetC("ZETELNR"); } set { this.FieldPut("ZETELNR", value); } }
        /// <summary>
        /// COLOR is read and written as a plain int through FieldGetI and FieldPut.
        /// </summary>
        public int COLOR { get { return this.FieldGetI("COLOR"); } set { this.FieldPut("COLOR", value); } }
        #endregion
        #region Order (Dynamisch)
        public bool SetOrderFast_ZETELNR() { return this.SetOrderFast("ZETELNR"); }
        #endregion
        #region Seek (gesorteerd op index)
        /// <summary>
        /// Selects the ZETELNR index, seeks on the single zetelnr key and returns the bool from
        /// SeekIgnoreNullValues.
        /// </summary>
        public bool Seek_ZETELNR(Pelvirel.Data.Common.SeekString zetelnr) { ((Pelvirel.DbTable)this).SetOrderFast("ZETELNR"); return this.SeekIgnoreNullValues("zetelnr", zetelnr); }
        #endregion
    }
}
