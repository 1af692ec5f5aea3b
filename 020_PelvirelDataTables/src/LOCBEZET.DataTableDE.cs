/*
 * Typed view over a DbTable holding a location text, two timestamps TIJDVAN and TIJDTOT, a long
 * barcode, a RESERVE flag and two text columns. It exposes four orders. Each Seek method selects
 * its order and then passes named key parts to SeekIgnoreNullValues, and every part after the
 * first is optional. The order named BEZET is sought by the two timestamps.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LOCBEZET : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LOCBEZET() : 
                base()
        {
        }
        
        public LOCBEZET(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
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
        /// Timestamp columns are read through FieldGetTS into a DateTime and written back as a
        /// DateTime.
        /// </summary>
        public DateTime TIJDVAN
        {
            get
            {
                return this.FieldGetTS("TIJDVAN");
            }
            set
            {
                this.FieldPut("TIJDVAN", value);
            }
        }
        
        public DateTime TIJDTOT
        {
            get
            {
                return this.FieldGetTS("TIJDTOT");
            }
            set
            {
                this.FieldPut("TIJDTOT", value);
            }
        }
        
        /// <summary>
        /// Read through FieldGetLI; the Int64 cast in the setter leaves the long unchanged.
        /// </summary>
        public long BARCODE
        {
            get
            {
                return this.FieldGetLI("BARCODE");
            }
            set
            {
                this.FieldPut("BARCODE", ((Int64)(value)));
            }
        }
        
        public bool RESERVE
        {
            get
            {
                return this.FieldGetL("RESERVE");
            }
            set
            {
                this.FieldPut("RESERVE", value);
            }
        }
        
        public string DEBNR
        {
            get
            {
                return this.FieldGetC("DEBNR");
            }
            set
            {
                this.FieldPut("DEBNR", value);
            }
        }
        
        public string ORDNR
        {
            get
            {
                return this.FieldGetC("ORDNR");
            }
            set
            {
                this.FieldPut("ORDNR", value);
            }
        }
        
        public bool SetOrderFast_LOCATIE()
        {
            return this.SetOrderFast("LOCATIE");
        }
        
        public bool SetOrderFast_BEZET()
        {
            return this.SetOrderFast("BEZET");
        }
        
        /// <summary>
        /// Selects the BARCODE order, the same one Seek_BARCODE uses.
        /// </summary>
        public bool SetOrderFast_BARCODE()
        {
            return this.SetOrderFast("BARCODE");
        }
        
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        /// <summary>
        /// Only locatie is required. Either timestamp may be left out, and any that is left out
        /// reaches SeekIgnoreNullValues as null.
        /// </summary>
        public bool Seek_LOCATIE(SeekString locatie, DateTime? tijdvan = null, DateTime? tijdtot = null)
        {
            this.SetOrderFast("LOCATIE");
            return this.SeekIgnoreNullValues("locatie", locatie, "tijdvan", tijdvan, "tijdtot", tijdtot);
        }
        
        /// <summary>
        /// Under the BEZET order the first key part is a required tijdvan; tijdtot is optional and
        /// is passed as null when omitted.
        /// </summary>
        public bool Seek_BEZET(DateTime tijdvan, DateTime? tijdtot = null)
        {
            this.SetOrderFast("BEZET");
            return this.SeekIgnoreNullValues("tijdvan", tijdvan, "tijdtot", tijdtot);
        }
        
        public bool Seek_BARCODE(long barcode)
        {
            this.SetOrderFast("BARCODE");
            return this.SeekIgnoreNullValues("barcode", barcode);
        }
        
        /// <summary>
        /// debnr is required and ordnr optional; because ordnr is a nullable SeekString, leaving it
        /// out passes null for that pair.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, SeekString? ordnr = null)
        {
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues("debnr", debnr, "ordnr", ordnr);
        }
    }
}
