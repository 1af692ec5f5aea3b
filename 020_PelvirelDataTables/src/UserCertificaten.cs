/*
 * Links a string UserID to a string Assortie column in the wrapped table, with an index on each.
 * Seek_UserID can narrow the lookup by both values, passing the optional assortie as a second
 * pair. Seek_Assortie switches to the Assortie order and looks up that value alone.
 */
using Pelvirel;
using Pelvirel.Data.Common;
using Pelvirel.Framework;



namespace Pelvirel.Data.Tables
{
    public class UserCertificaten : DecoratedDbTable, IStronglyTypedDbTable
    {
        public UserCertificaten() : base(null)
        {
        }
        public UserCertificaten(DbTable decorated) : base(decorated)
        {
        }
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }
        
        public string UserID 
        { 
            get { return base.FieldGetC("UserID");  }
            set { base.FieldPut("UserID", value); }
        }
        
        public string Assortie 
        { 
            get { return base.FieldGetC("Assortie");  }
            set { base.FieldPut("Assortie", value); }
        }
        
        public bool SetOrderFast_UserID()
        {
            return base.SetOrderFast("UserID");
        }
        public bool SetOrderFast_Assortie()
        {
            return base.SetOrderFast("Assortie");
        }
        /// <summary>
        /// With assortie omitted, the array is {"userid", userid, "assortie", null}; declaring it
        /// as SeekString? keeps that second value nullable.
        /// </summary>
        public bool Seek_UserID(SeekString userid, SeekString? assortie = null)
        { 
            (this as DbTable).SetOrderFast("UserID"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "userid", userid, "assortie", assortie});
        }
        public bool Seek_Assortie(SeekString assortie)
        { 
            (this as DbTable).SetOrderFast("Assortie"); 
            return base.SeekIgnoreNullValues(new object[] { 
                "assortie", assortie});
        }
    }
}
