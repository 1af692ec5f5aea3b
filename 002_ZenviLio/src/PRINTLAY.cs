/*
 * Defines the PRINTLAY table with twelve columns and two single-column indexes. The two constants
 * name both a column and its index, so the field and the index always share a name. InitFields
 * must assign the fields before InitIndexes uses them.
 */
using Pelvirel.Data.Meta;
using System.Linq.Expressions;
using ZenviLio;

namespace ZenviLio
{
	public class PRINTLAY : Table<PRINTLAY>
	{
		/// <summary>
		/// Used in InitFields and InitIndexes alike, so changing a value renames both the column
		/// and the index.
		/// </summary>
		public const string INDEX_PRNLAYCOD = "PRNLAYCOD";
		public const string INDEX_LSTSORT = "LSTSORT";

		public FieldString PRNLAYCOD;
		public FieldString PRNLAYTXT;
		public FieldShort LSTSORT;
		public FieldBoolean IACCESS;
		public FieldInteger TYPELIJST;
		public FieldInteger LIJSTGROEP;
		public FieldString FILETYPE;
		public FieldInteger COPYAMOUNT;
		public FieldDateTime LASTPRINTED;
		public FieldString EXTENSIE;
		public FieldLong PRINTCOUNT;
		public FieldBoolean Gearchiveerd;

		public IndexBTree _PRNLAYCOD;
		public IndexBTree _LSTSORT;

		public PRINTLAY()
		{
			Name = "PRINTLAY";
		}

		public override void InitFields()
		{
			PRNLAYCOD = String(INDEX_PRNLAYCOD, 16);
			PRNLAYTXT = String("PRNLAYTXT", 30);
			LSTSORT = Short(INDEX_LSTSORT);
			IACCESS = Boolean("IACCESS");
			TYPELIJST = Integer("TYPELIJST", 0);
			LIJSTGROEP = Integer("LIJSTGROEP");
			FILETYPE = String("FILETYPE", 8);
			COPYAMOUNT = Integer("COPYAMOUNT");
			LASTPRINTED = DateTime("LASTPRINTED");
			EXTENSIE = String("EXTENSIE", 6);
			PRINTCOUNT = Long("PRINTCOUNT", mandatory: false);
			Gearchiveerd = Boolean("Gearchiveerd");
		}

		public override void InitIndexes()
		{
			_PRNLAYCOD = Index(INDEX_PRNLAYCOD).@_(PRNLAYCOD);
			_LSTSORT = Index(INDEX_LSTSORT).@_(LSTSORT);
		}
	}
}
