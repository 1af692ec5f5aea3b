/*
 * Declares the ARTGRPDS table, which maps an 8-character ARTGRPCOD and a short DAGNR to an integer
 * STAFFELKEY. The single index sorts by group code and then by day number, so the rows of one
 * group come out per day; STAFFELKEY is not indexed.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ARTGRPDS
    /// </summary>
	public partial class ARTGRPDS: Table
	{              
	    public FieldString ARTGRPCOD;
        public FieldShort DAGNR;
        public FieldInteger STAFFELKEY;       

        public IndexBTree _ARTGRPCOD;
      
		public ARTGRPDS()
		{
            Name = "ARTGRPDS";
		}

		public override void InitFields()
        {
            ARTGRPCOD = String("ARTGRPCOD", 8);       
            DAGNR = Short("DAGNR");
            STAFFELKEY = Integer("STAFFELKEY");        
        }

        public override void InitIndexes()
        {
            _ARTGRPCOD = Index("ARTGRPCOD")
                .AddFields(ARTGRPCOD)
                .AddFields(DAGNR);
        }
	}
}
