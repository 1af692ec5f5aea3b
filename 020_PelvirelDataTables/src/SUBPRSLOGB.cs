/*
 * Gives typed read and write access, by column name, to a table whose records run from BESTELID
 * through PRYSINTERN. It offers one order and one seek, both on PRSLOGID. The property types and
 * getter suffixes line up as in SUBPRSLOG: long with LI, short with SI, int with I, double with F
 * and DateTime with TS. The parameterless constructor leaves the decorated table null until
 * SetDecorated attaches one, after which property access and seeks go through that table.
 */
namespace Pelvirel.Data.Tables
{
    using System;
    using Pelvirel.Data.Common;
    
    
    public class SUBPRSLOGB : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SUBPRSLOGB() :
                base(null)
        {
        }
        
        public SUBPRSLOGB(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// BESTELID stands where SUBPRSLOG has VERDEELID; it is a long with no order or seek of its
        /// own here.
        /// </summary>
        public long BESTELID
        {
            get
            {
                return this.FieldGetLI("BESTELID");
            }
            set
            {
                this.FieldPut("BESTELID", value);
            }
        }
        
        /// <summary>
        /// PRIJSVELD and STAP are short, read with FieldGetSI; an int variable needs a cast before
        /// it can be assigned.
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
        /// The four amount columns are kept as independent doubles; nothing here recomputes
        /// EINDBEDRAG from the base value and mark-ups.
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
        /// VOLGORDE is int, matching the int? volgorde parameter of Seek_PRSLOGID.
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
        /// LGKOSTTYPE and VETYPE pass through as raw int values.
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
        
        /// <summary>
        /// PRSLOGID is the leading key of the only order this class offers.
        /// </summary>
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
        /// volgorde is optional: Seek_PRSLOGID(5) passes "volgorde" as null, and Seek_PRSLOGID(5,
        /// 1) passes both keys. Only the seek's bool is returned.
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
