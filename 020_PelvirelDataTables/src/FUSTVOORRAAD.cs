/*
 * Maps three string columns of a wrapped DbTable, all read with FieldGetC and written with
 * FieldPut. It offers two order tags, FVOORCOD and DEBNR, each with a seek that sets its tag and
 * then passes a single lowercase key and value to SeekIgnoreNullValues.
 */
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    public class FUSTVOORRAAD : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base, so SetDecorated has to provide the table before use.
        /// </summary>
        public FUSTVOORRAAD()
            : base(null)
        {
        }

        public FUSTVOORRAAD(DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }


        public string FVOORCOD
        {
            get { return FieldGetC("FVOORCOD"); }
            set { FieldPut("FVOORCOD", value); }
        }

        public string FVOORTXT
        {
            get { return FieldGetC("FVOORTXT"); }
            set { FieldPut("FVOORTXT", value); }
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }


        public bool SetOrderFast_FVOORCOD()
        {
            return this.SetOrderFast("FVOORCOD");
        }

        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }


        /// <summary>
        /// The return of SetOrderFast is ignored, so the seek runs even if setting the order
        /// reports false.
        /// </summary>
        public bool Seek_FVOORCOD(SeekString fvoorcod)
        {
            this.SetOrderFast("FVOORCOD");
            return this.SeekIgnoreNullValues(new object[]{"fvoorcod", fvoorcod});
        }

        /// <summary>
        /// Uses the DEBNR tag, so SetOrderFast is last called with DEBNR rather than with FVOORCOD.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues(new object[]{"debnr", debnr});
        }

    }
}
