/*
 * Holds article composition rows as typed columns on a wrapped DbTable: text, double, int, short
 * and long values. It offers the ARTNR index and the composite ARTDEEL index (artnr, artnrdeel).
 * Each Seek switches to its index with SetOrderFast and then seeks, leaving the table in that
 * order.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SGART : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SGART() : base (null)
		{
        }

        public SGART(Pelvirel.DbTable decorated) : base (decorated)
		{
        }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

        public string ARTNR { get { return this.FieldGetC("ARTNR"); } set { this.FieldPut("ARTNR", value); } }
        public string ARTNRDEEL { get { return this.FieldGetC("ARTNRDEEL"); } set { this.FieldPut("ARTNRDEEL", value); } }
        /// <summary>
        /// Read as a double through FieldGetF, so it can hold fractional amounts.
        /// </summary>
        public double AANTAL { get { return this.FieldGetF("AANTAL"); } set { this.FieldPut("AANTAL", value); } }
        /// <summary>
        /// S1, S2 and S3 are three independent int columns, read through FieldGetI.
        /// </summary>
        public int S1 { get { return this.FieldGetI("S1"); } set { this.FieldPut("S1", value); } }
        public int S2 { get { return this.FieldGetI("S2"); } set { this.FieldPut("S2", value); } }
        public int S3 { get { return this.FieldGetI("S3"); } set { this.FieldPut("S3", value); } }
        public string OPMERKING { get { return this.FieldGetC("OPMERKING"); } set { this.FieldPut("OPMERKING", value); } }
        public string LEVCOD { get { return this.FieldGetC("LEVCOD"); } set { this.FieldPut("LEVCOD", value); } }
        /// <summary>
        /// Read as a short through FieldGetSI, unlike the int columns around it.
        /// </summary>
        public short AANTALPER { get { return this.FieldGetSI("AANTALPER"); } set { this.FieldPut("AANTALPER", value); } }
        public int INDEXNR { get { return this.FieldGetI("INDEXNR"); } set { this.FieldPut("INDEXNR", value); } }
        public string ARTTXT { get { return this.FieldGetC("ARTTXT"); } set { this.FieldPut("ARTTXT", value); } }
        /// <summary>
        /// Read as a long through FieldGetLI. It is not part of any index shown here.
        /// </summary>
        public long BestelPartijNr { get { return this.FieldGetLI("BestelPartijNr"); } set { this.FieldPut("BestelPartijNr", value); } }
        public string LandStat { get { return this.FieldGetC("LandStat"); } set { this.FieldPut("LandStat", value); } }
        /// <summary>
        /// Read as a double through FieldGetF.
        /// </summary>
        public double ComponentPrijs { get { return this.FieldGetF("ComponentPrijs"); } set { this.FieldPut("ComponentPrijs", value); } }

        // Fast-access INDEX for repeated iterations and Seeking.
        public bool SetOrderFast_ARTNR() { return this.SetOrderFast("ARTNR"); }
        /// <summary>
        /// Orders the table by artnr first, then artnrdeel, the key order that Seek_ARTDEEL sends.
        /// </summary>
        public bool SetOrderFast_ARTDEEL() { return this.SetOrderFast("ARTDEEL"); }

        // SeekX functions work with Key-ranges on the current Index.
        public bool Seek_ARTNR(Pelvirel.Data.Common.SeekString artnr)
        { this.SetOrderFast("ARTNR"); return this.SeekIgnoreNullValues("artnr", artnr); }
        /// <summary>
        /// For example, Seek_ARTDEEL("A1") sends ("artnr", "A1", "artnrdeel", null). Giving
        /// artnrdeel as well seeks the exact pair.
        /// </summary>
        public bool Seek_ARTDEEL(Pelvirel.Data.Common.SeekString artnr, Pelvirel.Data.Common.SeekString? artnrdeel = null)
        { this.SetOrderFast("ARTDEEL"); return this.SeekIgnoreNullValues("artnr", artnr, "artnrdeel", artnrdeel); }
    }
}
