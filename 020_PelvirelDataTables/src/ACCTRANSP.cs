#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    using System;

    /// <summary>ACCTRANSP Data Table</summary>
    public class ACCTRANSP: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public ACCTRANSP() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public ACCTRANSP(Pelvirel.DbTable decorated): base(decorated)
        {
        }

        /// <summary>Use this method to decorate a DbTable after the fact</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Must run before any field access when the wrapper was built without a table.
            Set(decorated);
        }

        /// <summary>The DEBNR field.</summary>
        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value);}
        } // DEBNR
		
        /// <summary>The ORDNR field.</summary>
        public string ORDNR
        {
            get { return FieldGetC("ORDNR"); }
            set { FieldPut("ORDNR", value);}
        } // ORDNR
		
        /// <summary>The FACTNR field.</summary>
        public string FACTNR
        {
            get { return FieldGetC("FACTNR"); }
            set { FieldPut("FACTNR", value);}
        } // FACTNR
		
        /// <summary>The FCTDAT field.</summary>
        public DateTime FCTDAT
        {
            // FCTDAT uses the date getter, while BETAALD and AKKOORD use the timestamp getter.
            // Keep the getter matched to the column type when changing these.
            get { return FieldGetD("FCTDAT"); }
            set { FieldPut("FCTDAT", value);}
        } // FCTDAT
		
        /// <summary>The TRANSPTR field.</summary>
        public string TRANSPTR
        {
            get { return FieldGetC("TRANSPTR"); }
            set { FieldPut("TRANSPTR", value);}
        } // TRANSPTR
		
        /// <summary>The CC field.</summary>
        public double CC
        {
            // CC, EURO, PALLETS, KARREN and TARIEF are all read as double, so amounts carry
            // floating-point rounding.
            get { return FieldGetF("CC"); }
            set { FieldPut("CC", value);}
        } // CC
		
        /// <summary>The EURO field.</summary>
        public double EURO
        {
            get { return FieldGetF("EURO"); }
            set { FieldPut("EURO", value);}
        } // EURO
		
        /// <summary>The PALLETS field.</summary>
        public double PALLETS
        {
            get { return FieldGetF("PALLETS"); }
            set { FieldPut("PALLETS", value);}
        } // PALLETS
		
        /// <summary>The KARREN field.</summary>
        public double KARREN
        {
            get { return FieldGetF("KARREN"); }
            set { FieldPut("KARREN", value);}
        } // KARREN
		
        /// <summary>The TARIEF field.</summary>
        public double TARIEF
        {
            get { return FieldGetF("TARIEF"); }
            set { FieldPut("TARIEF", value);}
        } // TARIEF
		
        /// <summary>The BETAALD field.</summary>
        public DateTime BETAALD
        {
            // BETAALD is read as a timestamp, so it keeps a time of day, unlike the date-only
            // FCTDAT.
            get { return FieldGetTS("BETAALD"); }
            set { FieldPut("BETAALD", value);}
        } // BETAALD
		
        /// <summary>The BOEKSTUKNR field.</summary>
        public string BOEKSTUKNR
        {
            get { return FieldGetC("BOEKSTUKNR"); }
            set { FieldPut("BOEKSTUKNR", value);}
        } // BOEKSTUKNR
		
        /// <summary>The OPMERKING field.</summary>
        public string OPMERKING
        {
            // OPMERKING is a memo column, so it is read through the memo getter rather than the
            // character getter.
            get { return FieldGetMemo("OPMERKING"); }
            set { FieldPut("OPMERKING", value);}
        } // OPMERKING
		
        /// <summary>The AKKOORD field.</summary>
        public DateTime AKKOORD
        {
            get { return FieldGetTS("AKKOORD"); }
            set { FieldPut("AKKOORD", value);}
        } // AKKOORD
		
        /// <summary>The VAST1 field.</summary>
        public short VAST1
        {
            get { return FieldGetSI("VAST1"); }
            set { FieldPut("VAST1", value);}
        } // VAST1
		
        /// <summary>The VAST2 field.</summary>
        public short VAST2
        {
            get { return FieldGetSI("VAST2"); }
            set { FieldPut("VAST2", value);}
        } // VAST2
		
        /// <summary>The HUBCODE field.</summary>
        public short HUBCODE
        {
            get { return FieldGetSI("HUBCODE"); }
            set { FieldPut("HUBCODE", value);}
        } // HUBCODE
		

        /// <summary>Set the SetOrderFast on the index that is based on the "AKKOORD" field</summary>
        public bool SetOrderFast_AKKOORD()
        {
            // Returns whether switching to the "AKKOORD" index succeeded.
            return SetOrderFast("AKKOORD");
        }
        
        /// <summary>Seek a record, based on the "AKKOORD" field</summary>
        /// <param name="akkoord">The akkoord.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_AKKOORD(DateTime akkoord)
        {
            // Leaves the table ordered by "AKKOORD" after the call. The outcome of the switch is
            // not checked before seeking.
            SetOrderFast("AKKOORD");
            // Seeks on the full timestamp, so the value must match the stored time as well as the
            // date.
            return SeekIgnoreNullValues("akkoord", akkoord);
        }
	
	} /* class ACCTRANSP */
	
} /* namespace Pelvirel.Data.Tables */
