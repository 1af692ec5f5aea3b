/*
 * Maps four string columns of a wrapped DbTable, all read with FieldGetC and written with
 * FieldPut. It offers order tags BERCOD and GBMAINNR, each with a seek that sets its tag and
 * passes one lowercase key and value to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    public class GBMAIN : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base, so the table must come later through SetDecorated.
        /// </summary>
        public GBMAIN()
            : base(null)
        {
        }

        public GBMAIN(DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        public string GBMAINNR
        {
            get { return FieldGetC("GBMAINNR"); }
            set { FieldPut("GBMAINNR", value); }
        }

        public string TYPE
        {
            get { return FieldGetC("TYPE"); }
            set { FieldPut("TYPE", value); }
        }

        public string OMS
        {
            get { return FieldGetC("OMS"); }
            set { FieldPut("OMS", value); }
        }

        public string BERCOD
        {
            get { return FieldGetC("BERCOD"); }
            set { FieldPut("BERCOD", value); }
        }


        public bool SetOrderFast_BERCOD()
        {
            return this.SetOrderFast("BERCOD");
        }

        public bool SetOrderFast_GBMAINNR()
        {
            return this.SetOrderFast("GBMAINNR");
        }


        /// <summary>
        /// Calls SetOrderFast("BERCOD") and discards the result before seeking {"bercod", value}.
        /// </summary>
        public bool Seek_BERCOD(SeekString bercod)
        {
            this.SetOrderFast("BERCOD");
            return this.SeekIgnoreNullValues(new object[]{"bercod", bercod});
        }

        /// <summary>
        /// Does the same with the GBMAINNR tag and the single key gbmainnr.
        /// </summary>
        public bool Seek_GBMAINNR(SeekString gbmainnr)
        {
            this.SetOrderFast("GBMAINNR");
            return this.SeekIgnoreNullValues(new object[]{"gbmainnr", gbmainnr});
        }

    }
}
