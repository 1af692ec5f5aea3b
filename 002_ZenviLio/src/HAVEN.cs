/*
 * Declares the HAVEN table: a short HID, a five-character ZOEKKEY, an OMSCH and AantalDagen, with
 * a separate B-tree index on HID and on ZOEKKEY.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;
namespace ZenviLio;

public class HAVEN : Table<HAVEN> {	
	#pragma warning disable 
		public FieldShort HID;
		public FieldString ZOEKKEY;
		public FieldString OMSCH;
		public FieldInteger AantalDagen;

		public IndexBTree _HID;
		public IndexBTree _ZOEKKEY;
	#pragma warning restore
	public HAVEN() { Name="HAVEN"; }
	/// <summary>
	/// HID is named as the primary key explicitly; HANDLING, HANDSET and HANDSETREG do not override
	/// GetPrimaryKey.
	/// </summary>
	public override Field[] GetPrimaryKey() { return [HID]; }
	public override void InitFields() {
		HID = Short("HID");
		ZOEKKEY = String("ZOEKKEY",5);
		OMSCH = String("OMSCH",20);
		AantalDagen = Integer("AantalDagen");
	}
	public override void InitIndexes() {
		_HID = Index("HID")._(HID);
		_ZOEKKEY = Index("ZOEKKEY")._(ZOEKKEY);
	}
}
