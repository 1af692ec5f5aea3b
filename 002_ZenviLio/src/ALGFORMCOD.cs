/*
 * Declares the ALGFORMCOD table schema. It has a short CODE that is both the primary key and the
 * only indexed field, a 50-character TEXT and a double PRIJS. The Field members stay null until
 * InitFields assigns them, so the key, relation and index setup that reads them needs InitFields
 * to have run first.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
    /// <summary>
    /// Definition of table ALGFORMCOD
    /// </summary>
	public partial class ALGFORMCOD : Table<ALGFORMCOD>
	{
        private Relation FormuleCodesPerBestellijst;

        public FieldShort CODE;
        public FieldString TEXT;
        public FieldDouble PRIJS;      
     
        public IndexBTree _CODE;       
     
		public ALGFORMCOD()
		{
            Name = "ALGFORMCOD";
		}
      
        public override Field[] GetPrimaryKey()
        {
            return new Field[] 
            { 
                CODE
            };
        
        }

		public override void InitRelations()
		{
            // One ALGFORMCOD row links to many AlgemeneFormuleCodePerBestellijst rows, matched
            // where their AlgemeneFormuleCode equals this row's CODE; the handle is kept only in a
            // private field.
            FormuleCodesPerBestellijst = RelationToMany<AlgemeneFormuleCodePerBestellijst>("FormuleCodesPerBestellijst")
                .WithSourceKeys(CODE)
                .WithTargetKeys(a => a.AlgemeneFormuleCode);
        }
        
        public override void InitFields()
        {
            CODE = Short("CODE");
            TEXT = String("TEXT", 50);
            PRIJS = Double("PRIJS");
        }

        public override void InitIndexes()
        {
            _CODE = Index("CODE")
                .AddFields(CODE);
        }
	}
}
