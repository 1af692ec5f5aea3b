/*
 * Maps a table of TYPEKEY, CODE and TEXT strings to properties over an inherited DbTable wrapper,
 * with one combined KEYCODE order.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data;
using Pelvirel;
#pragma warning disable 0618

#nullable enable
#pragma warning disable 1591

namespace Pelvirel.Data.Tables
{
    public class CLEKENMERKWAARDE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public CLEKENMERKWAARDE() : base() {}

        public CLEKENMERKWAARDE(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        public string TYPEKEY
        {
            get { return FieldGetC("TYPEKEY"); }
            set { FieldPut("TYPEKEY", value); }
        }

        public string CODE
        {
            get { return FieldGetC("CODE"); }
            set { FieldPut("CODE", value); }
        }

        public string TEXT
        {
            get { return FieldGetC("TEXT"); }
            set { FieldPut("TEXT", value); }
        }

        public bool SetOrderFast_KEYCODE()
        {
            return SetOrderFast("KEYCODE");
        }

        /// <summary>
        /// Seeks on the KEYCODE order by typekey and an optional code. The order name differs from
        /// both column names, while the array names each key after its column.
        /// </summary>
        public bool Seek_KEYCODE(SeekString typekey, SeekString? code = null)
        {
            SetOrderFast("KEYCODE");
            return SeekIgnoreNullValues(new object?[] { "typekey", typekey, "code", code });
        }

    }
}
