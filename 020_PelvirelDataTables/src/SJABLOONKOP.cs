/*
 * Maps one row of a table keyed on SJABLOON onto typed properties and two order-based seeks. Reads
 * pick the getter by property type: FieldGetC for strings, FieldGetI for SOORT, FieldGetSI for the
 * three short columns and FieldGetL for the bool NEGEERS123. Every write goes through FieldPut
 * with the same column name. The seek methods set the order with SetOrderFast, ignore its result
 * and return the result of SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class SJABLOONKOP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SJABLOONKOP() : base(null) { }
        public SJABLOONKOP(Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            base.Set(decorated);
        }
        public string SJABLOON
        {
            get { return FieldGetC("SJABLOON"); }
            set { FieldPut("SJABLOON", value); }
        }
        public string SJABLTXT
        {
            get { return FieldGetC("SJABLTXT"); }
            set { FieldPut("SJABLTXT", value); }
        }
        public int SOORT
        {
            get { return FieldGetI("SOORT"); }
            set { FieldPut("SOORT", value); }
        }
        /// <summary>
        /// BEGINRIJ, LEGEREGELS and FILETYPE are short, so values outside -32768 to 32767 cannot be
        /// assigned without an explicit cast.
        /// </summary>
        public short BEGINRIJ
        {
            get { return FieldGetSI("BEGINRIJ"); }
            set { FieldPut("BEGINRIJ", value); }
        }
        public short LEGEREGELS
        {
            get { return FieldGetSI("LEGEREGELS"); }
            set { FieldPut("LEGEREGELS", value); }
        }
        public short FILETYPE
        {
            get { return FieldGetSI("FILETYPE"); }
            set { FieldPut("FILETYPE", value); }
        }
        public string SEPERATOR
        {
            get { return FieldGetC("SEPERATOR"); }
            set { FieldPut("SEPERATOR", value); }
        }
        public string DECIMAL
        {
            get { return FieldGetC("DECIMAL"); }
            set { FieldPut("DECIMAL", value); }
        }
        /// <summary>
        /// The only bool column here, read with FieldGetL rather than with any of the numeric
        /// getters.
        /// </summary>
        public bool NEGEERS123
        {
            get { return FieldGetL("NEGEERS123"); }
            set { FieldPut("NEGEERS123", value); }
        }
        public string SurroundStartsWith
        {
            get { return FieldGetC("SurroundStartsWith"); }
            set { FieldPut("SurroundStartsWith", value); }
        }
        public string SurroundEndsWith
        {
            get { return FieldGetC("SurroundEndsWith"); }
            set { FieldPut("SurroundEndsWith", value); }
        }
        public bool SetOrderFast_SJABLOON() { return SetOrderFast("SJABLOON"); }
        public bool SetOrderFast_SOORT() { return SetOrderFast("SOORT"); }
        public bool Seek_SJABLOON(SeekString sjabloon) { SetOrderFast("SJABLOON"); return SeekIgnoreNullValues("sjabloon", sjabloon); }
        /// <summary>
        /// SOORT is sought by an int; for example, Seek_SOORT(2) calls
        /// SeekIgnoreNullValues("soort", 2) after switching to the SOORT order.
        /// </summary>
        public bool Seek_SOORT(int soort) { SetOrderFast("SOORT"); return SeekIgnoreNullValues("soort", soort); }
    }
}
