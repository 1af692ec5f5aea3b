#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    using System;

    /// <summary>AFBOEKLOG Data Table</summary>
    public class AFBOEKLOG: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public AFBOEKLOG() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public AFBOEKLOG(Pelvirel.DbTable decorated): base(decorated)
        {
        }

        /// <summary>Use this method to decorate a DbTable after the fact</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Must run before any field access when the parameterless constructor was used.
            Set(decorated);
        }

        /// <summary>The VPARTIJNR field.</summary>
        public long VPARTIJNR
        {
            // VPARTIJNR and PARTIJNR are both 64-bit. Each entry ties one change to a lot number
            // pair.
            get { return FieldGetLI("VPARTIJNR"); }
            set { FieldPut("VPARTIJNR", value); }
        } // VPARTIJNR

        /// <summary>The PARTIJNR field.</summary>
        public long PARTIJNR
        {
            get { return FieldGetLI("PARTIJNR"); }
            set { FieldPut("PARTIJNR", value); }
        } // PARTIJNR

        /// <summary>The USERID field.</summary>
        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value);}
        } // USERID
		
        /// <summary>The CREATIE field.</summary>
        public DateTime CREATIE
        {
            // CREATIE is a timestamp. It is also the optional second key part of the VPARTIJNR
            // seek, so an exact match needs the full time.
            get { return FieldGetTS("CREATIE"); }
            set { FieldPut("CREATIE", value);}
        } // CREATIE
		
        /// <summary>The OTOTAAL field.</summary>
        public int OTOTAAL
        {
            // The O-prefixed columns hold one set of quantities and the N-prefixed columns a
            // second set of the same shape. Keep the two groups parallel when adding a column.
            get { return FieldGetI("OTOTAAL"); }
            set { FieldPut("OTOTAAL", value);}
        } // OTOTAAL
		
        /// <summary>The OINHKOLLI field.</summary>
        public int OINHKOLLI
        {
            get { return FieldGetI("OINHKOLLI"); }
            set { FieldPut("OINHKOLLI", value);}
        } // OINHKOLLI
		
        /// <summary>The OKOLLI field.</summary>
        public int OKOLLI
        {
            get { return FieldGetI("OKOLLI"); }
            set { FieldPut("OKOLLI", value);}
        } // OKOLLI
		
        /// <summary>The OREST field.</summary>
        public int OREST
        {
            get { return FieldGetI("OREST"); }
            set { FieldPut("OREST", value);}
        } // OREST
		
        /// <summary>The OFUSTCOD field.</summary>
        public string OFUSTCOD
        {
            get { return FieldGetC("OFUSTCOD"); }
            set { FieldPut("OFUSTCOD", value);}
        } // OFUSTCOD
		
        /// <summary>The NTOTAAL field.</summary>
        public int NTOTAAL
        {
            get { return FieldGetI("NTOTAAL"); }
            set { FieldPut("NTOTAAL", value);}
        } // NTOTAAL
		
        /// <summary>The NINHKOLLI field.</summary>
        public int NINHKOLLI
        {
            get { return FieldGetI("NINHKOLLI"); }
            set { FieldPut("NINHKOLLI", value);}
        } // NINHKOLLI
		
        /// <summary>The NKOLLI field.</summary>
        public int NKOLLI
        {
            get { return FieldGetI("NKOLLI"); }
            set { FieldPut("NKOLLI", value);}
        } // NKOLLI
		
        /// <summary>The NREST field.</summary>
        public int NREST
        {
            get { return FieldGetI("NREST"); }
            set { FieldPut("NREST", value);}
        } // NREST
		
        /// <summary>The NFUSTCOD field.</summary>
        public string NFUSTCOD
        {
            get { return FieldGetC("NFUSTCOD"); }
            set { FieldPut("NFUSTCOD", value);}
        } // NFUSTCOD
		
        /// <summary>The CODE field.</summary>
        public long CODE
        {
            // CODE is read as a 64-bit integer and has its own index.
            get { return FieldGetLI("CODE"); }
            set { FieldPut("CODE", value); }
        } // CODE
		

        /// <summary>Set the SetOrderFast on the index that is based on the "VPARTIJNR" field</summary>
        public bool SetOrderFast_VPARTIJNR()
        {
            // Returns whether switching to the "VPARTIJNR" index succeeded.
            return SetOrderFast("VPARTIJNR");
        }
        
        /// <summary>Set the SetOrderFast on the index that is based on the "CODE" field</summary>
        public bool SetOrderFast_CODE()
        {
            return SetOrderFast("CODE");
        }
        


        /// <summary>Seek a record based on the "VPARTIJNR" field</summary>
        /// <param name="vpartijnr">The vpartijnr.</param>
        /// <param name="creatie">The creatie.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_VPARTIJNR(System.Int64 vpartijnr, System.DateTime? creatie = null)
        {
            // Leaves the table ordered by "VPARTIJNR" after the call, and the result of the switch
            // is not checked.
            SetOrderFast("VPARTIJNR");
            // The creatie part defaults to null, which leaves the seek keyed on the lot number
            // alone. Passing a timestamp narrows it to one logged change.
            return SeekIgnoreNullValues("vpartijnr", vpartijnr, "creatie", creatie);
        }
        
        /// <summary>Seek a record, based on the "CODE" field</summary>
        /// <param name="code">The code.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_CODE(long code)
        {
            // Changes the active index to "CODE" as a side effect.
            SetOrderFast("CODE");
            return SeekIgnoreNullValues("code", code);
        }
	
	} /* class AFBOEKLOG */
	
} /* namespace Pelvirel.Data.Tables */
