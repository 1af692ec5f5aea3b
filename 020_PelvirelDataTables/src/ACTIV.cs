#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    using System;

    /// <summary>ACTIV Data Table</summary>
    public class ACTIV: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public ACTIV() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public ACTIV(Pelvirel.DbTable decorated): base(decorated)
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
            // DATUM holds only the date. The time of the activity is kept separately as text in
            // TIJD.
            get { return FieldGetD("DATUM"); }
            set { FieldPut("DATUM", value);}
        } // DATUM
		
        /// <summary>The TIJD field.</summary>
        public string TIJD
        {
            // TIJD is a character column, so times are compared and sorted as strings, not as time
            // values.
            get { return FieldGetC("TIJD"); }
            set { FieldPut("TIJD", value);}
        } // TIJD
		
        /// <summary>The LOCATIE field.</summary>
        public string LOCATIE
        {
            get { return FieldGetC("LOCATIE"); }
            set { FieldPut("LOCATIE", value);}
        } // LOCATIE
		
        /// <summary>The PCNAME field.</summary>
        public string PCNAME
        {
            get { return FieldGetC("PCNAME"); }
            set { FieldPut("PCNAME", value);}
        } // PCNAME
		
        /// <summary>The FSVERSION field.</summary>
        public string FSVERSION
        {
            get { return FieldGetC("FSVERSION"); }
            set { FieldPut("FSVERSION", value);}
        } // FSVERSION
		
        /// <summary>The RESERVED field.</summary>
        public bool RESERVED
        {
            // RESERVED and UsingCloud are logical columns read through the boolean getter.
            get { return FieldGetL("RESERVED"); }
            set { FieldPut("RESERVED", value);}
        } // RESERVED
		
        /// <summary>The FSDIR field.</summary>
        public string FSDIR
        {
            get { return FieldGetC("FSDIR"); }
            set { FieldPut("FSDIR", value);}
        } // FSDIR
		
        /// <summary>The BinVersie field.</summary>
        public string BinVersie
        {
            get { return FieldGetC("BinVersie"); }
            set { FieldPut("BinVersie", value);}
        } // BinVersie
		
        /// <summary>The AppVersie field.</summary>
        public string AppVersie
        {
            get { return FieldGetC("AppVersie"); }
            set { FieldPut("AppVersie", value);}
        } // AppVersie
		
        /// <summary>The UsingCloud field.</summary>
        public bool UsingCloud
        {
            get { return FieldGetL("UsingCloud"); }
            set { FieldPut("UsingCloud", value);}
        } // UsingCloud
		
	} /* class ACTIV */
	
} /* namespace Pelvirel.Data.Tables */
