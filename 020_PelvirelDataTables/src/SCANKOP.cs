/*
 * Exposes one database table as typed columns on a wrapped DbTable, with debnr as the only index.
 * Its Seek_DEBNR takes up to six key parts, in the order debnr, artnr, arttxt, artlen, gewicht,
 * potmaat. The first is required and the rest default to null. The seek switches to the DEBNR
 * index before searching, and the table keeps that order afterwards.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SCANKOP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SCANKOP() : base (null)
		{
        }

        public SCANKOP(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// The first and only required key part of the DEBNR index, read as text.
        /// </summary>
        public string DEBNR { get { return this.FieldGetC("DEBNR"); } set { this.FieldPut("DEBNR", value); } }
        /// <summary>
        /// Read as a long. Although it is a column, it is not a key part of the DEBNR seek.
        /// </summary>
        public long SCANCODE { get { return this.FieldGetLI("SCANCODE"); } set { this.FieldPut("SCANCODE", value); } }
        public string ARTNR { get { return this.FieldGetC("ARTNR"); } set { this.FieldPut("ARTNR", value); } }
        public string ARTTXT { get { return this.FieldGetC("ARTTXT"); } set { this.FieldPut("ARTTXT", value); } }
        /// <summary>
        /// ARTLEN, GEWICHT and POTMAAT are read through FieldGetSI as short. They are the last
        /// three key parts of the DEBNR seek, which passes them as short?.
        /// </summary>
        public short ARTLEN { get { return this.FieldGetSI("ARTLEN"); } set { this.FieldPut("ARTLEN", value); } }
        public short GEWICHT { get { return this.FieldGetSI("GEWICHT"); } set { this.FieldPut("GEWICHT", value); } }
        public short POTMAAT { get { return this.FieldGetSI("POTMAAT"); } set { this.FieldPut("POTMAAT", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_DEBNR() { return this.SetOrderFast("DEBNR"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr, Pelvirel.Data.Common.SeekString? artnr = null, Pelvirel.Data.Common.SeekString? arttxt = null, short? artlen = null, short? gewicht = null, short? potmaat = null)
        { this.SetOrderFast("DEBNR"); return this.SeekIgnoreNullValues("debnr", debnr, "artnr", artnr, "arttxt", arttxt, "artlen", artlen, "gewicht", gewicht, "potmaat", potmaat); }
    }
}
