/*
 * Maps two string columns of a wrapped DbTable and offers one order tag, FXNUMMER, with a seek
 * that sets that tag and then looks up a single key.
 */
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    public class FXREGELS : DecoratedDbTable, IStronglyTypedDbTable
    {
        public FXREGELS()
            : base(null)
        {
        }

        public FXREGELS(DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public string FXNUMMER
        {
            get { return FieldGetC("FXNUMMER"); }
            set { FieldPut("FXNUMMER", value); }
        }
        
        public string EFACTBARC
        {
            get { return FieldGetC("EFACTBARC"); }
            set { FieldPut("EFACTBARC", value); }
        }


        public bool SetOrderFast_FXNUMMER()
        {
            return this.SetOrderFast("FXNUMMER");
        }


        /// <summary>
        /// Builds {"fxnummer", value} after calling SetOrderFast, whose result is discarded.
        /// </summary>
        public bool Seek_FXNUMMER(SeekString fxnummer)
        {
            this.SetOrderFast("FXNUMMER");
            return this.SeekIgnoreNullValues(new object[]{"fxnummer", fxnummer});
        }

    }
}
