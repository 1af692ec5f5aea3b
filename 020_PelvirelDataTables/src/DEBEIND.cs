/*
 * Typed view of a wrapped Pelvirel.DbTable with two string columns, DEBNR and SUBDEBNR, and two
 * orders, "SUB" and "DEBNR". Each Seek method selects its own order first, so a seek never depends
 * on an order set earlier by the caller.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBEIND : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The base gets null, so the table to wrap must be given later through SetDecorated.
        /// </summary>
        public DEBEIND() : base(null) { }
        public DEBEIND(Pelvirel.DbTable decorated) : base(decorated) { }

        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            Set(decorated);
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }
        public string SUBDEBNR
        {
            get { return FieldGetC("SUBDEBNR"); }
            set { FieldPut("SUBDEBNR", value); }
        }

        /// <summary>
        /// The order key "SUB" differs from the column name SUBDEBNR, so this string is kept
        /// separately from the column keys.
        /// </summary>
        public bool SetOrderFast_SUB()
        {
            return SetOrderFast("SUB");
        }
        public bool SetOrderFast_DEBNR()
        {
            return SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Seeks on subdebnr alone under the "SUB" order, and SetOrderFast's result is discarded.
        /// </summary>
        public bool Seek_SUB(SeekString subdebnr)
        {
            SetOrderFast("SUB");
            return SeekIgnoreNullValues(
                "subdebnr", subdebnr);
        }
        /// <summary>
        /// subdebnr is optional and defaults to null, and it is passed under the key "subdebnr"
        /// after debnr in the "DEBNR" order.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? subdebnr = null)
        {
            SetOrderFast("DEBNR");
            return SeekIgnoreNullValues(
                "debnr", debnr,
                "subdebnr", subdebnr);
        }
    }
}
