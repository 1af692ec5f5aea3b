/*
 * Gives typed access to a row of a decorated DbTable with an auto-increment id, a description, a
 * GUID client id, two integer counters and a serial number. Its only order is named primarykey,
 * and Seek_primarykey selects it before seeking by id.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class CashRegister : DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
    {
        public CashRegister() : base(null)
        {
        }

        public CashRegister(DbTable decorated) : base(decorated)
        {
        } 
 
        public void SetDecorated(DbTable decorated)
        { 
			Set(decorated);
		} 

		//Id AUTOINCREMENT   4 
		public long Id
		{
			// The AUTOINCREMENT column is exposed as a long through FieldGetLI and can also be
			// written through FieldPut.
			get { return FieldGetLI("Id"); }
			set { FieldPut("Id", value); }
		}

		//Description CHARACTER  255 
		public string Description
		{
			get { return FieldGetC("Description"); }
			set { FieldPut("Description", value); }
		}

		//ClientId BINARY  128 
		public Guid ClientId
		{
			get { return FieldGetG("ClientId"); }
			set { FieldPut("ClientId", value); }
		}

		//ExportNumber INTEGER   4 
		public int ExportNumber
		{
			get { return FieldGetI("ExportNumber"); }
			set { FieldPut("ExportNumber", value); }
		}

		//ReceiptNumberCounter INTEGER   4 
		public int ReceiptNumberCounter
		{
			get { return FieldGetI("ReceiptNumberCounter"); }
			set { FieldPut("ReceiptNumberCounter", value); }
		}

		//SerialNumber CHARACTER  50 
		public string SerialNumber
		{
			get { return FieldGetC("SerialNumber"); }
			set { FieldPut("SerialNumber", value); }
		}

		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}

		/// <summary>
		/// id is typed object, so whatever value the caller passes goes into the name-value array
		/// unchanged, with no conversion here.
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues(new object[]{ "id", id });	
        }
    }
}
