/*
 * Wraps a decorated table to expose a NAAM string and BEGIN and EIND timestamps as typed
 * properties, and to order and seek by NAAM. Values move through FieldGetC, FieldGetTS and
 * FieldPut by column name.
 */
namespace Pelvirel.Data.Tables
{
    using System;
    using Pelvirel.Data.Common;
    
    
    public class SUBFOTO : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SUBFOTO() :
                base(null)
        {
        }
        
        public SUBFOTO(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public string NAAM
        {
            get
            {
                return this.FieldGetC("NAAM");
            }
            set
            {
                this.FieldPut("NAAM", value);
            }
        }
        
        /// <summary>
        /// BEGIN and EIND are both read with FieldGetTS and exposed as DateTime. Nothing in this
        /// class checks how they relate to each other.
        /// </summary>
        public DateTime BEGIN
        {
            get
            {
                return this.FieldGetTS("BEGIN");
            }
            set
            {
                this.FieldPut("BEGIN", value);
            }
        }
        
        public DateTime EIND
        {
            get
            {
                return this.FieldGetTS("EIND");
            }
            set
            {
                this.FieldPut("EIND", value);
            }
        }
        
        public bool SetOrderFast_NAAM()
        {
            return this.SetOrderFast("NAAM");
        }
        
        /// <summary>
        /// Switches to the NAAM order before the seek, so the single SeekString key is matched
        /// against that order.
        /// </summary>
        public bool Seek_NAAM(SeekString naam)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("NAAM");
            return this.SeekIgnoreNullValues("naam", naam);
        }
    }
}
