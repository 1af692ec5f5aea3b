namespace Pelvirel.Data.Tables
{
    using System;
    using Pelvirel.Data.Common;
    
    
    public class SUBPRSLOG : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SUBPRSLOG() :
                base(null)
        {
        }
        
        public SUBPRSLOG(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// VERDEELID has no order or seek of its own in this class; positioning goes through
        /// PRSLOGID.
        /// </summary>
        public long VERDEELID
        {
            get
            {
                return this.FieldGetLI("VERDEELID");
            }
            set
            {
                this.FieldPut("VERDEELID", value);
            }
        }
        
        /// <summary>
        /// PRIJSVELD and STAP are short values read with FieldGetSI, so assigning an int variable
        /// needs an explicit cast in C#.
        /// </summary>
        public short PRIJSVELD
        {
            get
            {
                return this.FieldGetSI("PRIJSVELD");
            }
            set
            {
                this.FieldPut("PRIJSVELD", value);
            }
        }
        
        public short STAP
        {
            get
            {
                return this.FieldGetSI("STAP");
            }
            set
            {
                this.FieldPut("STAP", value);
            }
        }
        
        /// <summary>
        /// BASISPRIJS, OPSLAGBEDR, OPSLAGPERC and EINDBEDRAG are separate double columns; this
        /// class only reads and writes them and derives none from the others.
        /// </summary>
        public double BASISPRIJS
        {
            get
            {
                return this.FieldGetF("BASISPRIJS");
            }
            set
            {
                this.FieldPut("BASISPRIJS", value);
            }
        }
        
        public double OPSLAGBEDR
        {
            get
            {
                return this.FieldGetF("OPSLAGBEDR");
            }
            set
            {
                this.FieldPut("OPSLAGBEDR", value);
            }
        }
        
        public double OPSLAGPERC
        {
            get
            {
                return this.FieldGetF("OPSLAGPERC");
            }
            set
            {
                this.FieldPut("OPSLAGPERC", value);
            }
        }
        
        public double EINDBEDRAG
        {
            get
            {
                return this.FieldGetF("EINDBEDRAG");
            }
            set
            {
                this.FieldPut("EINDBEDRAG", value);
            }
        }
        
        /// <summary>
        /// VOLGORDE is int and is the optional second key part of Seek_PRSLOGID.
        /// </summary>
        public int VOLGORDE
        {
            get
            {
                return this.FieldGetI("VOLGORDE");
            }
            set
            {
                this.FieldPut("VOLGORDE", value);
            }
        }
        
        public DateTime CREATED
        {
            get
            {
                return this.FieldGetTS("CREATED");
            }
            set
            {
                this.FieldPut("CREATED", value);
            }
        }
        
        /// <summary>
        /// LGKOSTTYPE and VETYPE are plain int columns; this class maps them to no named values.
        /// </summary>
        public int LGKOSTTYPE
        {
            get
            {
                return this.FieldGetI("LGKOSTTYPE");
            }
            set
            {
                this.FieldPut("LGKOSTTYPE", value);
            }
        }
        
        public long PRSLOGID
        {
            get
            {
                return this.FieldGetLI("PRSLOGID");
            }
            set
            {
                this.FieldPut("PRSLOGID", value);
            }
        }
        
        public long KOSTPROFID
        {
            get
            {
                return this.FieldGetLI("KOSTPROFID");
            }
            set
            {
                this.FieldPut("KOSTPROFID", value);
            }
        }
        
        public long KOSTSTAPID
        {
            get
            {
                return this.FieldGetLI("KOSTSTAPID");
            }
            set
            {
                this.FieldPut("KOSTSTAPID", value);
            }
        }
        
        public int VETYPE
        {
            get
            {
                return this.FieldGetI("VETYPE");
            }
            set
            {
                this.FieldPut("VETYPE", value);
            }
        }
        
        public double PRYSINTERN
        {
            get
            {
                return this.FieldGetF("PRYSINTERN");
            }
            set
            {
                this.FieldPut("PRYSINTERN", value);
            }
        }
        
        public bool SetOrderFast_PRSLOGID()
        {
            return this.SetOrderFast("PRSLOGID");
        }
        
        /// <summary>
        /// Seek_PRSLOGID(10, 2) passes "prslogid" 10 and "volgorde" 2, while Seek_PRSLOGID(10)
        /// passes volgorde as null. The order switch's bool is dropped; the method returns the
        /// seek's result alone.
        /// </summary>
        public bool Seek_PRSLOGID(
                    long prslogid, 
                    int? volgorde = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("PRSLOGID");
            return this.SeekIgnoreNullValues(
                        "prslogid", 
                        prslogid, 
                        "volgorde", 
                        volgorde);
        }
    }
}
