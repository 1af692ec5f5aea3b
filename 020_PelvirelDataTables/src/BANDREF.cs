using System;
using Pelvirel;
using Pelvirel.Data.Common;
namespace Pelvirel.Data.Tables
{
	public class BANDREF : DecoratedDbTable, IStronglyTypedDbTable
	{

		public BANDREF() : base (null){}
		public BANDREF(Pelvirel.DbTable decorated) : base (decorated){}
		public void SetDecorated(Pelvirel.DbTable decorated){base.Set(decorated);}

		public System.Int32 BANDNR
		{
			get { return base.FieldGetI("BANDNR");}
			set { base.FieldPut("BANDNR", value);}
		}

		public System.Int64 PARTIJNR
		{
			get { return base.FieldGetLI("PARTIJNR");}
			set { base.FieldPut("PARTIJNR", value);}
		}

		public System.Int64 VPARTIJNR
		{
			get { return base.FieldGetLI("VPARTIJNR");}
			set { base.FieldPut("VPARTIJNR", value);}
		}

		public System.Int64 BOEKETOPDR
		{
			get { return base.FieldGetLI("BOEKETOPDR");}
			set { base.FieldPut("BOEKETOPDR", value);}
		}

		public System.String BOEKETDEBNR
		{
			get { return base.FieldGetC("BOEKETDEBNR");}
			set { base.FieldPut("BOEKETDEBNR", value);}
		}

		public System.Int32 STATUS
		{
			get { return base.FieldGetI("STATUS");}
			set { base.FieldPut("STATUS", value);}
		}

		public System.Int32 BPRIO
		{
			get { return base.FieldGetI("BPRIO");}
			set { base.FieldPut("BPRIO", value);}
		}

		public System.DateTime DEADLINE
		{
			get { return base.FieldGetTS("DEADLINE");}
			set { base.FieldPut("DEADLINE", value);}
		}

		public System.Int32 AANTBEZIG
		{
			get { return base.FieldGetI("AANTBEZIG");}
			set { base.FieldPut("AANTBEZIG", value);}
		}

		public System.Int32 AANTKLAAR
		{
			get { return base.FieldGetI("AANTKLAAR");}
			set { base.FieldPut("AANTKLAAR", value);}
		}

		public System.Int64 BANDREFID
		{
			get { return base.FieldGetLI("BANDREFID");}
			set { base.FieldPut("BANDREFID", value);}
		}

		public System.DateTime START
		{
			get { return base.FieldGetTS("START");}
			set { base.FieldPut("START", value);}
		}

		public System.DateTime EIND
		{
			get { return base.FieldGetTS("EIND");}
			set { base.FieldPut("EIND", value);}
		}

		public System.DateTime PAUSED
		{
			get { return base.FieldGetTS("PAUSED");}
			set { base.FieldPut("PAUSED", value);}
		}

		public System.TimeSpan TOTPAUSED
		{
			get { return base.FieldGetT("TOTPAUSED");}
			set { base.FieldPut("TOTPAUSED", value);}
		}

		public System.Int32 PERSOPBAND
		{
			get { return base.FieldGetI("PERSOPBAND");}
			set { base.FieldPut("PERSOPBAND", value);}
		}

		public System.Int32 DEEL
		{
			get { return base.FieldGetI("DEEL");}
			set { base.FieldPut("DEEL", value);}
		}

		public System.Int32 FUSTAANT
		{
			get { return base.FieldGetI("FUSTAANT");}
			set { base.FieldPut("FUSTAANT", value);}
		}

		public System.Int64 VERDEELID
		{
			get { return base.FieldGetLI("VERDEELID");}
			set { base.FieldPut("VERDEELID", value);}
		}

		public System.Int32 INHKOLLI
		{
			get { return base.FieldGetI("INHKOLLI");}
			set { base.FieldPut("INHKOLLI", value);}
		}

		public System.DateTime CREATIE
		{
			get { return base.FieldGetTS("CREATIE");}
			set { base.FieldPut("CREATIE", value);}
		}

		public System.String FUSTCOD
		{
			get { return base.FieldGetC("FUSTCOD");}
			set { base.FieldPut("FUSTCOD", value);}
		}

		public System.DateTime GEZET
		{
			get { return base.FieldGetTS("GEZET");}
			set { base.FieldPut("GEZET", value);}
		}

		public System.DateTime PRINT
		{
			get { return base.FieldGetTS("PRINT");}
			set { base.FieldPut("PRINT", value);}
		}

		public System.String PRINTUSER
		{
			get { return base.FieldGetC("PRINTUSER");}
			set { base.FieldPut("PRINTUSER", value);}
		}

		public System.Int32 TOTAAL
		{
			get { return base.FieldGetI("TOTAAL");}
			set { base.FieldPut("TOTAAL", value);}
		}

		public System.Boolean STORING
		{
			get { return base.FieldGetL("STORING");}
			set { base.FieldPut("STORING", value);}
		}

		public System.Int16 INGEPLAND
		{
			get { return base.FieldGetSI("INGEPLAND");}
			set { base.FieldPut("INGEPLAND", value);}
		}

		public System.Int32 RUNCODE
		{
			get { return base.FieldGetI("RUNCODE");}
			set { base.FieldPut("RUNCODE", value);}
		}

		public System.Int32 OrderListBouquetVersion
		{
			get { return base.FieldGetI("OrderListBouquetVersion");}
			set { base.FieldPut("OrderListBouquetVersion", value);}
		}

		public System.DateTime StartVerdeel
		{
			get { return base.FieldGetTS("StartVerdeel");}
			set { base.FieldPut("StartVerdeel", value);}
		}

		public System.DateTime EindVerdeel
		{
			get { return base.FieldGetTS("EindVerdeel");}
			set { base.FieldPut("EindVerdeel", value);}
		}

		public System.String NFCPasnr
		{
			get { return base.FieldGetC("NFCPasnr");}
			set { base.FieldPut("NFCPasnr", value);}
		}

		public System.String NFCVerkoperCode
		{
			get { return base.FieldGetC("NFCVerkoperCode");}
			set { base.FieldPut("NFCVerkoperCode", value);}
		}

		public Boolean SetOrderFast_BANDNR() => SetOrderFast("BANDNR");
		public Boolean SetOrderFast_BOEKETDEBNR() => SetOrderFast("BOEKETDEBNR");
		public Boolean SetOrderFast_VERDEELID() => SetOrderFast("VERDEELID");
		public Boolean SetOrderFast_PARTIJNR() => SetOrderFast("PARTIJNR");
		public Boolean SetOrderFast_DEADLINE() => SetOrderFast("DEADLINE");
		public Boolean SetOrderFast_BANDREFID() => SetOrderFast("BANDREFID");
		public Boolean SetOrderFast_STATUS() => SetOrderFast("STATUS");
		public Boolean SetOrderFast_FULL() => SetOrderFast("FULL");
		public Boolean SetOrderFast_BOEKETOPDR() => SetOrderFast("BOEKETOPDR");
		public Boolean SetOrderFast_NFCPasnr() => SetOrderFast("NFCPasnr");

		public Boolean Seek_BANDNR(System.Int32 bandnr, DateTime? deadline = null)
		{
			SetOrderFast("BANDNR");
			return base.SeekIgnoreNullValues(new object?[] { nameof(bandnr), bandnr, nameof(deadline), deadline});
		}
		
		public Boolean Seek_BOEKETDEBNR(SeekString boeketdebnr, DateTime? deadline = null)
		{
			SetOrderFast("BOEKETDEBNR");
			return base.SeekIgnoreNullValues(new object?[] { nameof(boeketdebnr), boeketdebnr, nameof(deadline), deadline});
		}
		
		public Boolean Seek_VERDEELID(System.Int64 verdeelid)
		{
			SetOrderFast("VERDEELID");
			return base.SeekIgnoreNullValues(new object?[] { nameof(verdeelid), verdeelid});
		}
		
		public Boolean Seek_PARTIJNR(System.Int64 partijnr)
		{
			SetOrderFast("PARTIJNR");
			return base.SeekIgnoreNullValues(new object?[] { nameof(partijnr), partijnr});
		}
		
		public Boolean Seek_DEADLINE(System.DateTime deadline)
		{
			SetOrderFast("DEADLINE");
			return base.SeekIgnoreNullValues(new object?[] { nameof(deadline), deadline});
		}
		
		public Boolean Seek_BANDREFID(System.Int64 bandrefid)
		{
			SetOrderFast("BANDREFID");
			return base.SeekIgnoreNullValues(new object?[] { nameof(bandrefid), bandrefid});
		}
		
		public Boolean Seek_STATUS(System.Int32 status, Int32? bandnr = null, DateTime? deadline = null)
		{
			SetOrderFast("STATUS");
			return base.SeekIgnoreNullValues(new object?[] { nameof(status), status, nameof(bandnr), bandnr, nameof(deadline), deadline});
		}
		
		public Boolean Seek_FULL(System.Int32 status, Int32? bandnr = null, SeekString? boeketdebnr = null, DateTime? deadline = null)
		{
			SetOrderFast("FULL");
			return base.SeekIgnoreNullValues(new object?[] { nameof(status), status, nameof(bandnr), bandnr, nameof(boeketdebnr), boeketdebnr, nameof(deadline), deadline});
		}
		
		public Boolean Seek_BOEKETOPDR(System.Int64 boeketopdr)
		{
			SetOrderFast("BOEKETOPDR");
			return base.SeekIgnoreNullValues(new object?[] { nameof(boeketopdr), boeketopdr});
		}
		
		public Boolean Seek_NFCPasnr(SeekString nfcpasnr)
		{
			SetOrderFast("NFCPasnr");
			return base.SeekIgnoreNullValues(new object?[] { nameof(nfcpasnr), nfcpasnr});
		}
		
	}
}
