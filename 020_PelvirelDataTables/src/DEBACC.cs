/*
 * Gives typed access to the records of a wrapped DbTable: each property reads its column from the
 * current record through a typed getter and writes back through FieldPut. Seek_DEBNR positions on
 * a record by DEBNR. The DbTable is bound either at construction or later through SetDecorated,
 * and every property and seek then works on that bound table.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class DEBACC : DecoratedDbTable, IStronglyTypedDbTable
    {

        // default constructor
        public DEBACC() : base() { }

        // constructor with decorated db table
        public DEBACC(DbTable decorated) : base(decorated) { }

        // set decorated db table
        public void SetDecorated(DbTable decorated)
        {
            // Rebinds the wrapper through the base Set call, so one instance can be pointed at
            // another DbTable after construction.
            this.Set(decorated);
        }

        #region Table fields

        public string DEBNR
        {
            get { return this.FieldGetC("DEBNR"); }
            set { this.FieldPut("DEBNR", value); }
        }
        
        public bool NOCREDBEDR
        {
            // Flags are read with FieldGetL, the boolean getter; the two MailSturenBij flags below
            // are read the same way.
            get { return this.FieldGetL("NOCREDBEDR"); }
            set { this.FieldPut("NOCREDBEDR", value); }
        }
        
        public bool MailSturenBijAfgekeurdeCredit
        {
            get { return this.FieldGetL("MailSturenBijAfgekeurdeCredit"); }
            set { this.FieldPut("MailSturenBijAfgekeurdeCredit", value); }
        }
        
        public bool MailSturenBijAkkoordCredit
        {
            get { return this.FieldGetL("MailSturenBijAkkoordCredit"); }
            set { this.FieldPut("MailSturenBijAkkoordCredit", value); }
        }
        
        #endregion
        #region Indexes

        // set order based on the DEBNR index (DEBNR) -> ObjID  
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }
        
       
        #endregion

        #region Seek
        // seek in the DEBNR index (DEBNR)
        public bool Seek_DEBNR(SeekString debnr)
        {
            // The DEBNR order is selected first, so the single pair ("debnr", debnr) is looked up
            // against that index.
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
        

        
        #endregion
    }


}
