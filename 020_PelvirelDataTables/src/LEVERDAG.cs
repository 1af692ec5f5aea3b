/*
 * Exposes a table row as typed properties: each getter reads the field of the same name through
 * the FieldGet call that matches its type, and each setter hands the value to FieldPut.
 * Seek_LEVCOD selects the LEVCOD order and then seeks on a code plus an optional day number.
 */
using System;

using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class LEVERDAG : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base constructor; SetDecorated passes a table to Set afterwards.
        /// </summary>
        public LEVERDAG() : base(null) { }
        public LEVERDAG(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

        public string LEVCOD { get => FieldGetC("LEVCOD"); set => FieldPut("LEVCOD", value); }
        public short DAGNR { get => FieldGetSI("DAGNR"); set => FieldPut("DAGNR", value); }
        public TimeSpan TIJD { get => FieldGetT("TIJD"); set => FieldPut("TIJD", value); }
        public int AANTALDAGEN { get => FieldGetI("AANTALDAGEN"); set => FieldPut("AANTALDAGEN", value); }
        public bool PartijOnderwegVerbergen { get => FieldGetL("PartijOnderwegVerbergen"); set => FieldPut("PartijOnderwegVerbergen", value); }
        public bool SetOrderFast_LEVCOD() => SetOrderFast("LEVCOD");
        /// <summary>
        /// Keys are passed as name/value pairs in index order, e.g. Seek_LEVCOD(code, 3) sends
        /// levcod then dagnr 3; if dagnr is left out, null is sent in its place.
        /// </summary>
        public bool Seek_LEVCOD(SeekString levcod, short? dagnr = null)
        {
            SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod, "dagnr", dagnr);
        }
    }
}
