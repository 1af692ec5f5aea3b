/*
 * Maps a row of a decorated DbTable onto typed properties: an auto-increment id, two GUID columns,
 * a receipt number, an exported flag, an eight-character FactNr and two paid amounts. Reads and
 * writes go through the inherited FieldGet* readers and FieldPut. Rows are located by id on the
 * primarykey order.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class CashRegisterTransaction : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public CashRegisterTransaction() : base(null)
        {
        }

        public CashRegisterTransaction(DbTable decorated) : base(decorated)
        {
        } 
 
        public void SetDecorated(DbTable decorated)
        { 
			Set(decorated);
		} 

		//Id AUTOINCREMENT   4 
		public long Id
		{
			get { return FieldGetLI("Id"); }
			set { FieldPut("Id", value); }
		}

		//ClientId BINARY  128 
		public Guid ClientId
		{
			// BINARY columns are exposed as Guid through FieldGetG, and TransactionId below
			// follows the same path.
			get { return FieldGetG("ClientId"); }
			set { FieldPut("ClientId", value); }
		}

		//TransactionId BINARY  128 
		public Guid TransactionId
		{
			get { return FieldGetG("TransactionId"); }
			set { FieldPut("TransactionId", value); }
		}

		//ReceiptNumber INTEGER   4 
		public int ReceiptNumber
		{
			get { return FieldGetI("ReceiptNumber"); }
			set { FieldPut("ReceiptNumber", value); }
		}

		//Exported LOGICAL   1 
		public bool Exported
		{
			get { return FieldGetL("Exported"); }
			set { FieldPut("Exported", value); }
		}

		//FactNr CHARACTER  8 
		public string FactNr
		{
			get { return FieldGetC("FactNr"); }
			set { FieldPut("FactNr", value); }
		}

		//TotalAmountPaidCash FLOAT   8 
		public double TotalAmountPaidCash
		{
			// Both paid amounts are FLOAT columns read as double through FieldGetF.
			get { return FieldGetF("TotalAmountPaidCash"); }
			set { FieldPut("TotalAmountPaidCash", value); }
		}

		//TotalAmountPaidNonCash FLOAT   8 
		public double TotalAmountPaidNonCash
		{
			get { return FieldGetF("TotalAmountPaidNonCash"); }
			set { FieldPut("TotalAmountPaidNonCash", value); }
		}

		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}

		/// <summary>
		/// Selects primarykey and seeks on the single id pair; the object parameter lets callers
		/// pass the id in whatever type they hold.
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues(new object[]{ "id", id });	
        }
    }
}
