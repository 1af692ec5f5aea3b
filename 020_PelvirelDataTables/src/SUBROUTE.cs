/*
 * Gives typed access by column name to a table with an int SUBROUTEID and OMSCHRIJVING and
 * KENTEKEN strings, with one order and one seek on SUBROUTEID. The parameterless constructor
 * leaves the base table null until SetDecorated is called.
 */
namespace Pelvirel.Data.Tables
{
    using Pelvirel.Data.Common;
    
    
    public class SUBROUTE : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SUBROUTE() :
                base(null)
        {
        }
        
        public SUBROUTE(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        /// <summary>
        /// SUBROUTEID is int, read with FieldGetI; SUBROUTEKOP's SUBROUTEID is also int, so values
        /// can be passed between the two without conversion.
        /// </summary>
        public int SUBROUTEID
        {
            get
            {
                return this.FieldGetI("SUBROUTEID");
            }
            set
            {
                this.FieldPut("SUBROUTEID", value);
            }
        }
        
        public string OMSCHRIJVING
        {
            get
            {
                return this.FieldGetC("OMSCHRIJVING");
            }
            set
            {
                this.FieldPut("OMSCHRIJVING", value);
            }
        }
        
        public string KENTEKEN
        {
            get
            {
                return this.FieldGetC("KENTEKEN");
            }
            set
            {
                this.FieldPut("KENTEKEN", value);
            }
        }
        
        public bool SetOrderFast_SUBROUTEID()
        {
            return this.SetOrderFast("SUBROUTEID");
        }
        
        /// <summary>
        /// Sets the SUBROUTEID order first, then seeks with a single int key.
        /// </summary>
        public bool Seek_SUBROUTEID(int subrouteid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("SUBROUTEID");
            return this.SeekIgnoreNullValues("subrouteid", subrouteid);
        }
    }
}
