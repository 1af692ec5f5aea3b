/*
 * Gives typed access to rows keyed by an Int64 ID, read with FieldGetLI, with two text columns.
 * Seek_ID selects the ID tag and seeks on the id, which as a non-nullable Int64 always enters the
 * array with a value.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SplitsGroep : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SplitsGroep() : base(null) { }
        public SplitsGroep (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public Int64 ID { get { return (FieldGetLI("ID")); } set { FieldPut("ID", value); } }
public string Groep { get { return (FieldGetC("Groep")); } set { FieldPut("Groep", value); } }
public string Variaty { get { return (FieldGetC("Variaty")); } set { FieldPut("Variaty", value); } }

        public bool SetOrderFast_ID() { return SetOrderFast("ID"); }

        public bool Seek_ID(Int64 id)
{
    ((Pelvirel.DbTable)this).SetOrderFast("ID");
    return SeekIgnoreNullValues(new object[] { "id", id });
}

    }
}
