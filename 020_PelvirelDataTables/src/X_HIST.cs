// Automatisch gegenereerd : v2.0.0.0 - Pelvirel.Data.Common.StronglyTypedDbTableGenerator v2.0.0.0
using Pelvirel;using Pelvirel.Data;using Pelvirel.Data.Common;using System;using System.IO;using System.Linq;using System.Collections;using System.Collections.Specialized;using System.Text;using System.Text.RegularExpressions;using System.Collections.Generic;using System.Transactions;
using TransactionScope = System.Transactions.TransactionScope;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over X_HIST records. Each record is tied to a VPARTIJNR and carries a sort
    /// code and value, an MPSFactor, a USERID and a Created timestamp.
    /// </summary>
    public class X_HIST : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// Unattached until SetDecorated passes a table to Set.
        /// </summary>
        public X_HIST() : base((Pelvirel.DbTable)null) {}
        public X_HIST(Pelvirel.DbTable decorated) : base(decorated) {}
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }
        #region Fields
        public long VPARTIJNR { get { return this.FieldGetLI("VPARTIJNR"); } set { this.FieldPut("VPARTIJNR", value); } }
        public string SORTCOD { get { return this.FieldGetC("SORTCOD"); } set { this.FieldPut("SORTCOD", value); } }
        public string SORTWAARDE { get { return this.FieldGetC("SORTWAARDE"); } set { this.FieldPut("SORTWAARDE", value); } }
        /// <summary>
        /// Shares the MPSFactor, SORTCOD and SORTWAARDE column names and getters with X_CODE.
        /// </summary>
        public double MPSFactor { get { return this.FieldGetF("MPSFactor"); } set { this.FieldPut("MPSFactor", value); } }
        public string USERID { get { return this.FieldGetC("USERID"); } set { this.FieldPut("USERID", value); } }
        public DateTime Created { get { return this.FieldGetTS("Created"); } set { this.FieldPut("Created", value); } }
        #endregion
        #region Order (Dynamisch)
        /// <summary>
        /// All three indexes begin with vpartijnr, as the Seek methods below show.
        /// </summary>
        public bool SetOrderFast_VPARTIJNR() { return this.SetOrderFast("VPARTIJNR"); }
        public bool SetOrderFast_MPSFactor() { return this.SetOrderFast("MPSFactor"); }
        public bool SetOrderFast_VpartijNrSortCodWaarde() { return this.SetOrderFast("VpartijNrSortCodWaarde"); }
        #endregion
        #region Seek (gesorteerd op index)
        /// <summary>
        /// Keyed on vpartijnr, with an optional sortcod sent as null when omitted.
        /// </summary>
        public bool Seek_VPARTIJNR(long vpartijnr, Pelvirel.Data.Common.SeekString? sortcod= null) { ((Pelvirel.DbTable)this).SetOrderFast("VPARTIJNR"); return this.SeekIgnoreNullValues("vpartijnr", vpartijnr, "sortcod", sortcod); }
        /// <summary>
        /// Seek_MPSFactor leads with vpartijnr, not with the factor; mpsfactor is an optional
        /// double? second part.
        /// </summary>
        public bool Seek_MPSFactor(long vpartijnr, double? mpsfactor= null) { ((Pelvirel.DbTable)this).SetOrderFast("MPSFactor"); return this.SeekIgnoreNullValues("vpartijnr", vpartijnr, "mpsfactor", mpsfactor); }
        /// <summary>
        /// Takes up to three parts in the order vpartijnr, sortcod, sortwaarde. For example,
        /// Seek_VpartijNrSortCodWaarde(n, c) fills the first two and sends null for sortwaarde.
        /// </summary>
        public bool Seek_VpartijNrSortCodWaarde(long vpartijnr, Pelvirel.Data.Common.SeekString? sortcod= null, Pelvirel.Data.Common.SeekString? sortwaarde= null) { ((Pelvirel.DbTable)this).SetOrderFast("VpartijNrSortCodWaarde"); return this.SeekIgnoreNullValues("vpartijnr", vpartijnr, "sortcod", sortcod, "sortwaarde", sortwaarde); }
        #endregion
    }
}
