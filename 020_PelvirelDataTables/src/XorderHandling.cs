// Automatisch gegenereerd : v2.0.0.0 - Pelvirel.Data.Common.StronglyTypedDbTableGenerator v2.0.0.0
using Pelvirel;using Pelvirel.Data;using Pelvirel.Data.Common;using System;using System.IO;using System.Linq;using System.Collections;using System.Collections.Specialized;using System.Text;using System.Text.RegularExpressions;using System.Collections.Generic;using System.Transactions;
using TransactionScope = System.Transactions.TransactionScope;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over XorderHandling rows. Each row has an ID, a VerdeelID, a Handling string
    /// with a HandCod, a Behandeld timestamp and a Volgorde number.
    /// </summary>
    public class XorderHandling : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        /// <summary>
        /// No table is attached until SetDecorated hands one to Set.
        /// </summary>
        public XorderHandling() : base((Pelvirel.DbTable)null) {}
        public XorderHandling(Pelvirel.DbTable decorated) : base(decorated) {}
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }
        #region Fields
        /// <summary>
        /// ID and VerdeelID are long columns read with FieldGetLI.
        /// </summary>
        public long ID { get { return this.FieldGetLI("ID"); } set { this.FieldPut("ID", value); } }
        public long VerdeelID { get { return this.FieldGetLI("VerdeelID"); } set { this.FieldPut("VerdeelID", value); } }
        public string Handling { get { return this.FieldGetC("Handling"); } set { this.FieldPut("Handling", value); } }
        /// <summary>
        /// HandCod is a short, read with FieldGetSI.
        /// </summary>
        public short HandCod { get { return this.FieldGetSI("HandCod"); } set { this.FieldPut("HandCod", value); } }
        public DateTime Behandeld { get { return this.FieldGetTS("Behandeld"); } set { this.FieldPut("Behandeld", value); } }
        public int Volgorde { get { return this.FieldGetI("Volgorde"); } set { this.FieldPut("Volgorde", value); } }
        #endregion
        #region Order (Dynamisch)
        /// <summary>
        /// primarykey and ID are separate index tags that both take the id value, as
        /// Seek_primarykey and Seek_ID show.
        /// </summary>
        public bool SetOrderFast_primarykey() { return this.SetOrderFast("primarykey"); }
        public bool SetOrderFast_ID() { return this.SetOrderFast("ID"); }
        public bool SetOrderFast_VerdeelID() { return this.SetOrderFast("VerdeelID"); }
        public bool SetOrderFast_Handling() { return this.SetOrderFast("Handling"); }
        public bool SetOrderFast_HandCod() { return this.SetOrderFast("HandCod"); }
        #endregion
        #region Seek (gesorteerd op index)
        /// <summary>
        /// The id is typed as object, unlike the long taken by Seek_VerdeelID, so the value is
        /// handed to SeekIgnoreNullValues without a typed key.
        /// </summary>
        public bool Seek_primarykey(object id) { ((Pelvirel.DbTable)this).SetOrderFast("primarykey"); return this.SeekIgnoreNullValues("id", id); }
        public bool Seek_ID(object id) { ((Pelvirel.DbTable)this).SetOrderFast("ID"); return this.SeekIgnoreNullValues("id", id); }
        public bool Seek_VerdeelID(long verdeelid) { ((Pelvirel.DbTable)this).SetOrderFast("VerdeelID"); return this.SeekIgnoreNullValues("verdeelid", verdeelid); }
        /// <summary>
        /// The Handling index is keyed on handling, then an optional short handcod. Seek_HandCod
        /// uses a separate index where handcod alone is the key.
        /// </summary>
        public bool Seek_Handling(Pelvirel.Data.Common.SeekString handling, short? handcod= null) { ((Pelvirel.DbTable)this).SetOrderFast("Handling"); return this.SeekIgnoreNullValues("handling", handling, "handcod", handcod); }
        public bool Seek_HandCod(short handcod) { ((Pelvirel.DbTable)this).SetOrderFast("HandCod"); return this.SeekIgnoreNullValues("handcod", handcod); }
        #endregion
    }
}
