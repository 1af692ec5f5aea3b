/*
 * Describes the NotifyMessageDebNr table, whose rows pair a notify message with a DebNr and add a
 * counter and three code columns. InitFields creates the field objects, and InitRelations and
 * InitIndexes both read them, so they rely on InitFields having run first or they would pass null.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
namespace ZenviLio
{
	public class NotifyMessageDebNr : Table<NotifyMessageDebNr>
	{
		Relation Debiteur;
		Relation NotifyMessage;
		public NotifyMessageDebNr()
		{
			Name = "NotifyMessageDebNr";
		}
		public FieldInteger NotifyMessageID;
		public FieldString DebNr;
		public FieldString VoorCod;
		public FieldString BestCod;
		public FieldString BestSub;
		public FieldShort AantalKeerGezien;
		public IndexBTree _DEBNR;
		public IndexBTree _MESSDEBNR;
		public IndexBTree _DEBNRMESS;
		public IndexBTree _VOORCOD;
		public IndexBTree _BESTCOD;
		/// <summary>
		/// The key combines both columns, so one message can be linked to many DebNr values and one
		/// DebNr to many messages, but each pair forms a single key.
		/// </summary>
		public override Field[] GetPrimaryKey() 
		{
			return new Field[] { NotifyMessageID, DebNr };
		}
		public override void InitRelations()
		{
			Debiteur = this.RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DebNr);
			NotifyMessage = this.RelationToOne<NotifyMessage>("NotifyMessage").WithSourceKeys(NotifyMessageID);
		}
		public override void InitFields()
		{
			NotifyMessageID = this.Integer("NotifyMessageID",0);
			DebNr = this.String("DebNr",6);
			AantalKeerGezien = this.Short("AantalKeerGezien",0);
			VoorCod = this.String("VoorCod",6);
			BestCod = this.String("BestCod",6);
			BestSub = this.String("BestSub",6);
		}
		public override void InitIndexes()
		{
			_DEBNR = this.Index("DEBNR").Integer(DebNr);
			// MESSDEBNR and DEBNRMESS hold the same two fields in opposite order, giving a sorted
			// path from the message side and from the DebNr side.
			_MESSDEBNR = this.Index("MESSDEBNR").Integer(NotifyMessageID).Integer(DebNr);
			_DEBNRMESS = this.Index("DEBNRMESS").Integer(DebNr).Integer(NotifyMessageID);
			// Both this index and BESTCOD lead with DebNr and end with NotifyMessageID, so all
			// messages of one DebNr sit together, grouped by VoorCod here and by BestCod and
			// BestSub there.
			_VOORCOD = this.Index("VOORCOD").Integer(DebNr).Integer(VoorCod).Integer(NotifyMessageID);
			_BESTCOD = this.Index("BESTCOD").Integer(DebNr).Integer(BestCod).Integer(BestSub).Integer(NotifyMessageID);
		}
	}
}
