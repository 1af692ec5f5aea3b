/*
 * Declares the ALTSCHEMA table, with an integer ID, a 50-character NAAM and a time VERWERTIJD. No
 * primary key or relation is declared, and the only index is _ID, on ID alone.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ALTSCHEMA
    /// </summary>
	public partial class ALTSCHEMA: Table<ALTSCHEMA>
	{
	    public FieldInteger ID;
        public FieldString NAAM;
        public FieldTime VERWERTIJD;
     
        public IndexBTree _ID;
  
		public ALTSCHEMA()
		{
            Name = "ALTSCHEMA";
		}

        public override void InitFields()
        {
            ID = Integer("ID");
            NAAM = String("NAAM", 50);
            VERWERTIJD = Time("VERWERTIJD");
        }

        public override void InitIndexes()
        {
            _ID = Index("ID")
                .AddFields(ID);
        }		
	}
}
