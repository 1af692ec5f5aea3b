/*
 * Describes a table of four long-valued columns and two non-unique B-tree indexes over the BESTID
 * and COMPBESTID pair. The constructor sets the table name, and InitIndexes passes the field
 * objects made in InitFields, so those fields must exist first.
 */
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{    
    public class BESTVCOMP : Table        
    {
        
        /// <summary>
        /// BESTID INT8
        /// </summary>
        public FieldLong BESTID;
            
        /// <summary>
        /// COMPBESTID INT8 
        /// </summary>
        public FieldLong COMPBESTID;
            
        /// <summary>
        /// PARTIJNR INT8
        /// </summary>
        public FieldLong PARTIJNR;
            
        /// <summary>
        /// COMPPARTNR INT8
        /// </summary>
        public FieldLong COMPPARTNR;
            
        public IndexBTree _BESTID;
        public IndexBTree _COMPBESTID;
            
        public BESTVCOMP() : base() 
        {
             Name = @"BESTVCOMP";
        }

        public override void InitFields()
        {
            BESTID = Long("BESTID", null, null, null, false);
            COMPBESTID = Long("COMPBESTID", null, null, null, false);
            PARTIJNR = Long("PARTIJNR", null, null, null, false);
            COMPPARTNR = Long("COMPPARTNR", null, null, null, false);
        }

        public override void InitIndexes()
        {
            // With BESTID leading and COMPBESTID second, this index serves lookups by BESTID. The
            // next index reverses the two columns, so lookups by COMPBESTID are served too.
            _BESTID = Index("BESTID", Direction.ASC, unique: false)._(BESTID, Direction.ASC)._(COMPBESTID, Direction.ASC);
            _COMPBESTID = Index("COMPBESTID", Direction.ASC, unique: false)._(COMPBESTID, Direction.ASC)._(BESTID, Direction.ASC);
        }
    }
}
