/*
 * Typed wrapper over a DbTable with one row per dossier: integer ids and totals, text numbers, an
 * invoice date, a status, a folder path and several file-name text columns. Unlike most wrappers
 * in this namespace, it declares no SetOrderFast or Seek methods, so positioning rows is left to
 * the base class.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	public class EXPORTDOCUMENTDOSSIER : DecoratedDbTable, IStronglyTypedDbTable
	{
		public EXPORTDOCUMENTDOSSIER() : base(null)
		{
		}
		
		public EXPORTDOCUMENTDOSSIER(DbTable decorated) : base(decorated)
		{
		}
		
		public void SetDecorated(DbTable decorated)
		{
			Set(decorated);
		}
		/// <summary>
		/// FACTFILEID, CMRNR and STATUS are int columns read through FieldGetI.
		/// </summary>
		public int FACTFILEID
		{
			get
			{
				return FieldGetI("FACTFILEID");
			}
			set
			{
				FieldPut("FACTFILEID", value);
			}
		}
		
		public int CMRNR
		{
			get
			{
				return FieldGetI("CMRNR");
			}
			set
			{
				FieldPut("CMRNR", value);
			}
		}
		
		public string MRNNR
		{
			get
			{
				return FieldGetC("MRNNR");
			}
			set
			{
				FieldPut("MRNNR", value);
			}
		}
		
		public string DEBNR
		{
			get
			{
				return FieldGetC("DEBNR");
			}
			set
			{
				FieldPut("DEBNR", value);
			}
		}
		
		public string FACTUURNUMMER
		{
			get
			{
				return FieldGetC("FACTUURNUMMER");
			}
			set
			{
				FieldPut("FACTUURNUMMER", value);
			}
		}
		
		/// <summary>
		/// Read through FieldGetD, the same getter EVENEMENTEN uses for its date columns, rather
		/// than the timestamp getter FieldGetTS.
		/// </summary>
		public DateTime FACTUURDATUM
		{
			get
			{
				return FieldGetD("FACTUURDATUM");
			}
			set
			{
				FieldPut("FACTUURDATUM", value);
			}
		}
		
		public int STATUS
		{
			get
			{
				return FieldGetI("STATUS");
			}
			set
			{
				FieldPut("STATUS", value);
			}
		}
		
		/// <summary>
		/// FOLDERPATH and the FILE columns after it are plain text columns; nothing in this class
		/// combines them into a path.
		/// </summary>
		public string FOLDERPATH
		{
			get
			{
				return FieldGetC("FOLDERPATH");
			}
			set
			{
				FieldPut("FOLDERPATH", value);
			}
		}
		
		public string FILECMRDEEL1
		{
			get
			{
				return FieldGetC("FILECMRDEEL1");
			}
			set
			{
				FieldPut("FILECMRDEEL1", value);
			}
		}
		
		public string FILECMRDEEL2
		{
			get
			{
				return FieldGetC("FILECMRDEEL2");
			}
			set
			{
				FieldPut("FILECMRDEEL2", value);
			}
		}
		
		public string FILECMRDEEL3
		{
			get
			{
				return FieldGetC("FILECMRDEEL3");
			}
			set
			{
				FieldPut("FILECMRDEEL3", value);
			}
		}
		
		public string FILEAWB
		{
			get
			{
				return FieldGetC("FILEAWB");
			}
			set
			{
				FieldPut("FILEAWB", value);
			}
		}
		
		public string FILEUITVOER
		{
			get
			{
				return FieldGetC("FILEUITVOER");
			}
			set
			{
				FieldPut("FILEUITVOER", value);
			}
		}
		
		public string FILECONFOFEXIT
		{
			get
			{
				return FieldGetC("FILECONFOFEXIT");
			}
			set
			{
				FieldPut("FILECONFOFEXIT", value);
			}
		}
		
		public string FILEOVERIG
		{
			get
			{
				return FieldGetC("FILEOVERIG");
			}
			set
			{
				FieldPut("FILEOVERIG", value);
			}
		}
		
		/// <summary>
		/// TOTAALGEWICHT and TOTAALSTELEN are int columns stored as given; this class does no
		/// summing.
		/// </summary>
		public int TOTAALGEWICHT
		{
			get
			{
				return FieldGetI("TOTAALGEWICHT");
			}
			set
			{
				FieldPut("TOTAALGEWICHT", value);
			}
		}
		
		public int TOTAALSTELEN
		{
			get
			{
				return FieldGetI("TOTAALSTELEN");
			}
			set
			{
				FieldPut("TOTAALSTELEN", value);
			}
		}
	} // EXPORTDOCUMENTDOSSIER

} // Pelvirel.Data.Tables
