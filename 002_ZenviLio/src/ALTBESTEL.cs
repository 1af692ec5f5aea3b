/*
 * Declares the ALTBESTEL table, which links a HOOFDPART long to an ALTPART long with a VOLGNR
 * order number; both long fields are declared non-nullable. Three indexes cover lookup from either
 * side and ordered listing per HOOFDPART.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ALTBESTEL
    /// </summary>
	public partial class ALTBESTEL: Table<ALTBESTEL>
	{
	    public FieldLong HOOFDPART;
        public FieldLong ALTPART;
        public FieldInteger VOLGNR;
     
        public IndexBTree _HOOFDPART;
        public IndexBTree _HOOFDVOLG;
        public IndexBTree _ALTPART;
  
		public ALTBESTEL()
		{
            Name = "ALTBESTEL";
		}
    
        public override void InitFields()
        {
            HOOFDPART = Long("HOOFDPART", nullable: false);
            ALTPART = Long("ALTPART", nullable: false);
            VOLGNR = Integer("VOLGNR");        
        }

        public override void InitIndexes()
        {
            // _HOOFDPART and _ALTPART hold the same pair in opposite order, so a prefix search
            // works from either value. _HOOFDVOLG instead orders the rows of one HOOFDPART by
            // VOLGNR.
            _HOOFDPART = Index("HOOFDPART")
                .AddFields(HOOFDPART)
                .AddFields(ALTPART);

            _ALTPART = Index("ALTPART")
                .AddFields(ALTPART)
                .AddFields(HOOFDPART);

            _HOOFDVOLG = Index("HOOFDVOLG")
                .AddFields(HOOFDPART)
                .AddFields(VOLGNR);
        }
	}
}
