/*
 * Wraps a decorated table whose records carry an int ID, an int SUBROUTEID, OMSCHRIJVING and
 * KENTEKEN strings and a CREATIE timestamp, read and written by column name. Two orders are
 * offered: ID, whose seek can add subrouteid as a second key, and SUBROUTEID, whose seek takes
 * that value alone. Each Seek_ method sets its own order before seeking.
 */
namespace Pelvirel.Data.Tables
{
    using System;
    using Pelvirel.Data.Common;
    
    
    public class SUBROUTEKOP : DecoratedDbTable, IStronglyTypedDbTable
    {
        public SUBROUTEKOP() :
                base(null)
        {
        }
        
        public SUBROUTEKOP(Pelvirel.DbTable decorated) :
                base(decorated)
        {
        }
        
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }
        
        public int ID
        {
            get
            {
                return this.FieldGetI("ID");
            }
            set
            {
                this.FieldPut("ID", value);
            }
        }
        
        /// <summary>
        /// Typed int, as in SUBROUTE, and read with FieldGetI.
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
        
        public DateTime CREATIE
        {
            get
            {
                return this.FieldGetTS("CREATIE");
            }
            set
            {
                this.FieldPut("CREATIE", value);
            }
        }
        
        public bool SetOrderFast_ID()
        {
            return this.SetOrderFast("ID");
        }
        
        public bool SetOrderFast_SUBROUTEID()
        {
            return this.SetOrderFast("SUBROUTEID");
        }
        
        /// <summary>
        /// Seek_ID(5) passes "subrouteid" as null, while Seek_ID(5, 3) passes both keys under the
        /// ID order.
        /// </summary>
        public bool Seek_ID(
                    int id, 
                    int? subrouteid = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("ID");
            return this.SeekIgnoreNullValues(
                        "id", 
                        id, 
                        "subrouteid", 
                        subrouteid);
        }
        
        /// <summary>
        /// Here subrouteid is the leading and only key, whereas in Seek_ID it is optional and comes
        /// second.
        /// </summary>
        public bool Seek_SUBROUTEID(int subrouteid)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("SUBROUTEID");
            return this.SeekIgnoreNullValues("subrouteid", subrouteid);
        }
    }
}
