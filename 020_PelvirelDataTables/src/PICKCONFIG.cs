/*
 * Maps a DbTable in which each row has a VERKOOPNR text, an integer KEY and a text VALUE. It seeks
 * by VERKOOPNR with an optional KEY.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    public class PICKCONFIG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PICKCONFIG() : base(null) {}
        public PICKCONFIG(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public string VERKOOPNR
        {
            get => FieldGetC("VERKOOPNR");
            set => FieldPut("VERKOOPNR", value);
        }
        public int KEY
        {
            get => FieldGetI("KEY");
            set => FieldPut("KEY", value);
        }
        public string VALUE
        {
            get => FieldGetC("VALUE");
            set => FieldPut("VALUE", value);
        }



        public bool SetOrderFast_VERKOOPNR()
        {
            return SetOrderFast("VERKOOPNR");
        }


        /// <summary>
        /// An omitted key is passed as null; Seek_VERKOOPNR(nr, 3) passes verkoopnr = nr and key =
        /// 3 after setting the VERKOOPNR order.
        /// </summary>
        public bool Seek_VERKOOPNR(SeekString verkoopnr, int? key = null)
        {
            ((DbTable)this).SetOrderFast("VERKOOPNR");
            return SeekIgnoreNullValues("verkoopnr", verkoopnr, "key", key);
        }


    }
}
