/*
 * Maps the ReservationText table with four columns, a single-column primary key on
 * ReservationTextId and two single-column indexes. The key and index builders read the field
 * references that InitFields stores, so they depend on it having run.
 */
namespace ZenviLio
{
	using System;
	
	using Pelvirel.Data.Common;
	using Pelvirel.Data.Meta;
	
	public class ReservationText : Pelvirel.Data.Meta.Table
	{
		public Pelvirel.Data.Meta.FieldLong ReservationTextId;
		public Pelvirel.Data.Meta.FieldString Description;
		public Pelvirel.Data.Meta.FieldInteger ResourceTextID;
		public Pelvirel.Data.Meta.FieldString ReservationTextCode;
		public Pelvirel.Data.Meta.IndexBTree _ReservationTextId;
		public Pelvirel.Data.Meta.IndexBTree _ReservationTextCode;
	
		public ReservationText() => 
			Name = "ReservationText";
	
		/// <summary>
		/// Returns a new one-element array on every call, so a caller that changes the returned
		/// array does not alter what later calls return.
		/// </summary>
		public override Field[] GetPrimaryKey() => 
			new Field [] { ReservationTextId };
	
		public override void InitFields()
		{
			ReservationTextId = Long("ReservationTextId", null, 357);
			Description = String("Description", 60);
			ResourceTextID = Integer("ResourceTextID");
			ReservationTextCode = String("ReservationTextCode", 4);
		}
	
		public override void InitIndexes()
		{
			_ReservationTextId = Index("ReservationTextId").@_(ReservationTextId);
			_ReservationTextCode = Index("ReservationTextCode").@_(ReservationTextCode);
		}
	}
}
