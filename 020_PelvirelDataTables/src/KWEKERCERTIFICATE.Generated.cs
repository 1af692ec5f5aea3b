using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over the KWEKERCERTIFICATE table, which holds per-EAN certificate rows with
    /// start, end and modified timestamps. Properties act on the current record only.
    /// </summary>
    public class KWEKERCERTIFICATE : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Unbound consructor, call SetDecorated() to attach the underlying Pelvirel.DbTable
        /// </summary>
        public KWEKERCERTIFICATE() : base(null) { }

        public KWEKERCERTIFICATE(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        /// <summary>
        /// Value of field ID, type Int64, index unknown
        /// </summary>
        public long ID { get { return FieldGetLI("ID"); } set { FieldPut("ID", value); } }
        /// <summary>
        /// Value of field EANCODE, type String, index unknown
        /// </summary>
        public string EANCODE { get { return FieldGetC("EANCODE"); } set { FieldPut("EANCODE", value); } }
        /// <summary>
        /// Value of field NUMMER, type String, index unknown
        /// </summary>
        public string NUMMER { get { return FieldGetC("NUMMER"); } set { FieldPut("NUMMER", value); } }
        /// <summary>
        /// Value of field CERTIFICATEID, type Int32, index unknown
        /// </summary>
        public int CERTIFICATEID { get { return FieldGetI("CERTIFICATEID"); } set { FieldPut("CERTIFICATEID", value); } }
        /// <summary>
        /// Value of field CERTIFICATETYPECODE, type Int32, index unknown
        /// </summary>
        public int CERTIFICATETYPECODE { get { return FieldGetI("CERTIFICATETYPECODE"); } set { FieldPut("CERTIFICATETYPECODE", value); } }
        /// <summary>
        /// Value of field DESCRIPTION, type String, index unknown
        /// </summary>
        public string DESCRIPTION { get { return FieldGetC("DESCRIPTION"); } set { FieldPut("DESCRIPTION", value); } }
        /// <summary>
        /// Value of field ORGANISATIONNAME, type String, index unknown
        /// </summary>
        public string ORGANISATIONNAME { get { return FieldGetC("ORGANISATIONNAME"); } set { FieldPut("ORGANISATIONNAME", value); } }
        /// <summary>
        /// Value of field STARTDATE, type DateTime, index unknown
        /// </summary>
        public DateTime STARTDATE { get { return FieldGetTS("STARTDATE"); } set { FieldPut("STARTDATE", value); } }
        /// <summary>
        /// Value of field EINDDATE, type DateTime, index unknown
        /// </summary>
        public DateTime EINDDATE { get { return FieldGetTS("EINDDATE"); } set { FieldPut("EINDDATE", value); } }
        /// <summary>
        /// Value of field MODIFIED, type DateTime, index unknown
        /// </summary>
        public DateTime MODIFIED { get { return FieldGetTS("MODIFIED"); } set { FieldPut("MODIFIED", value); } }

        public bool SetOrderFast_primarykey() => SetOrderFast("primarykey");
        public bool SetOrderFast_EANCODE() => SetOrderFast("EANCODE");

        /// <summary>
        /// Seeks by the primary key using an untyped id. The primarykey index is made the active
        /// order as a side effect.
        /// </summary>
        public bool Seek_primarykey(object id)
        {
            SetOrderFast("primarykey");
            return SeekIgnoreNullValues("id", id);
        }

        /// <summary>
        /// Seeks on the EANCODE index. Several certificates can share one EANCODE, so a successful
        /// seek lands on one matching record and the others are reached by moving through the
        /// EANCODE order.
        /// </summary>
        public bool Seek_EANCODE(SeekString eancode)
        {
            SetOrderFast("EANCODE");
            return SeekIgnoreNullValues("eancode", eancode);
        }

    }
}
