/*
 * Wraps a decorated table with an Int64 ID, Int16 type codes, an Int32 day count and two string
 * columns. Each property reads through its type's base getter and writes through FieldPut. Only
 * the ID index is offered, directly or by Seek_ID.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DebEmailMessageConfig : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DebEmailMessageConfig() : base(null)
        {
        }
        public DebEmailMessageConfig(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// ID goes through a Double cast on write, which is exact only for magnitudes up to 2^53.
        /// </summary>
        public System.Int64 ID
        { get { return base.FieldGetLI("ID"); } set { base.FieldPut("ID", (Double)value); } }
        public System.Int16 EmailType
        { get { return base.FieldGetSI("EmailType"); } set { base.FieldPut("EmailType", value); } }
        public System.Int16 EmailSubjectType
        { get { return base.FieldGetSI("EmailSubjectType"); } set { base.FieldPut("EmailSubjectType", value); } }
        /// <summary>
        /// DagenOptellenSendtime is an Int32 read with FieldGetI. Negative values and zero are
        /// stored as given.
        /// </summary>
        public System.Int32 DagenOptellenSendtime
        { get { return base.FieldGetI("DagenOptellenSendtime"); } set { base.FieldPut("DagenOptellenSendtime", value); } }
        public System.String EmailTypeLayout
        { get { return base.FieldGetC("EmailTypeLayout"); } set { base.FieldPut("EmailTypeLayout", value); } }
        public System.String FinAdmin
        { get { return base.FieldGetC("FinAdmin"); } set { base.FieldPut("FinAdmin", value); } }

        public System.Boolean SetOrderFast_ID()
        {
            return base.SetOrderFast("ID");
        }

        /// <summary>
        /// Sets the ID order, then seeks on the Int64 key and returns that result.
        /// </summary>
        public Boolean Seek_ID(Int64 id)
        {
            ((DbTable)this).SetOrderFast("ID");
            return base.SeekIgnoreNullValues("id", id);
        }

    }
}
