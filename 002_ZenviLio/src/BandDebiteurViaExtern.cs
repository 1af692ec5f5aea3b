/*
 * Declares the BandDebiteurViaExtern table: a six-character Debnr, a Created timestamp, a UserID
 * and a Direct flag, keyed by Debnr and Created.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class BandDebiteurViaExtern : Table<BandDebiteurViaExtern>
	{
		public FieldString Debnr; 
		public FieldDateTime Created; 
		public FieldString UserID; 
		public FieldBoolean Direct; 

		public IndexBTree _Debnr; 
		public BandDebiteurViaExtern() : base()
		{
			Name = "BandDebiteurViaExtern";
		}
		public override Field[] GetPrimaryKey()
		{
			// With this key, one Debnr can have many rows as long as each has a different Created
			// value.
			return new Field[] { Debnr, Created };
		}
		public override void InitFields()
		{
			Debnr = String("Debnr", 6);
			Created = DateTime("Created");
			UserID = String("UserID", 8);
			Direct = Boolean("Direct");
		}
		public override void InitIndexes()
		{
			// The index starts with the key columns in key order and then adds Direct. It serves
			// lookups by Debnr, by Debnr and Created, or by all three.
			_Debnr = Index(nameof(Debnr))._(Debnr)._(Created)._(Direct);
		}
	}
} // ZenviLio
#pragma warning restore 1591
