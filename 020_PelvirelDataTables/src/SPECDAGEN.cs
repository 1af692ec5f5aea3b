/*
 * Gives typed access to dated rows that carry a schedule number, a type, a resource text id and
 * two bool columns. Each column is read through its FieldGet helper and written through FieldPut.
 * Seeks go through the TYPE or the SPECDAGSCH index tag, with an optional day as the second key
 * part.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SPECDAGEN : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SPECDAGEN() : base(null) { }
        public SPECDAGEN (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        /// <summary>
        /// SPECDAGSCH here is an Int32 column read with FieldGetI; it names a field of this table,
        /// not the class of the same name.
        /// </summary>
        public Int32 SPECDAGSCH { get { return (FieldGetI("SPECDAGSCH")); } set { FieldPut("SPECDAGSCH", value); } }
public Int32 TYPE { get { return (FieldGetI("TYPE")); } set { FieldPut("TYPE", value); } }
public DateTime DAG { get { return (FieldGetD("DAG")); } set { FieldPut("DAG", value); } }
public bool Gesloten { get { return (FieldGetL("Gesloten")); } set { FieldPut("Gesloten", value); } }
public bool Geopend { get { return (FieldGetL("Geopend")); } set { FieldPut("Geopend", value); } }
public Int32 ResourceTextId { get { return (FieldGetI("ResourceTextId")); } set { FieldPut("ResourceTextId", value); } }

        public bool SetOrderFast_TYPE() { return SetOrderFast("TYPE"); }
public bool SetOrderFast_SPECDAGSCH() { return SetOrderFast("SPECDAGSCH"); }

        /// <summary>
        /// type is required and dag defaults to null, so Seek_TYPE(3) passes { "type", 3, "dag",
        /// null }.
        /// </summary>
        public bool Seek_TYPE(int type, DateTime? dag = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("TYPE");
    return SeekIgnoreNullValues(new object[] { "type", type, "dag", dag });
}

public bool Seek_SPECDAGSCH(int specdagsch, DateTime? dag = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("SPECDAGSCH");
    return SeekIgnoreNullValues(new object[] { "specdagsch", specdagsch, "dag", dag });
}

    }
}
