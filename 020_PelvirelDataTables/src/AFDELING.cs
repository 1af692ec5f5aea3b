#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    /// <summary>AFDELING Data Table</summary>
    public class AFDELING: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public AFDELING() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public AFDELING(Pelvirel.DbTable decorated): base(decorated)
        {
        }

        /// <summary>Use this method to decorate a DbTable after the fact</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Must run before any field access when the parameterless constructor was used.
            Set(decorated);
        }

        /// <summary>The AFDELING field.</summary>
        public string AFDELING_
        {
            // The property carries a trailing underscore because a C# member cannot share its
            // class's name. It still maps to the "AFDELING" column.
            get { return FieldGetC("AFDELING"); }
            set { FieldPut("AFDELING", value);}
        } // AFDELING
		
        /// <summary>The AFDTXT field.</summary>
        public string AFDTXT
        {
            get { return FieldGetC("AFDTXT"); }
            set { FieldPut("AFDTXT", value);}
        } // AFDTXT
		
        /// <summary>The VOORCOD field.</summary>
        public string VOORCOD
        {
            get { return FieldGetC("VOORCOD"); }
            set { FieldPut("VOORCOD", value);}
        } // VOORCOD
		
        /// <summary>The KOSTPLAATS field.</summary>
        public string KOSTPLAATS
        {
            get { return FieldGetC("KOSTPLAATS"); }
            set { FieldPut("KOSTPLAATS", value);}
        } // KOSTPLAATS
		
        /// <summary>The REKENING field.</summary>
        public string REKENING
        {
            get { return FieldGetC("REKENING"); }
            set { FieldPut("REKENING", value);}
        } // REKENING
		
        /// <summary>The INREGULAR field.</summary>
        public bool INREGULAR
        {
            get { return FieldGetL("INREGULAR"); }
            set { FieldPut("INREGULAR", value);}
        } // INREGULAR
		
        /// <summary>The GBRDELTA field.</summary>
        public int GBRDELTA
        {
            // GBRDELTA is a signed int, so negative values are kept as stored.
            get { return FieldGetI("GBRDELTA"); }
            set { FieldPut("GBRDELTA", value);}
        } // GBRDELTA
		
        /// <summary>The RETBINNEN field.</summary>
        public bool RETBINNEN
        {
            get { return FieldGetL("RETBINNEN"); }
            set { FieldPut("RETBINNEN", value);}
        } // RETBINNEN
		
        /// <summary>The SORTNR field.</summary>
        public int SORTNR
        {
            get { return FieldGetI("SORTNR"); }
            set { FieldPut("SORTNR", value);}
        } // SORTNR
		
        /// <summary>The EXPORTM field.</summary>
        public string EXPORTM
        {
            get { return FieldGetC("EXPORTM"); }
            set { FieldPut("EXPORTM", value);}
        } // EXPORTM
		
        /// <summary>The FLEUROPFST field.</summary>
        public string FLEUROPFST
        {
            get { return FieldGetC("FLEUROPFST"); }
            set { FieldPut("FLEUROPFST", value);}
        } // FLEUROPFST
		
        /// <summary>The RETVRDAFD field.</summary>
        public bool RETVRDAFD
        {
            get { return FieldGetL("RETVRDAFD"); }
            set { FieldPut("RETVRDAFD", value);}
        } // RETVRDAFD
		
        /// <summary>The KostenDrager field.</summary>
        public string KostenDrager
        {
            get { return FieldGetC("KostenDrager"); }
            set { FieldPut("KostenDrager", value);}
        } // KostenDrager
		
        /// <summary>The KostenGrootboekrekening field.</summary>
        public string KostenGrootboekrekening
        {
            get { return FieldGetC("KostenGrootboekrekening"); }
            set { FieldPut("KostenGrootboekrekening", value);}
        } // KostenGrootboekrekening
		

        /// <summary>Set the SetOrderFast on the index that is based on the "AFDELING" field</summary>
        public bool SetOrderFast_AFDELING()
        {
            // Returns whether switching to the "AFDELING" index succeeded.
            return SetOrderFast("AFDELING");
        }
        
        /// <summary>Seek a record, based on the "AFDELING" field</summary>
        /// <param name="afdeling">The afdeling.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_AFDELING(Pelvirel.Data.Common.SeekString afdeling)
        {
            // Leaves the table ordered by "AFDELING" after the call.
            SetOrderFast("AFDELING");
            // The key goes in as a SeekString rather than a plain string, so callers must wrap the
            // department code.
            return SeekIgnoreNullValues("afdeling", afdeling);
        }

        /// <summary>The AFDELING_ real field.</summary>
        public string AFDELING_REAL
		{
            // Reads and writes the same column as AFDELING_. The two properties are
            // interchangeable, and a write through either one is visible through the other.
            get => FieldGetC("AFDELING");
            set => FieldPut("AFDELING", value);
        } // AFDELING_REAL
		
	} /* class AFDELING */
	
} /* namespace Pelvirel.Data.Tables */
