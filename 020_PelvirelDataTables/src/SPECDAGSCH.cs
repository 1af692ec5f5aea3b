/*
 * Gives typed access to rows keyed by an integer CODE, with a set of text columns, one per suffix
 * letter. Each text column is read with FieldGetC and written with FieldPut. CODE is the only
 * index tag this class offers, and Seek_CODE selects it before seeking on the code.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SPECDAGSCH : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SPECDAGSCH() : base(null) { }
        public SPECDAGSCH (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        /// <summary>
        /// CODE is Int32 through FieldGetI and is the one key Seek_CODE searches on.
        /// </summary>
        public Int32 CODE { get { return (FieldGetI("CODE")); } set { FieldPut("CODE", value); } }
public string TXT { get { return (FieldGetC("TXT")); } set { FieldPut("TXT", value); } }
/// <summary>
/// The TXT_ suffix letters are column names kept as they stand; adding one means a new property
/// using the same string in both FieldGetC and FieldPut.
/// </summary>
public string TXT_D { get { return (FieldGetC("TXT_D")); } set { FieldPut("TXT_D", value); } }
public string TXT_E { get { return (FieldGetC("TXT_E")); } set { FieldPut("TXT_E", value); } }
public string TXT_F { get { return (FieldGetC("TXT_F")); } set { FieldPut("TXT_F", value); } }
public string TXT_G { get { return (FieldGetC("TXT_G")); } set { FieldPut("TXT_G", value); } }
public string TXT_H { get { return (FieldGetC("TXT_H")); } set { FieldPut("TXT_H", value); } }
public string TXT_I { get { return (FieldGetC("TXT_I")); } set { FieldPut("TXT_I", value); } }
public string TXT_J { get { return (FieldGetC("TXT_J")); } set { FieldPut("TXT_J", value); } }
public string TXT_K { get { return (FieldGetC("TXT_K")); } set { FieldPut("TXT_K", value); } }
public string TXT_L { get { return (FieldGetC("TXT_L")); } set { FieldPut("TXT_L", value); } }
public string TXT_M { get { return (FieldGetC("TXT_M")); } set { FieldPut("TXT_M", value); } }
public string TXT_O { get { return (FieldGetC("TXT_O")); } set { FieldPut("TXT_O", value); } }
public string TXT_P { get { return (FieldGetC("TXT_P")); } set { FieldPut("TXT_P", value); } }
public string TXT_Q { get { return (FieldGetC("TXT_Q")); } set { FieldPut("TXT_Q", value); } }
public string TXT_R { get { return (FieldGetC("TXT_R")); } set { FieldPut("TXT_R", value); } }

        public bool SetOrderFast_CODE() { return SetOrderFast("CODE"); }

        /// <summary>
        /// code is a plain int, so the array always holds exactly two entries, { "code", code }.
        /// </summary>
        public bool Seek_CODE(int code)
{
    ((Pelvirel.DbTable)this).SetOrderFast("CODE");
    return SeekIgnoreNullValues(new object[] { "code", code });
}

    }
}
