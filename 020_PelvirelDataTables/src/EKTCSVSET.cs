/*
 * Wraps a DbTable of short CODE, POSITIE and VALUE columns, where a single CODE order serves both
 * a one-key and a two-key seek.
 */
using Pelvirel;
using Pelvirel.Common;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class EKTCSVSET : DecoratedDbTable, IStronglyTypedDbTable
    {
        public EKTCSVSET() : base(null) { }
        public EKTCSVSET(DbTable decorated) : base(decorated) { }
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }


        //Velden

        public short CODE
        {
            get => FieldGetSI("CODE"); 
            set => FieldPut("CODE", value);
        }

        public short POSITIE
        {
            get => FieldGetSI("POSITIE"); 
            set => FieldPut("POSITIE", value);
        }

        public short VALUE
        {
            get => FieldGetSI("VALUE"); 
            set => FieldPut("VALUE", value);
        }


        //Convenience functies

        public bool SetOrderFast_CODE()
        {
            return SetOrderFast("CODE");
        }

        /// <summary>
        /// Seek_CODE(5) sends ("code", 5, "positie", null), and Seek_CODE(5, 2) adds 2 as the
        /// second key value on the same order.
        /// </summary>
        public bool Seek_CODE(short code, short? positie = null)
        {
            SetOrderFast("CODE");
            return SeekIgnoreNullValues("code", code, "positie", positie);
        }
    }
}
