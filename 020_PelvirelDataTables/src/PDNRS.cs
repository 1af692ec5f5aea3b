/*
 * Typed wrapper over a DbTable with two text columns, PDNR and PDTXT. Its seek on PDNR sets the
 * PDNR order before seeking.
 */
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// PDA
    /// </summary>
    public class PDNRS : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PDNRS() : base(null) {}
        public PDNRS(DbTable decorated) : base(decorated) {}

        public void SetDecorated(DbTable decorated) => Set(decorated);



        public string PDNR
        {
            get => FieldGetC("PDNR");
            set => FieldPut("PDNR", value);
        }
        public string PDTXT
        {
            get => FieldGetC("PDTXT");
            set => FieldPut("PDTXT", value);
        }



        public bool SetOrderFast_PDNR()
        {
            return SetOrderFast("PDNR");
        }


        /// <summary>
        /// The result comes only from SeekIgnoreNullValues; the bool from the order call is
        /// dropped.
        /// </summary>
        public bool Seek_PDNR(SeekString pdnr)
        {
            ((DbTable)this).SetOrderFast("PDNR");
            return SeekIgnoreNullValues("pdnr", pdnr);
        }


    }
}
