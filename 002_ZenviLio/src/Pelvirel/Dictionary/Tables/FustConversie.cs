/*
 * Declares the FustConversie table. Its columns are ArtNr, DebNr, FustCode paired with
 * ConversieFustCode, InhKolli paired with ConversieInhKolli, three integers S1 to S3, a long ID
 * and VolgNr. GetPrimaryKey reports ID as the only key column. InitIndexes builds three B-tree
 * indexes from fields that InitFields must already have created.
 */
namespace Pelvirel.Dictionary.Tables
{
    using System;
    using Pelvirel.Data.Meta;

	public class FustConversie : Table<FustConversie>
	{
		public FieldString	ArtNr;
		public FieldInteger	InhKolli;
		public FieldInteger	ConversieInhKolli;
		public FieldString	FustCode;
		public FieldString	ConversieFustCode;
		public FieldString	DebNr;
		public FieldInteger	S1;
		public FieldInteger	S2;
		public FieldInteger	S3;
		public FieldLong	ID;
		public FieldInteger	VolgNr;

		public IndexBTree	_ARTNR;
		public IndexBTree	_VOLGNR;
		public IndexBTree	_ID;

		/// <summary>
		/// The primary key is the single ID column, and _ID below indexes that same field.
		/// </summary>
		public override Field[] GetPrimaryKey() => new Field[] { this.ID };

		public FustConversie() : base() => this.Name = "FustConversie";

		public override void InitFields()
		{
			this.ArtNr				= base.String(name: "ArtNr", length: 10);
			this.InhKolli			= base.Integer(name: "InhKolli");
			this.ConversieInhKolli	= base.Integer(name: "ConversieInhKolli");
			this.FustCode			= base.String(name: "FustCode", length: 6);
			this.ConversieFustCode	= base.String(name: "ConversieFustCode", length: 6);
			this.DebNr				= base.String(name: "DebNr", length: 6);
			this.S1					= base.Integer(name: "S1");
			this.S2					= base.Integer(name: "S2");
			this.S3					= base.Integer(name: "S3");
			this.ID					= base.Long(name: "ID", precision: 252);
			this.VolgNr				= base.Integer(name: "VolgNr");
		}

		public override void InitIndexes()
		{
			// This is a composite key with ArtNr first and VolgNr second, so rows with equal ArtNr
			// are ordered apart by VolgNr.
			this._ARTNR = this.Index("ArtNr").Min().Field(ArtNr).Min().Field(VolgNr);
			this._VOLGNR = this.Index("VolgNr").Min().Field(VolgNr);
			this._ID	 = this.Index("ID").Min().Field(ID);
		}
	}
}
