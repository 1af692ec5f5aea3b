/*
 * Declares the BARCODECONFIGSEGMENT table of five Short and String columns and one composite
 * index. No relation or primary key override is declared, so any link from CONFID to another table
 * is not expressed in this class.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio 
{
    public class BARCODECONFIGSEGMENT : Table
    {
        
        public FieldShort CONFID;
        public FieldShort POSITIE;
        public FieldShort TYPE;
        public FieldShort LENGTE;
        public FieldString VASTEWAARDE;
        
        public IndexBTree _CONFID;
        
        public BARCODECONFIGSEGMENT()
        {
            this.Name = "BARCODECONFIGSEGMENT";
        }
        
        public override void InitFields()
        {
            CONFID = this.Short("CONFID");
            POSITIE = this.Short("POSITIE");
            TYPE = this.Short("TYPE");
            LENGTE = this.Short("LENGTE");
            VASTEWAARDE = this.String("VASTEWAARDE", 10);
        }
        
        public override void InitIndexes()
        {
            // Entries sort by CONFID, then POSITIE, so the rows of one CONFID come back ordered by
            // POSITIE, for example positions 1, 2, 3.
            _CONFID = this.Index("CONFID").
                _(CONFID).
                    _(POSITIE);
        }
    }
}
