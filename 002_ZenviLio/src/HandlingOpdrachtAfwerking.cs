/*
 * Declares the HandlingOpdrachtAfwerking table, keyed and indexed by a long ID and holding a user
 * count, a minute count and a date. HandlingOpdrachten.Afwerking joins its AfwerkingId to this ID.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;
namespace ZenviLio;

public class HandlingOpdrachtAfwerking : Table<HandlingOpdrachtAfwerking> {	
	#pragma warning disable 
		public FieldLong ID;
		public FieldShort AfwerkingGebruikers;
		public FieldShort AfwerkingMinuten;
		public FieldDateTime AfwerkingDatum;

		public IndexBTree _ID;
	#pragma warning restore
	public HandlingOpdrachtAfwerking() { Name="HandlingOpdrachtAfwerking"; }
	public override Field[] GetPrimaryKey() { return [ID]; }
	public override void InitFields() {
		ID = Long("ID",null,251);
		AfwerkingGebruikers = Short("AfwerkingGebruikers");
		AfwerkingMinuten = Short("AfwerkingMinuten");
		AfwerkingDatum = DateTime("AfwerkingDatum");
	}
	public override void InitIndexes() {
		_ID = Index("ID")._(ID);
	}
}
