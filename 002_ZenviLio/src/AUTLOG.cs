/*
 * Declares the AUTLOG table: an 8-character USER, an integer AUTID, the one-character AUTVAL and
 * AUTVALOLD, CHANGEDBY, a CHANGEDAT timestamp and a MAILED flag. It has indexes on USER, CHANGEDAT
 * and MAILED.
 */
using Pelvirel.Data.Meta;
using System;
using System.Linq.Expressions;

#pragma warning disable CS1591 // missing XML comments

namespace ZenviLio
{
	public class AUTLOG : Table
	{
		public FieldString USER; 
		public FieldInteger AUTID; 
		public FieldString AUTVAL; 
		public FieldString CHANGEDBY; 
		public FieldDateTime CHANGEDAT; 
		public FieldString AUTVALOLD; 
		public FieldBoolean MAILED; 

		public IndexBTree _USER; 
		public IndexBTree _CHANGEDAT; 
		public IndexBTree _MAILED; 
		public AUTLOG() : base()
		{
			Name = "AUTLOG";
			// Passes an export setting to the base class. The filter text has a {0} placeholder
			// and refers to changedat, the column that _CHANGEDAT indexes below.
			SetExportDebug(false, 30, "changedat >= {0}");
		}
		public override void InitFields()
		{
			USER = String("USER", 8);
			AUTID = Integer("AUTID");
			// AUTVAL and AUTVALOLD are both length 1, so a value from one fits the other
			// unchanged.
			AUTVAL = String("AUTVAL", 1);
			CHANGEDBY = String("CHANGEDBY", 8);
			CHANGEDAT = DateTime("CHANGEDAT");
			AUTVALOLD = String("AUTVALOLD", 1);
			MAILED = Boolean("MAILED");
		}
		public override void InitIndexes()
		{
			_USER = Index(nameof(USER))._(USER);
			_CHANGEDAT = Index(nameof(CHANGEDAT))._(CHANGEDAT);
			// MAILED is boolean, so this index has only two key values and splits the rows into
			// flagged and unflagged.
			_MAILED = Index(nameof(MAILED))._(MAILED);
		}
	}
} // ZenviLio
#pragma warning restore 1591
