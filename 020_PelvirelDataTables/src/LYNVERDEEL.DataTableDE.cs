/*
 * Typed view over a DbTable holding text DEBNR and ORDNR values, a long PARTIJNR, an int AANTAL,
 * two double columns and a long VERDEELID. The DEBNR and PARTIJNR orders take the same two key
 * values in opposite order, and in each the second value is optional.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel;

namespace Pelvirel.Data.Tables
{
    public class LYNVERDEEL : DecoratedDbTable, IStronglyTypedDbTable
    {
        
        public LYNVERDEEL() : 
                base()
        {
        }
        
        public LYNVERDEEL(DbTable decorated) : 
                base(decorated)
        {
        }
        
        public void SetDecorated(DbTable decorated)
        {
            this.Set(decorated);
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
        
        /// <summary>
        /// Int column read through FieldGetI.
        /// </summary>
        public int AANTAL
        {
            get
            {
                return this.FieldGetI("AANTAL");
            }
            set
            {
                this.FieldPut("AANTAL", value);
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
        /// Double columns are read with FieldGetF and written with FieldPut unchanged.
        /// </summary>
        public double PART1PRIJS
        {
            get
            {
                return this.FieldGetF("PART1PRIJS");
            }
            set
            {
                this.FieldPut("PART1PRIJS", value);
            }
        }
        
        public double VERKPRIJS
        {
            get
            {
                return this.FieldGetF("VERKPRIJS");
            }
            set
            {
                this.FieldPut("VERKPRIJS", value);
            }
        }
        
        /// <summary>
        /// Long column stored through the Int64 cast, which leaves the value unchanged; no order in
        /// this class covers it.
        /// </summary>
        public long VERDEELID
        {
            get
            {
                return this.FieldGetLI("VERDEELID");
            }
            set
            {
                this.FieldPut("VERDEELID", ((Int64)(value)));
            }
        }
        
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        public bool SetOrderFast_PARTIJNR()
        {
            return this.SetOrderFast("PARTIJNR");
        }
        
        /// <summary>
        /// A call such as Seek_DEBNR(d) passes debnr=d and partijnr=null; adding a long fills the
        /// second pair.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr, long? partijnr = null)
        {
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues("debnr", debnr, "partijnr", partijnr);
        }
        
        /// <summary>
        /// Mirror of Seek_DEBNR: partijnr is required and comes first, and debnr is an optional
        /// SeekString passed as null when left out.
        /// </summary>
        public bool Seek_PARTIJNR(long partijnr, SeekString? debnr = null)
        {
            this.SetOrderFast("PARTIJNR");
            return this.SeekIgnoreNullValues("partijnr", partijnr, "debnr", debnr);
        }
    }
}
