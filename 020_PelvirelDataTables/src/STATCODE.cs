/*
 * Gives typed access to a table with a short STATCOD code and a STATTXT text column, through
 * FieldGetSI, FieldGetC and FieldPut by column name, with one order and one seek on the code. The
 * parameterless constructor leaves the decorated table null until SetDecorated is called.
 */
namespace Pelvirel.Data.Tables
{
    using Pelvirel.Data.Common;
    
    
    public class STATCODE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public STATCODE() :
                base(null)
        {
        }
        
        public STATCODE(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public short STATCOD
        {
            get
            {
                return this.FieldGetSI("STATCOD");
            }
            set
            {
                this.FieldPut("STATCOD", value);
            }
        }
        
        public string STATTXT
        {
            get
            {
                return this.FieldGetC("STATTXT");
            }
            set
            {
                this.FieldPut("STATTXT", value);
            }
        }
        
        public bool SetOrderFast_STATCOD()
        {
            return this.SetOrderFast("STATCOD");
        }
        
        /// <summary>
        /// The STATCOD order is set before the seek, so the seek does not depend on whichever order
        /// earlier calls left active.
        /// </summary>
        public bool Seek_STATCOD(short statcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("STATCOD");
            return this.SeekIgnoreNullValues("statcod", statcod);
        }
    }
}
