/*
 * Gives typed, name-based access to a table holding DEBNR and SELECTEDDEBNR string columns, with
 * an order and a seek on DEBNR. The parameterless constructor leaves the base table null until
 * SetDecorated supplies one.
 */
namespace Pelvirel.Data.Tables
{
    using Pelvirel.Data.Common;
    
    
    public class SUBDEBSELECTIE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SUBDEBSELECTIE() :
                base(null)
        {
        }
        
        public SUBDEBSELECTIE(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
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
        
        /// <summary>
        /// This class has no order or seek on SELECTEDDEBNR; it is only read and written on the
        /// current record.
        /// </summary>
        public string SELECTEDDEBNR
        {
            get
            {
                return this.FieldGetC("SELECTEDDEBNR");
            }
            set
            {
                this.FieldPut("SELECTEDDEBNR", value);
            }
        }
        
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
        /// <summary>
        /// DEBNR is the one seek key here, and the DEBNR order is set before the seek.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
    }
}
