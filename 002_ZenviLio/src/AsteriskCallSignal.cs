/*
 * Declares the AsteriskCallSignal table: long CommId and ProbId, a six-character DebNr, a
 * 32-character AsteriskUniqueId, an integer Sentiment, a MainTopic flag and four bounded text
 * columns. It is indexed on CommId and ProbId.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class AsteriskCallSignal : Table<AsteriskCallSignal>
	{
		public FieldLong CommId; 
		public FieldLong ProbId; 
		public FieldString DebNr; 
		public FieldString AsteriskUniqueId; 
		public FieldInteger Sentiment; 
		public FieldBoolean MainTopic; 
		public FieldString Quote; 
		public FieldString Type; 
		public FieldString TargetTeam; 
		public FieldString Insight; 

		public IndexBTree _CommId; 
		public IndexBTree _ProbId; 
		public AsteriskCallSignal() : base()
		{
			Name = "AsteriskCallSignal";
		}
		public override void InitFields()
		{
			CommId = Long("CommId", null, null, null, false);
			ProbId = Long("ProbId", null, null, null, false);
			DebNr = String("DebNr", 6);
			AsteriskUniqueId = String("AsteriskUniqueId", 32);
			Sentiment = Integer("Sentiment");
			MainTopic = Boolean("MainTopic");
			// Quote, Type, TargetTeam and Insight are bounded strings, and Insight at 8000
			// characters is the longest. ASSORTSTAP and ASSORTVRAGEN use Memo for their TEXT
			// columns instead.
			Quote = String("Quote", 1000);
			Type = String("Type", 50);
			TargetTeam = String("TargetTeam", 30);
			Insight = String("Insight", 8000);
		}
		public override void InitIndexes()
		{
			// Only the two long id columns are indexed. DebNr and AsteriskUniqueId have no index.
			_CommId = Index(nameof(CommId))._(CommId);
			_ProbId = Index(nameof(ProbId))._(ProbId);
		}
	}
} // ZenviLio
#pragma warning restore 1591
