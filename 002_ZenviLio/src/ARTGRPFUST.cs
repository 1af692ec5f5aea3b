/*
 * Declares the ARTGRPFUST table, which pairs an 8-character ARTGRPCOD with a 6-character FUSTCOD
 * and a FUSTNOVERK flag.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ARTGRPFUST
    /// </summary>
	public partial class ARTGRPFUST: Table
	{                
	    public FieldString ARTGRPCOD;
        public FieldString FUSTCOD;
        public FieldBoolean FUSTNOVERK;
        public IndexBTree _ARTGRPCOD;
        public IndexBTree _FUSTCOD;

		public ARTGRPFUST()
		{
            Name = "ARTGRPFUST";
		}

		public override void InitFields()
        {
            ARTGRPCOD = String("ARTGRPCOD", 8);
            FUSTCOD = String("FUSTCOD", 6);
            FUSTNOVERK = Boolean("FUSTNOVERK");
        }

        public override void InitIndexes()
        {
            // _ARTGRPCOD covers the group code alone. The index named FUSTCOD also starts with
            // ARTGRPCOD, so it serves a search on group and code together but not on FUSTCOD by
            // itself.
            _ARTGRPCOD = Index("ARTGRPCOD")
                .AddFields(ARTGRPCOD);

            _FUSTCOD = Index("FUSTCOD")
                .AddFields(ARTGRPCOD)
                .AddFields(FUSTCOD);
        }
	}
}
