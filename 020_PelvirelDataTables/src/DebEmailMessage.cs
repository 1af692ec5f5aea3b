/*
 * Gives typed access to a table with an Int64 ID, a DebNr string, an Int16 EmailType and a
 * SendTime timestamp. Only the ID index is exposed, directly or through Seek_ID.
 */
using System;
using Pelvirel.Data.Common;
using ValraTro;

namespace Pelvirel.Data.Tables
{
    public class DebEmailMessage : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public DebEmailMessage() : base(null)
        {
        }
        public DebEmailMessage(DbTable decorated)
            : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }

        /// <summary>
        /// ID is read as Int64 but written as a Double, so values above 2^53
        /// (9,007,199,254,740,992) may be rounded before FieldPut.
        /// </summary>
        public System.Int64 ID
        { get { return base.FieldGetLI("ID"); } set { base.FieldPut("ID", (Double)value); } }
        public System.String DebNr
        { get { return base.FieldGetC("DebNr"); } set { base.FieldPut("DebNr", value); } }
        public System.Int16 EmailType
        { get { return base.FieldGetSI("EmailType"); } set { base.FieldPut("EmailType", value); } }
        /// <summary>
        /// SendTime is read with FieldGetTS as a DateTime and written through the DateTime FieldPut
        /// overload.
        /// </summary>
        public System.DateTime SendTime
        { get { return base.FieldGetTS("SendTime"); } set { base.FieldPut("SendTime", value); } }   

        public System.Boolean SetOrderFast_ID()
        {
            return base.SetOrderFast("ID");
        }

        /// <summary>
        /// Takes an Int64 key and passes it uncast to the seek, after setting the ID order.
        /// </summary>
        public Boolean Seek_ID(Int64 id)
        {
            ((DbTable)this).SetOrderFast("ID");
            return base.SeekIgnoreNullValues("id", id);
        }

    }
}
