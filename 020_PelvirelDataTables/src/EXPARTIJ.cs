/*
 * Typed wrapper over a DbTable holding external lots per supplier: supplier code and lot number as
 * text, a modified timestamp, twenty-five generic text columns VELD1 to VELD25 and ten byte-array
 * columns BLOB1 to BLOB10. Every property reads its own column by exactly its own name and writes
 * it back with FieldPut, so renaming a property must leave the quoted column name intact. Rows are
 * located through the EXPARTIJNR order, keyed first on supplier code and then on lot number.
 */
using System;
using Pelvirel.Data.Tables;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXPARTIJ : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Builds the wrapper with no table; SetDecorated later hands one to the base through Set.
		/// </summary>
		public EXPARTIJ() : base(null)
		{
		}
		
		public EXPARTIJ(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		public string LEVCOD
		{
			get
			{
				return FieldGetC("LEVCOD");
			}
			set
			{
				FieldPut("LEVCOD", value);
			}
		}
		
		/// <summary>
		/// Stored as text here, while the EXPARTIJNR columns of EXBESTEL and EXBESTKEUZE are read
		/// as long, so values moved between them must be converted.
		/// </summary>
		public string EXPARTIJNR
		{
			get
			{
				return FieldGetC("EXPARTIJNR");
			}
			set
			{
				FieldPut("EXPARTIJNR", value);
			}
		}
		
		public DateTime MODIFIED
		{
			get
			{
				return FieldGetTS("MODIFIED");
			}
			set
			{
				FieldPut("MODIFIED", value);
			}
		}
		
		/// <summary>
		/// VELD1 to VELD25 are identical string accessors that differ only in the column name. The
		/// number in the property must match the number in both quoted names.
		/// </summary>
		public string VELD1
		{
			get
			{
				return FieldGetC("VELD1");
			}
			set
			{
				FieldPut("VELD1", value);
			}
		}
		
		public string VELD2
		{
			get
			{
				return FieldGetC("VELD2");
			}
			set
			{
				FieldPut("VELD2", value);
			}
		}
		
		public string VELD3
		{
			get
			{
				return FieldGetC("VELD3");
			}
			set
			{
				FieldPut("VELD3", value);
			}
		}
		
		public string VELD4
		{
			get
			{
				return FieldGetC("VELD4");
			}
			set
			{
				FieldPut("VELD4", value);
			}
		}
		
		public string VELD5
		{
			get
			{
				return FieldGetC("VELD5");
			}
			set
			{
				FieldPut("VELD5", value);
			}
		}
		
		public string VELD6
		{
			get
			{
				return FieldGetC("VELD6");
			}
			set
			{
				FieldPut("VELD6", value);
			}
		}
		
		public string VELD7
		{
			get
			{
				return FieldGetC("VELD7");
			}
			set
			{
				FieldPut("VELD7", value);
			}
		}
		
		public string VELD8
		{
			get
			{
				return FieldGetC("VELD8");
			}
			set
			{
				FieldPut("VELD8", value);
			}
		}
		
		public string VELD9
		{
			get
			{
				return FieldGetC("VELD9");
			}
			set
			{
				FieldPut("VELD9", value);
			}
		}
		
		public string VELD10
		{
			get
			{
				return FieldGetC("VELD10");
			}
			set
			{
				FieldPut("VELD10", value);
			}
		}
		
		public string VELD11
		{
			get
			{
				return FieldGetC("VELD11");
			}
			set
			{
				FieldPut("VELD11", value);
			}
		}
		
		public string VELD12
		{
			get
			{
				return FieldGetC("VELD12");
			}
			set
			{
				FieldPut("VELD12", value);
			}
		}
		
		public string VELD13
		{
			get
			{
				return FieldGetC("VELD13");
			}
			set
			{
				FieldPut("VELD13", value);
			}
		}
		
		public string VELD14
		{
			get
			{
				return FieldGetC("VELD14");
			}
			set
			{
				FieldPut("VELD14", value);
			}
		}
		
		public string VELD15
		{
			get
			{
				return FieldGetC("VELD15");
			}
			set
			{
				FieldPut("VELD15", value);
			}
		}
		
		public string VELD16
		{
			get
			{
				return FieldGetC("VELD16");
			}
			set
			{
				FieldPut("VELD16", value);
			}
		}
		
		public string VELD17
		{
			get
			{
				return FieldGetC("VELD17");
			}
			set
			{
				FieldPut("VELD17", value);
			}
		}
		
		public string VELD18
		{
			get
			{
				return FieldGetC("VELD18");
			}
			set
			{
				FieldPut("VELD18", value);
			}
		}
		
		public string VELD19
		{
			get
			{
				return FieldGetC("VELD19");
			}
			set
			{
				FieldPut("VELD19", value);
			}
		}
		
		public string VELD20
		{
			get
			{
				return FieldGetC("VELD20");
			}
			set
			{
				FieldPut("VELD20", value);
			}
		}
		
		public string VELD21
		{
			get
			{
				return FieldGetC("VELD21");
			}
			set
			{
				FieldPut("VELD21", value);
			}
		}
		
		public string VELD22
		{
			get
			{
				return FieldGetC("VELD22");
			}
			set
			{
				FieldPut("VELD22", value);
			}
		}
		
		public string VELD23
		{
			get
			{
				return FieldGetC("VELD23");
			}
			set
			{
				FieldPut("VELD23", value);
			}
		}
		
		public string VELD24
		{
			get
			{
				return FieldGetC("VELD24");
			}
			set
			{
				FieldPut("VELD24", value);
			}
		}
		
		public string VELD25
		{
			get
			{
				return FieldGetC("VELD25");
			}
			set
			{
				FieldPut("VELD25", value);
			}
		}
		
		/// <summary>
		/// BLOB1 to BLOB10 follow the same pattern for byte-array columns, read through FieldGetB.
		/// </summary>
		public byte[] BLOB1
		{
			get
			{
				return FieldGetB("BLOB1");
			}
			set
			{
				FieldPut("BLOB1", value);
			}
		}
		
		public byte[] BLOB2
		{
			get
			{
				return FieldGetB("BLOB2");
			}
			set
			{
				FieldPut("BLOB2", value);
			}
		}
		
		public byte[] BLOB3
		{
			get
			{
				return FieldGetB("BLOB3");
			}
			set
			{
				FieldPut("BLOB3", value);
			}
		}
		
		public byte[] BLOB4
		{
			get
			{
				return FieldGetB("BLOB4");
			}
			set
			{
				FieldPut("BLOB4", value);
			}
		}
		
		public byte[] BLOB5
		{
			get
			{
				return FieldGetB("BLOB5");
			}
			set
			{
				FieldPut("BLOB5", value);
			}
		}
		
		public byte[] BLOB6
		{
			get
			{
				return FieldGetB("BLOB6");
			}
			set
			{
				FieldPut("BLOB6", value);
			}
		}
		
		public byte[] BLOB7
		{
			get
			{
				return FieldGetB("BLOB7");
			}
			set
			{
				FieldPut("BLOB7", value);
			}
		}
		
		public byte[] BLOB8
		{
			get
			{
				return FieldGetB("BLOB8");
			}
			set
			{
				FieldPut("BLOB8", value);
			}
		}
		
		public byte[] BLOB9
		{
			get
			{
				return FieldGetB("BLOB9");
			}
			set
			{
				FieldPut("BLOB9", value);
			}
		}
		
		public byte[] BLOB10
		{
			get
			{
				return FieldGetB("BLOB10");
			}
			set
			{
				FieldPut("BLOB10", value);
			}
		}
		
		public bool SetOrderFast_EXPARTIJNR()
		{
			return SetOrderFast("EXPARTIJNR");
		}
		
		/// <summary>
		/// The key order is supplier code first and lot number second, and the name and value pairs
		/// go to SeekIgnoreNullValues in that order. For example, Seek_EXPARTIJNR(code) sends
		/// levcod with code and expartijnr with null.
		/// </summary>
		public bool Seek_EXPARTIJNR(SeekString levcod, SeekString? expartijnr=null)
		{
			// The bool from SetOrderFast is not checked here, unlike SetOrderFast_EXPARTIJNR,
			// which returns it to the caller.
			this.SetOrderFast("EXPARTIJNR");
			// The name strings are lowercase forms of the column names, passed in key order as
			// name and value pairs.
			return SeekIgnoreNullValues("levcod", levcod, "expartijnr", expartijnr);
		}
	} // EXPARTIJ

} // Pelvirel.Data.Tables
