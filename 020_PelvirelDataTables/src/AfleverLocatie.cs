#define ADSSERVER
#nullable disable

namespace Pelvirel.Data.Tables
{
    using System;

    /// <summary>AfleverLocatie Data Table</summary>
    public class AfleverLocatie: Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {

        /// <summary>Constructor</summary>
        public AfleverLocatie() : base(null)
        {
        }

        /// <summary>Constructor</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public AfleverLocatie(Pelvirel.DbTable decorated): base(decorated)
        {
        }

        /// <summary>Use this method to decorate a DbTable after the fact</summary>
        /// <param name="decorated">The DbTable to decorate</param>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            // Must run before any field access when the parameterless constructor was used.
            Set(decorated);
        }

        /// <summary>The BedrijfGLNCode field.</summary>
        public long BedrijfGLNCode
        {
            // The company and location codes are stored as 64-bit integers, so any leading zeros
            // in a code are not kept.
            get { return FieldGetLI("BedrijfGLNCode"); }
            set { FieldPut("BedrijfGLNCode", value); }
        } // BedrijfGLNCode

        /// <summary>The LocatieGLNCode field.</summary>
        public long LocatieGLNCode
        {
            get { return FieldGetLI("LocatieGLNCode"); }
            set { FieldPut("LocatieGLNCode", value); }
        } // LocatieGLNCode

        /// <summary>The Adres field.</summary>
        public string Adres
        {
            // HuisNummer and HuisNummerToevoeging are text, so house numbers sort as strings, not
            // numerically.
            get { return FieldGetC("Adres"); }
            set { FieldPut("Adres", value);}
        } // Adres
		
        /// <summary>The HuisNummer field.</summary>
        public string HuisNummer
        {
            get { return FieldGetC("HuisNummer"); }
            set { FieldPut("HuisNummer", value);}
        } // HuisNummer
		
        /// <summary>The HuisNummerToevoeging field.</summary>
        public string HuisNummerToevoeging
        {
            get { return FieldGetC("HuisNummerToevoeging"); }
            set { FieldPut("HuisNummerToevoeging", value);}
        } // HuisNummerToevoeging
		
        /// <summary>The PostCode field.</summary>
        public string PostCode
        {
            get { return FieldGetC("PostCode"); }
            set { FieldPut("PostCode", value);}
        } // PostCode
		
        /// <summary>The Plaats field.</summary>
        public string Plaats
        {
            get { return FieldGetC("Plaats"); }
            set { FieldPut("Plaats", value);}
        } // Plaats
		
        /// <summary>The LandCode field.</summary>
        public string LandCode
        {
            get { return FieldGetC("LandCode"); }
            set { FieldPut("LandCode", value);}
        } // LandCode
		
        /// <summary>The Naam field.</summary>
        public string Naam
        {
            get { return FieldGetC("Naam"); }
            set { FieldPut("Naam", value);}
        } // Naam
		
        /// <summary>The FloridayDebiteurNummer field.</summary>
        public string FloridayDebiteurNummer
        {
            get { return FieldGetC("FloridayDebiteurNummer"); }
            set { FieldPut("FloridayDebiteurNummer", value);}
        } // FloridayDebiteurNummer
		

        /// <summary>Set the SetOrderFast on the index that is based on the "BedrijfLocatie" field</summary>
        public bool SetOrderFast_BedrijfLocatie()
        {
            // "BedrijfLocatie" is a compound index over the company code and the location code.
            return SetOrderFast("BedrijfLocatie");
        }
        
        /// <summary>Seek a record based on the "BedrijfLocatie" field</summary>
        /// <param name="bedrijfglncode">The bedrijfglncode.</param>
        /// <param name="locatieglncode">The locatieglncode.</param>
        /// <returns>True if the seek succeeded, otherwise false</returns>
        public bool Seek_BedrijfLocatie(System.Int64 bedrijfglncode, System.Int64? locatieglncode = null)
        {
            // Leaves the table ordered by "BedrijfLocatie" after the call.
            SetOrderFast("BedrijfLocatie");
            // The location code defaults to null, which leaves only the company code in the seek
            // key. Passing it narrows the seek to one location.
            return SeekIgnoreNullValues("bedrijfglncode", bedrijfglncode, "locatieglncode", locatieglncode);
        }
	
	} /* class AfleverLocatie */
	
} /* namespace Pelvirel.Data.Tables */
