/*
 * Gives typed access to rows keyed by an integer KEY, each with a text and three bool columns read
 * through FieldGetL. Seek_KEY selects the KEY tag and seeks on the key alone.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class STAFFELKOP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public STAFFELKOP() : base(null) { }
        public STAFFELKOP (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public Int32 KEY { get { return (FieldGetI("KEY")); } set { FieldPut("KEY", value); } }
public string TEXT { get { return (FieldGetC("TEXT")); } set { FieldPut("TEXT", value); } }
/// <summary>
/// The three flags are separate bool columns, each read with FieldGetL and written with FieldPut
/// under its own name.
/// </summary>
public bool VESTAFFEL { get { return (FieldGetL("VESTAFFEL")); } set { FieldPut("VESTAFFEL", value); } }
public bool LINEAIR { get { return (FieldGetL("LINEAIR")); } set { FieldPut("LINEAIR", value); } }
public bool UseVolumeEenheidsType { get { return (FieldGetL("UseVolumeEenheidsType")); } set { FieldPut("UseVolumeEenheidsType", value); } }

        public bool SetOrderFast_KEY() { return SetOrderFast("KEY"); }

        public bool Seek_KEY(int key)
{
    ((Pelvirel.DbTable)this).SetOrderFast("KEY");
    return SeekIgnoreNullValues(new object[] { "key", key });
}

    }
}
