using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.SqlServer;
using Pelvirel.Dictionary;
using Pelvirel.Logging;
using Pelvirel.Permissions;
using Pelvirel.Visuals;
using Pelvirel.Lists;
using Pelvirel.Utils;
using Pelvirel.Translation;
using Pelvirel.AppEngine;
using Pelvirel.Rules;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// A strongly-typed decorator DbTable.
	/// </summary>
	public class BoxScanQueue : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BoxScanQueue() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BoxScanQueue(DbTable decorated) : base(decorated)
		{
		}

		/// <summary>
		/// Sets the DbTable to decorate (again).
		/// </summary>
		/// <remarks>
		/// This method is needed if the call to the constructor was the parameterless constructor.
		/// </remarks>
		/// <param name="decorated">The DbTable to decorate.</param>
		public void SetDecorated(DbTable decorated)
		{
			// Required after the parameterless constructor. Until then no field can be read.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field ID.
		/// </summary>
		public long ID
		{
			// ID is a long key. Seek_ID takes a long to match.
			get { return base.FieldGetLI("ID"); }
			set { base.FieldPut("ID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BoxCode.
		/// </summary>
		public string BoxCode
		{
			get { return base.FieldGetC("BoxCode"); }
			set { base.FieldPut("BoxCode", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Barcode.
		/// </summary>
		public string Barcode
		{
			get { return base.FieldGetC("Barcode"); }
			set { base.FieldPut("Barcode", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field CreatieUserID.
		/// </summary>
		public string CreatieUserID
		{
			get { return base.FieldGetC("CreatieUserID"); }
			set { base.FieldPut("CreatieUserID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field VerwerkUserID.
		/// </summary>
		public string VerwerkUserID
		{
			get { return base.FieldGetC("VerwerkUserID"); }
			set { base.FieldPut("VerwerkUserID", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field FailureReden.
		/// </summary>
		public string FailureReden
		{
			// FailureReden is read with FieldGetMemo rather than FieldGetC, so this column is a
			// memo field. Keep that getter if the column type stays memo.
			get { return base.FieldGetMemo("FailureReden"); }
			set { base.FieldPut("FailureReden", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Creatie.
		/// </summary>
		public DateTime Creatie
		{
			// Creatie and Verwerkt are separate DateTime columns.
			get { return base.FieldGetTS("Creatie"); }
			set { base.FieldPut("Creatie", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Verwerkt.
		/// </summary>
		public DateTime Verwerkt
		{
			get { return base.FieldGetTS("Verwerkt"); }
			set { base.FieldPut("Verwerkt", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field VerwerkStatus.
		/// </summary>
		public int VerwerkStatus
		{
			// VerwerkStatus is an int column and is one of the keys of the Status seek.
			get { return base.FieldGetI("VerwerkStatus"); }
			set { base.FieldPut("VerwerkStatus", value); }
		}

		/// <returns>Returns true iff an index exists for property ID.</returns>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}

		/// <returns>Returns true iff an index exists for property Status.</returns>
		public bool SetOrderFast_Status()
		{
			// "Status" names an index, not a field. No property on this class is called Status.
			// Its seek keys are BoxCode, VerwerkStatus and Creatie.
			return SetOrderFast("Status");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="id">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_ID(long id)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues(new object[] { "id", id });
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="boxcode">A filter value.</param>
		/// <param name="verwerkstatus">A filter value.</param>
		/// <param name="creatie">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_Status(SeekString boxcode, int? verwerkstatus = null, DateTime? creatie = null)
		{
			// The active order becomes the Status index before the three-part seek.
			SetOrderFast("Status");
			// Omitted optional arguments enter the array as null values. The names stay fixed in
			// the order boxcode, verwerkstatus, creatie, and each value must stay directly after
			// its name.
			return SeekIgnoreNullValues(new object[] { "boxcode", boxcode, "verwerkstatus", verwerkstatus, "creatie", creatie });
		}

	}
}
