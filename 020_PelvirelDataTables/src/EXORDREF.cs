/*
 * Typed wrapper over a DbTable that maps a numeric BARCODE to an order number, an external barcode
 * in text form and a JSON memo column. Rows are ordered and sought by BARCODE.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXORDREF : DecoratedDbTable, IStronglyTypedDbTable
	{
		public EXORDREF() : base(null)
		{
		}
		
		public EXORDREF(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public long BARCODE
		{
			get
			{
				return FieldGetLI("BARCODE");
			}
			set
			{
				FieldPut("BARCODE", value);
			}
		}
		
		public string ORDERNUMBER
		{
			get
			{
				return FieldGetC("ORDERNUMBER");
			}
			set
			{
				FieldPut("ORDERNUMBER", value);
			}
		}
		
		public string EXBARCODE
		{
			get
			{
				return FieldGetC("EXBARCODE");
			}
			set
			{
				FieldPut("EXBARCODE", value);
			}
		}
		
		/// <summary>
		/// Read through FieldGetMemo, unlike the other text columns here, which use FieldGetC. It
		/// is handed to FieldPut as a plain string.
		/// </summary>
		public string JSON
		{
			get
			{
				return FieldGetMemo("JSON");
			}
			set
			{
				FieldPut("JSON", value);
			}
		}
		
		public bool SetOrderFast_BARCODE()
		{
			return SetOrderFast("BARCODE");
		}
		
		public bool Seek_BARCODE(long barcode)
		{
			this.SetOrderFast("BARCODE");
			return SeekIgnoreNullValues("barcode", barcode);
		}
	} // EXORDREF

} // Pelvirel.Data.Tables
