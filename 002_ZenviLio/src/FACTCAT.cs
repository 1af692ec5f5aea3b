/*
 * Declares the FACTCAT table with three columns and one B-tree index on CATID. It derives from the
 * non-generic Table and defines no relations and no primary key override.
 */
using System;
using Pelvirel.Data.Meta;


namespace ZenviLio
{
    public class FACTCAT : Table
    {
        // Fields
        public FieldInteger    CATID; // CATID (Integer)
        public FieldString     OMSCH; // OMSCH (String)
        public FieldInteger    DAGEN; // DAGEN

        // Indexes
        public IndexBTree _CATID; // FACTCAT:CATID

        public FACTCAT()
        {
            this.Name = "FACTCAT";
        }

        public override void InitFields()
        {
            CATID = Integer("CATID");
            OMSCH = String("OMSCH", 100);
            DAGEN = Integer("DAGEN");
        }

        public override void InitIndexes()
        {
            _CATID = Index("CATID")
                ._(this.CATID);
        }
    }
}
