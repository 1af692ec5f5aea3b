/*
 * Declares the AutoAssorti table: DebNr, OrdNr and AssortiArtNr strings, a Volume and two
 * timestamps, keyed by a long ID. It has one index on ID and one on DebNr, OrdNr and ID.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class AutoAssorti : Table<AutoAssorti>
	{
		public FieldString DebNr; 
		public FieldString OrdNr; 
		public FieldString AssortiArtNr; 
		public FieldDouble Volume; 
		public FieldLong ID; 
		public FieldDateTime Verwerkt; 
		public FieldDateTime Creatie; 

		public IndexBTree _DebNrOrdNr; 
		public IndexBTree _ID;
		public AutoAssorti() : base()
		{
			Name = "AutoAssorti";
		}
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { ID };
		}
		public override void InitFields()
		{
			DebNr = String("DebNr", 6);
			OrdNr = String("OrdNr", 10);
			AssortiArtNr = String("AssortiArtNr", 10);
			Volume = Double("Volume", 2);
			ID = Long("ID", null, 296, null, false);
			Verwerkt = DateTime("Verwerkt");
			Creatie = DateTime("Creatie");
		}
		public override void InitIndexes()
		{
			// This index spans three fields, so it is named by a literal. Ending it with the key
			// ID keeps entries distinct when one DebNr and OrdNr pair has many rows, for example
			// ("D1","O1",5) and ("D1","O1",6).
			_DebNrOrdNr = Index("DEBNRORDNR")._(DebNr)._(OrdNr)._(ID);
			// Single-column index on the column that GetPrimaryKey returns.
			_ID = Index(nameof(ID))._(ID);
		}
	}
} // ZenviLio
#pragma warning restore 1591
