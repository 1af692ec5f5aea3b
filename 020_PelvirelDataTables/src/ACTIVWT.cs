#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    using System;

    /// <summary>ACTIVWT Data Table</summary>
    public class ACTIVWT: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public ACTIVWT() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public ACTIVWT(Pelvirel.DbTable decorated): base(decorated)
        {
        }

        /// <summary>Use this method to decorate a DbTable after the fact</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Must run before any field access when the parameterless constructor was used.
            Set(decorated);
        }

        /// <summary>The USERID field.</summary>
        public string USERID
        {
            get { return FieldGetC("USERID"); }
            set { FieldPut("USERID", value);}
        } // USERID
		
        /// <summary>The NAAM field.</summary>
        public string NAAM
        {
            get { return FieldGetC("NAAM"); }
            set { FieldPut("NAAM", value);}
        } // NAAM
		
        /// <summary>The DATUM field.</summary>
        public DateTime DATUM
        {
            // DATUM is date-only. The time is stored apart from it as text in TIJD.
            get { return FieldGetD("DATUM"); }
            set { FieldPut("DATUM", value);}
        } // DATUM
		
        /// <summary>The TIJD field.</summary>
        public string TIJD
        {
            // TIJD is text, so ordering by it depends on its string format.
            get { return FieldGetC("TIJD"); }
            set { FieldPut("TIJD", value);}
        } // TIJD
		
        /// <summary>The LOCATIE field.</summary>
        public string LOCATIE
        {
            get { return FieldGetC("LOCATIE"); }
            set { FieldPut("LOCATIE", value);}
        } // LOCATIE
		
	} /* class ACTIVWT */
	
} /* namespace Pelvirel.Data.Tables */
