/*
 * Typed view over a DbTable whose rows hold several long identifiers, int counts, two location
 * texts, two timestamps and further text columns. It offers four orders. LOCATIE and PARENTNR take
 * the same three key values in different sequences, while VPARTIJNR and SCANBARC each take one.
 * Every Seek method selects its order first and then hands name-value pairs to
 * SeekIgnoreNullValues in the order of its parameters.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LOGPARTIJ : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LOGPARTIJ() : 
                base()
        {
        }
        
        public LOGPARTIJ(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// Long columns like this one are read through FieldGetLI, and the Int64 cast in the setter
        /// leaves the value as it is.
        /// </summary>
        public long PARENTNR
        {
            get
            {
                return this.FieldGetLI("PARENTNR");
            }
            set
            {
                this.FieldPut("PARENTNR", ((Int64)(value)));
            }
        }
        
        public int INHRESTANT
        {
            get
            {
                return this.FieldGetI("INHRESTANT");
            }
            set
            {
                this.FieldPut("INHRESTANT", value);
            }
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
        /// A second location text beside LOCATIE; no order or seek in this class uses it.
        /// </summary>
        public string WMSLOCATIE
        {
            get
            {
                return this.FieldGetC("WMSLOCATIE");
            }
            set
            {
                this.FieldPut("WMSLOCATIE", value);
            }
        }
        
        public long VPARTIJNR
        {
            get
            {
                return this.FieldGetLI("VPARTIJNR");
            }
            set
            {
                this.FieldPut("VPARTIJNR", ((Int64)(value)));
            }
        }
        
        public long PARTIJNR
        {
            get
            {
                return this.FieldGetLI("PARTIJNR");
            }
            set
            {
                this.FieldPut("PARTIJNR", ((Int64)(value)));
            }
        }
        
        /// <summary>
        /// REGDAT and MODIFY are both timestamps read with FieldGetTS.
        /// </summary>
        public DateTime REGDAT
        {
            get
            {
                return this.FieldGetTS("REGDAT");
            }
            set
            {
                this.FieldPut("REGDAT", value);
            }
        }
        
        public int ORIGAANT
        {
            get
            {
                return this.FieldGetI("ORIGAANT");
            }
            set
            {
                this.FieldPut("ORIGAANT", value);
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
        
        public DateTime MODIFY
        {
            get
            {
                return this.FieldGetTS("MODIFY");
            }
            set
            {
                this.FieldPut("MODIFY", value);
            }
        }
        
        public string WOORD
        {
            get
            {
                return this.FieldGetC("WOORD");
            }
            set
            {
                this.FieldPut("WOORD", value);
            }
        }
        
        /// <summary>
        /// Held as text rather than a number, so Seek_SCANBARC takes a SeekString.
        /// </summary>
        public string SCANBARC
        {
            get
            {
                return this.FieldGetC("SCANBARC");
            }
            set
            {
                this.FieldPut("SCANBARC", value);
            }
        }
        
        /// <summary>
        /// Long column that is the second key part of the LOCATIE seek and the third of the
        /// PARENTNR seek.
        /// </summary>
        public long UniekeDragerId
        {
            get
            {
                return this.FieldGetLI("UniekeDragerId");
            }
            set
            {
                this.FieldPut("UniekeDragerId", ((Int64)(value)));
            }
        }
        
        /// <summary>
        /// Each SetOrderFast_ method returns the base's bool for selecting that order and does not
        /// seek.
        /// </summary>
        public bool SetOrderFast_LOCATIE()
        {
            return this.SetOrderFast("LOCATIE");
        }
        
        public bool SetOrderFast_PARENTNR()
        {
            return this.SetOrderFast("PARENTNR");
        }
        
        public bool SetOrderFast_VPARTIJNR()
        {
            return this.SetOrderFast("VPARTIJNR");
        }
        
        public bool SetOrderFast_SCANBARC()
        {
            return this.SetOrderFast("SCANBARC");
        }
        
        /// <summary>
        /// Only locatie is required. A caller can add uniekedragerid and parentnr, and any that is
        /// omitted is passed as null.
        /// </summary>
        public bool Seek_LOCATIE(SeekString locatie, long? uniekedragerid = null, long? parentnr = null)
        {
            this.SetOrderFast("LOCATIE");
            // For example, Seek_LOCATIE(loc, 12) passes locatie=loc, uniekedragerid=12 and
            // parentnr=null.
            return this.SeekIgnoreNullValues("locatie", locatie, "uniekedragerid", uniekedragerid, "parentnr", parentnr);
        }
        
        /// <summary>
        /// Takes the same three values as Seek_LOCATIE but leads with a required parentnr, followed
        /// by the optional locatie and uniekedragerid.
        /// </summary>
        public bool Seek_PARENTNR(long parentnr, SeekString? locatie = null, long? uniekedragerid = null)
        {
            this.SetOrderFast("PARENTNR");
            return this.SeekIgnoreNullValues("parentnr", parentnr, "locatie", locatie, "uniekedragerid", uniekedragerid);
        }
        
        /// <summary>
        /// Single-part key: selects VPARTIJNR and seeks the long under the name vpartijnr.
        /// </summary>
        public bool Seek_VPARTIJNR(long vpartijnr)
        {
            this.SetOrderFast("VPARTIJNR");
            return this.SeekIgnoreNullValues("vpartijnr", vpartijnr);
        }
        
        /// <summary>
        /// Seeks the text value under the name scanbarc after selecting the SCANBARC order.
        /// </summary>
        public bool Seek_SCANBARC(SeekString scanbarc)
        {
            this.SetOrderFast("SCANBARC");
            return this.SeekIgnoreNullValues("scanbarc", scanbarc);
        }
    }
}
