/*
 * Typed wrapper over a DbTable keyed by a long EXID and a CULTURE string, with TEXT, BEHAVIOUR and
 * MESSAGE text columns. It has one seek on the EXID order.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    public class PICKEX : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PICKEX() : base(null) {}
        public PICKEX(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public long EXID
        {
            get => FieldGetLI("EXID");
            set => FieldPut("EXID", value);
        }
        public string CULTURE
        {
            get => FieldGetC("CULTURE");
            set => FieldPut("CULTURE", value);
        }
        public string TEXT
        {
            get => FieldGetC("TEXT");
            set => FieldPut("TEXT", value);
        }
        public string BEHAVIOUR
        {
            get => FieldGetC("BEHAVIOUR");
            set => FieldPut("BEHAVIOUR", value);
        }
        public string MESSAGE
        {
            get => FieldGetC("MESSAGE");
            set => FieldPut("MESSAGE", value);
        }



        public bool SetOrderFast_EXID()
        {
            return SetOrderFast("EXID");
        }


        /// <summary>
        /// exid is required and culture optional. When culture is omitted, it is passed to
        /// SeekIgnoreNullValues as null next to exid; otherwise both values go in the order exid,
        /// culture.
        /// </summary>
        public bool Seek_EXID(long exid, SeekString? culture = null)
        {
            ((DbTable)this).SetOrderFast("EXID");
            return SeekIgnoreNullValues("exid", exid, "culture", culture);
        }


    }
}
