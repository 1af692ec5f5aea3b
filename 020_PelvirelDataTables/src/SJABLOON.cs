/*
 * Exposes a table of three string columns as typed properties, plus seeks over three orders whose
 * first key part is sjabloon. Each property reads through FieldGetC and writes through FieldPut
 * under its column name, and each seek calls SetOrderFast before SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SJABLOON : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SJABLOON() : base(null) { }
        public SJABLOON(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        /// <summary>
        /// Named SJABLOON_ because C# forbids a member with the same name as its enclosing class;
        /// it still maps to the column SJABLOON.
        /// </summary>
        public string SJABLOON_
        {
            get { return FieldGetC("SJABLOON"); }
            set { FieldPut("SJABLOON", value); }
        }
        public string KOLOM
        {
            get { return FieldGetC("KOLOM"); }
            set { FieldPut("KOLOM", value); }
        }
        public string WAARDE
        {
            get { return FieldGetC("WAARDE"); }
            set { FieldPut("WAARDE", value); }
        }
        public bool SetOrderFast_SJABLOON() { return SetOrderFast("SJABLOON"); }
        public bool SetOrderFast_SJABLOONKOLOM() { return SetOrderFast("SJABLOONKOLOM"); }
        public bool SetOrderFast_SJABLOONWAARDE() { return SetOrderFast("SJABLOONWAARDE"); }
        public bool Seek_SJABLOON(SeekString sjabloon) { SetOrderFast("SJABLOON"); return SeekIgnoreNullValues("sjabloon", sjabloon); }
        /// <summary>
        /// Seek_SJABLOONKOLOM and Seek_SJABLOONWAARDE share the leading sjabloon key and differ
        /// only in the second key part, which defaults to null.
        /// </summary>
        public bool Seek_SJABLOONKOLOM(SeekString sjabloon, SeekString? kolom = null) { SetOrderFast("SJABLOONKOLOM"); return SeekIgnoreNullValues("sjabloon", sjabloon, "kolom", kolom); }
        public bool Seek_SJABLOONWAARDE(SeekString sjabloon, SeekString? waarde = null) { SetOrderFast("SJABLOONWAARDE"); return SeekIgnoreNullValues("sjabloon", sjabloon, "waarde", waarde); }
    }
}
