/*
 * Declares the BANDREFLOG table: eleven columns bound in InitFields and one composite B-tree index
 * over BANDREFID and LOGTIME built from them in InitIndexes. It derives from the non-generic Table
 * and overrides neither the primary key nor relations. As a result, the BANDREFID column it shares
 * by name with BANDREF is not linked to that table here.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BANDREFLOG : Table
    {
        
        public FieldLong BANDREFID;
        public FieldInteger LOGTYPE;
        public FieldDateTime LOGTIME;
        public FieldString USERID;
        public FieldInteger BANDNR;
        public FieldInteger STATUS;
        public FieldInteger AANTAL;
        public FieldInteger PERSOPBAND;
        public FieldString REDEN;
        public FieldShort PROCESID;
        public FieldInteger PROCESCODE;
        
        public IndexBTree _BANDREFID;
        
        public BANDREFLOG()
        {
            this.Name = "BANDREFLOG";
        }
        
        public override void InitFields()
        {
            BANDREFID = this.Long("BANDREFID");
            LOGTYPE = this.Integer("LOGTYPE");
            LOGTIME = this.DateTime("LOGTIME");
            USERID = this.String("USERID", 8);
            BANDNR = this.Integer("BANDNR");
            STATUS = this.Integer("STATUS");
            AANTAL = this.Integer("AANTAL");
            PERSOPBAND = this.Integer("PERSOPBAND");
            // At 50 characters, REDEN is the widest string in this table.
            REDEN = this.String("REDEN", 50);
            PROCESID = this.Short("PROCESID");
            PROCESCODE = this.Integer("PROCESCODE");
        }
        
        public override void InitIndexes()
        {
            // Entries for one BANDREFID sort by LOGTIME, so that BANDREFID's log rows come out in
            // time order.
            _BANDREFID = this.Index("BANDREFID").
                _(BANDREFID).
                    _(LOGTIME);
        }
    }
}
