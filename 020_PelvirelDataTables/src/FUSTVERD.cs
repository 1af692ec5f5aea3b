/*
 * Gives typed access to five FUSTVERD columns of a wrapped DbTable. It offers one order tag,
 * DEBNR, and a matching seek that sets that order and then passes {"debnr", value} to
 * SeekIgnoreNullValues.
 */
using System;
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    public class FUSTVERD : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base; a table is attached later through SetDecorated.
        /// </summary>
        public FUSTVERD()
            : base(null)
        {
        }

        public FUSTVERD(DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }


        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public string FPARTIJNR
        {
            get { return FieldGetC("FPARTIJNR"); }
            set { FieldPut("FPARTIJNR", value); }
        }

        public int AANTAL
        {
            get { return FieldGetI("AANTAL"); }
            set { FieldPut("AANTAL", value); }
        }

        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value); }
        }
        /// <summary>
        /// Read with FieldGetTS, the only DateTime column in this class.
        /// </summary>
        public DateTime CREATIE
        {
            get { return FieldGetTS("CREATIE"); }
            set { FieldPut("CREATIE", value); }
        }


        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }


        /// <summary>
        /// SetOrderFast's bool is discarded; the result is whatever SeekIgnoreNullValues returns.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues(new object[]{"debnr", debnr});
        }

    }
}
