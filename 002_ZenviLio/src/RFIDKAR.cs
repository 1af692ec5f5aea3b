/*
 * Maps the RFIDKAR table with one string column and one integer column, and indexes the string
 * column alone. InitIndexes reads RFIDTAG, so it needs InitFields to have run first.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class RFIDKAR : Pelvirel.Data.Meta.Table<RFIDKAR>
	{
		public Pelvirel.Data.Meta.FieldString RFIDTAG;
		public Pelvirel.Data.Meta.FieldInteger SOORTKAR;
		public Pelvirel.Data.Meta.IndexBTree _RFIDTAG;
	
		public RFIDKAR() => 
			Name = "RFIDKAR";
	
		public override void InitFields()
		{
			RFIDTAG = String("RFIDTAG", 30);
			SOORTKAR = Integer("SOORTKAR");
		}
	
		public override void InitIndexes()
		{
			_RFIDTAG = Index("RFIDTAG").@_(RFIDTAG);
		}
	}
}
