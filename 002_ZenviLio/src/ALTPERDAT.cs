/*
 * Declares the ALTPERDAT table, which has the same layout as ALTPERDAG but uses a calendar DATE
 * instead of a day number and adds a GEENLEV flag.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ALTPERDAT
    /// </summary>
	public partial class ALTPERDAT : Table<ALTPERDAT>
	{
	    public FieldInteger SCHEMAID;
        public FieldDate DATE;
        public FieldTime AANLEVTIJD;
        public FieldBoolean GEENLEV;
     
        public IndexBTree _SCHEMADAT;
  
		public ALTPERDAT()
		{
            Name = "ALTPERDAT";
		}

        public override void InitFields()
        {
            SCHEMAID = Integer("SCHEMAID");
            DATE = Date("DATE");
            AANLEVTIJD = Time("AANLEVTIJD");
            GEENLEV = Boolean("GEENLEV");
        }

        public override void InitIndexes()
        {
            // This index is also registered as "SCHEMAID", the same name ALTPERDAG uses. GEENLEV
            // is not part of it, so rows that differ only in that flag sort together.
            _SCHEMADAT = Index("SCHEMAID")
                .AddFields(SCHEMAID)
                .AddFields(DATE)
                .AddFields(AANLEVTIJD);
        }
	}
}
