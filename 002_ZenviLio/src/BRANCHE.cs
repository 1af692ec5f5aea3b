/*
 * Describes the BRANCHE table: six typed columns, a primary key on BRANCHECOD and one index whose
 * key is computed from that code instead of read from it as stored. The constructor sets the table
 * name, and InitFields assigns the column objects that GetPrimaryKey and InitIndexes then pass on
 * to the base Table.
 */
namespace ZenviLio
{
    using Pelvirel.Data.Meta;
	using System;
	using static Pelvirel.Data.Meta.Table;
    using Pelvirel.Data.Common;
        
    public partial class BRANCHE : Table
    {        
        
        public FieldString BRANCHECOD;
        public FieldString BRANCHETXT;
        public FieldInteger BRANCHTYPE;
        public FieldString MINUREN;
        public FieldBoolean FACTDRST;
        public FieldInteger KLEUR;

        public BRANCHE() : base()
        {
			Name="BRANCHE";
		}

		public override Field[] GetPrimaryKey()
		{
            return [BRANCHECOD];
        }
		
		public override void InitFields()
        {
            base.InitFields();
            
			BRANCHECOD = String("BRANCHECOD", 6, null);
			BRANCHETXT = String("BRANCHETXT", 30, null);
			BRANCHTYPE = Integer("BRANCHTYPE", null, null, null);
			MINUREN = String("MINUREN", 5, null);
			FACTDRST = Boolean("FACTDRST", null, null);
			KLEUR = Integer("KLEUR", null, null, null);
        }
        
		public IndexBTree _BRANCHECOD;
        public override void InitIndexes()
        {
            base.InitIndexes();
			// The key is PADL applied to TRIM of the stored code, with width 6, the same as the
			// declared length of the BRANCHECOD column.
			this._BRANCHECOD = Index("BRANCHECOD").@_((IRecordValues r) =>  PADL(TRIM(BRANCHECOD[r]),6));
        }                              
    }
}
