/*
 * Gives typed access to rows keyed by an integer KEY, each holding a connection string and a query
 * read with FieldGetMemo and a table name read with FieldGetC. Seek_KEY selects the KEY tag and
 * seeks on that key alone.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SQLCONNS : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SQLCONNS() : base(null) { }
        public SQLCONNS (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public Int32 KEY { get { return (FieldGetI("KEY")); } set { FieldPut("KEY", value); } }
/// <summary>
/// CONNSTRING and QUERY use FieldGetMemo, while TABLE uses FieldGetC, though all three are strings.
/// </summary>
public string CONNSTRING { get { return (FieldGetMemo("CONNSTRING")); } set { FieldPut("CONNSTRING", value); } }
public string QUERY { get { return (FieldGetMemo("QUERY")); } set { FieldPut("QUERY", value); } }
public string TABLE { get { return (FieldGetC("TABLE")); } set { FieldPut("TABLE", value); } }

        public bool SetOrderFast_KEY() { return SetOrderFast("KEY"); }

        public bool Seek_KEY(int key)
{
    ((Pelvirel.DbTable)this).SetOrderFast("KEY");
    return SeekIgnoreNullValues(new object[] { "key", key });
}

    }
}
