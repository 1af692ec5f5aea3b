/*
 * Gives typed access to four columns of rows keyed by article number or article group code, read
 * through FieldGetC or FieldGetI and written through FieldPut under their column names. Four index
 * tags can be chosen by name. Each Seek_ method selects its own tag before passing alternating key
 * names and values to SeekIgnoreNullValues.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SORTCOLOR : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SORTCOLOR() : base(null) { }
        public SORTCOLOR (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public string ARTNR { get { return (FieldGetC("ARTNR")); } set { FieldPut("ARTNR", value); } }
public string ARTGRPCOD { get { return (FieldGetC("ARTGRPCOD")); } set { FieldPut("ARTGRPCOD", value); } }
public Int32 COLORTYPE { get { return (FieldGetI("COLORTYPE")); } set { FieldPut("COLORTYPE", value); } }
public Int32 PARTIJAGE { get { return (FieldGetI("PARTIJAGE")); } set { FieldPut("PARTIJAGE", value); } }

        /// <summary>
        /// ARTNRFULL and ARTGRPFULL are tag names with no column of that name; their seeks below
        /// combine the number or group code with colortype and partijage.
        /// </summary>
        public bool SetOrderFast_ARTNRFULL() { return SetOrderFast("ARTNRFULL"); }
public bool SetOrderFast_ARTGRPFULL() { return SetOrderFast("ARTGRPFULL"); }
public bool SetOrderFast_ARTNR() { return SetOrderFast("ARTNR"); }
public bool SetOrderFast_ARTGRPCOD() { return SetOrderFast("ARTGRPCOD"); }

        /// <summary>
        /// Seek_ARTNRFULL("A", 2) builds { "artnr", "A", "colortype", 2, "partijage", null }, so
        /// the omitted partijage stays in the array as a null entry.
        /// </summary>
        public bool Seek_ARTNRFULL(SeekString artnr, int? colortype = null, int? partijage = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("ARTNRFULL");
    return SeekIgnoreNullValues(new object[] { "artnr", artnr, "colortype", colortype, "partijage", partijage });
}

public bool Seek_ARTGRPFULL(SeekString artgrpcod, int? colortype = null, int? partijage = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("ARTGRPFULL");
    return SeekIgnoreNullValues(new object[] { "artgrpcod", artgrpcod, "colortype", colortype, "partijage", partijage });
}

public bool Seek_ARTNR(SeekString artnr, int? partijage = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("ARTNR");
    return SeekIgnoreNullValues(new object[] { "artnr", artnr, "partijage", partijage });
}

public bool Seek_ARTGRPCOD(SeekString artgrpcod, int? partijage = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("ARTGRPCOD");
    return SeekIgnoreNullValues(new object[] { "artgrpcod", artgrpcod, "partijage", partijage });
}

    }
}
