/*
 * Gives typed access to the GB columns of a wrapped DbTable: mostly strings, three int columns and
 * one bool. The two order tags, GRPMAIN and GBMAINNR, each have a Seek_ method that sets the tag
 * with SetOrderFast and then hands alternating lowercase key names and values to
 * SeekIgnoreNullValues. GRPMAIN is a tag only, and its key parts are the groepnr and gbmainnr
 * columns.
 */
using Pelvirel.Data.Common;


namespace Pelvirel.Data.Tables
{
    public class GB : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Passes null to the base; SetDecorated supplies the table afterwards.
        /// </summary>
        public GB()
            : base(null)
        {
        }

        public GB(DbTable decorated)
            : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }

        /// <summary>
        /// Every string property reads with FieldGetC and writes with FieldPut under the same
        /// quoted name; changing one string without the other splits read and write across two
        /// columns.
        /// </summary>
        public string GROEPNR
        {
            get { return FieldGetC("GROEPNR"); }
            set { FieldPut("GROEPNR", value); }
        }

        public string GBMAINNR
        {
            get { return FieldGetC("GBMAINNR"); }
            set { FieldPut("GBMAINNR", value); }
        }

        public string REKBTWHOOG
        {
            get { return FieldGetC("REKBTWHOOG"); }
            set { FieldPut("REKBTWHOOG", value); }
        }

        public string REKBTWLAAG
        {
            get { return FieldGetC("REKBTWLAAG"); }
            set { FieldPut("REKBTWLAAG", value); }
        }

        public string REKBTWGEEN
        {
            get { return FieldGetC("REKBTWGEEN"); }
            set { FieldPut("REKBTWGEEN", value); }
        }

        public string REKBTWHOO2
        {
            get { return FieldGetC("REKBTWHOO2"); }
            set { FieldPut("REKBTWHOO2", value); }
        }

        public string REKBTWLAA2
        {
            get { return FieldGetC("REKBTWLAA2"); }
            set { FieldPut("REKBTWLAA2", value); }
        }

        public string REKBTWGEE2
        {
            get { return FieldGetC("REKBTWGEE2"); }
            set { FieldPut("REKBTWGEE2", value); }
        }

        public string ASSORTI
        {
            get { return FieldGetC("ASSORTI"); }
            set { FieldPut("ASSORTI", value); }
        }

        public string FUSTCOD
        {
            get { return FieldGetC("FUSTCOD"); }
            set { FieldPut("FUSTCOD", value); }
        }

        public string FUSTCODH
        {
            get { return FieldGetC("FUSTCODH"); }
            set { FieldPut("FUSTCODH", value); }
        }

        public string FUSTCODR
        {
            get { return FieldGetC("FUSTCODR"); }
            set { FieldPut("FUSTCODR", value); }
        }

        public string KostenDrager
        {
            get { return FieldGetC("KostenDrager"); }
            set { FieldPut("KostenDrager", value); }
        }

        /// <summary>
        /// Each of the three Natura columns is an int read with FieldGetI.
        /// </summary>
        public int NaturaTypeBinnenland
        {
            get { return FieldGetI("NaturaTypeBinnenland"); }
            set { FieldPut("NaturaTypeBinnenland", value); }
        }

        public int NaturaTypeBinnenEU
        {
            get { return FieldGetI("NaturaTypeBinnenEU"); }
            set { FieldPut("NaturaTypeBinnenEU", value); }
        }

        public int NaturaTypeBuitenEU
        {
            get { return FieldGetI("NaturaTypeBuitenEU"); }
            set { FieldPut("NaturaTypeBuitenEU", value); }
        }
        
        /// <summary>
        /// Read with FieldGetL, the only bool getter in this class.
        /// </summary>
        public bool ExportAnalyticalRow
        {
            get { return FieldGetL("ExportAnalyticalRow"); }
            set { FieldPut("ExportAnalyticalRow", value); }
        }
        

        /// <summary>
        /// GRPMAIN is not a column name; Seek_GRPMAIN shows its parts, groepnr then gbmainnr.
        /// </summary>
        public bool SetOrderFast_GRPMAIN()
        {
            return this.SetOrderFast("GRPMAIN");
        }

        public bool SetOrderFast_GBMAINNR()
        {
            return this.SetOrderFast("GBMAINNR");
        }


        /// <summary>
        /// Seek_GRPMAIN(g) builds {"groepnr", g, "gbmainnr", null}; passing gbmainnr fills the
        /// second pair.
        /// </summary>
        public bool Seek_GRPMAIN(SeekString groepnr, SeekString? gbmainnr = null)
        {
            this.SetOrderFast("GRPMAIN");
            return this.SeekIgnoreNullValues(new object[]{"groepnr", groepnr, "gbmainnr", gbmainnr});
        }

        /// <summary>
        /// Uses the same GBMAINNR tag that SetOrderFast_GBMAINNR sets, with one key part.
        /// </summary>
        public bool Seek_GBMAINNR(SeekString gbmainnr)
        {
            this.SetOrderFast("GBMAINNR");
            return this.SeekIgnoreNullValues(new object[]{"gbmainnr", gbmainnr});
        }

    }
}
