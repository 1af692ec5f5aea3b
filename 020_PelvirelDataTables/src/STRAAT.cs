/*
 * Provides typed access by column name to a table with LOCATIE, STRAAT, VOLGORDE, USERID and
 * CREATIE columns, plus one order and one seek on LOCATIE. The parameterless constructor passes a
 * null table to the base, and SetDecorated attaches one later.
 */
namespace Pelvirel.Data.Tables
{
    using System;
    using Pelvirel.Data.Common;
    
    
    public class STRAAT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public STRAAT() :
                base(null)
        {
        }
        
        public STRAAT(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public string LOCATIE
        {
            get
            {
                return this.FieldGetC("LOCATIE");
            }
            set
            {
                this.FieldPut("LOCATIE", value);
            }
        }
        
        /// <summary>
        /// Named STRAAT_ because C# forbids a member with the same name as its enclosing class. The
        /// column name passed to FieldGetC and FieldPut is still "STRAAT".
        /// </summary>
        public string STRAAT_
        {
            get
            {
                return this.FieldGetC("STRAAT");
            }
            set
            {
                this.FieldPut("STRAAT", value);
            }
        }
        
        /// <summary>
        /// VOLGORDE is a long read with FieldGetLI; this class offers no order or seek on it.
        /// </summary>
        public long VOLGORDE
        {
            get
            {
                return this.FieldGetLI("VOLGORDE");
            }
            set
            {
                this.FieldPut("VOLGORDE", value);
            }
        }
        
        public string USERID
        {
            get
            {
                return this.FieldGetC("USERID");
            }
            set
            {
                this.FieldPut("USERID", value);
            }
        }
        
        public DateTime CREATIE
        {
            get
            {
                return this.FieldGetTS("CREATIE");
            }
            set
            {
                this.FieldPut("CREATIE", value);
            }
        }
        
        public bool SetOrderFast_LOCATIE()
        {
            return this.SetOrderFast("LOCATIE");
        }
        
        /// <summary>
        /// Switches to the LOCATIE order and then seeks with a single SeekString key named
        /// "locatie".
        /// </summary>
        public bool Seek_LOCATIE(SeekString locatie)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LOCATIE");
            return this.SeekIgnoreNullValues("locatie", locatie);
        }
    }
}
