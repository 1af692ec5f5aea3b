/*
 * Gives typed access by column name to a table of short CODE values and TXT strings, with an order
 * and a seek on CODE. The parameterless constructor leaves the base table null until SetDecorated
 * attaches one.
 */
namespace Pelvirel.Data.Tables
{
    using Pelvirel.Data.Common;
    
    
    public class SUNIT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SUNIT() :
                base(null)
        {
        }
        
        public SUNIT(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public short CODE
        {
            get
            {
                return this.FieldGetSI("CODE");
            }
            set
            {
                this.FieldPut("CODE", value);
            }
        }
        
        public string TXT
        {
            get
            {
                return this.FieldGetC("TXT");
            }
            set
            {
                this.FieldPut("TXT", value);
            }
        }
        
        public bool SetOrderFast_CODE()
        {
            return this.SetOrderFast("CODE");
        }
        
        /// <summary>
        /// code is short, to match the CODE property. A constant int literal within short range
        /// converts implicitly, but an int variable needs a cast.
        /// </summary>
        public bool Seek_CODE(short code)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("CODE");
            return this.SeekIgnoreNullValues("code", code);
        }
    }
}
