/*
 * Declares the ALTPERDAG table, which stores a time AANLEVTIJD per SCHEMAID and day number DAGNR,
 * with one index over all three fields.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ALTPERDAG
    /// </summary>
	public partial class ALTPERDAG: Table<ALTPERDAG>
	{
	    public FieldInteger SCHEMAID;
        public FieldInteger DAGNR;
        public FieldTime AANLEVTIJD;
     
        public IndexBTree _SCHEMADAG;
  
		public ALTPERDAG()
		{
            Name = "ALTPERDAG";
		}
    
        public override void InitFields()
        {
            SCHEMAID = Integer("SCHEMAID");
            DAGNR = Integer("DAGNR");
            AANLEVTIJD = Time("AANLEVTIJD");
        }

        public override void InitIndexes()
        {
            // The index is registered under the name "SCHEMAID", not "SCHEMADAG". It sorts by
            // SCHEMAID, then DAGNR, then AANLEVTIJD, so it lists the times of one schema day by
            // day in time order.
            _SCHEMADAG = Index("SCHEMAID")
                .AddFields(SCHEMAID)
                .AddFields(DAGNR)
                .AddFields(AANLEVTIJD);
        }
    }
}
