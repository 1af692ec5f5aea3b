/*
 * Describes two code tables, AFWIJSREDEN and AGLOCATIE, each with a short numeric code, a text
 * column and flags, and an ascending index on that code.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
	// AFWIJSREDEN
	public class AFWIJSREDEN : Table
	{
		public IndexBTree _AFWIJSCODE;

		public FieldShort CODE;
		public FieldString OMSCHRIJVING;
		public FieldInteger ResourceTextID;
		public FieldBoolean BestellingVerwijderen;


		public AFWIJSREDEN()
		{
			Name = "AFWIJSREDEN";
		}

		/// <summary>
		/// CODE is the key here; AGLOCATIE below declares no GetPrimaryKey override.
		/// </summary>
		public override Field[] GetPrimaryKey()
		{
			return new Field[] { CODE };
		}

		public override void InitFields()
		{
			CODE = Short(nameof(CODE));
			OMSCHRIJVING = String(nameof(OMSCHRIJVING), 60);
			ResourceTextID = Integer(nameof(ResourceTextID));
			BestellingVerwijderen = Boolean(nameof(BestellingVerwijderen));
		}

		public override void InitIndexes()
		{
			// The index is registered under the literal name AFWIJSCODE, although the field it
			// covers is CODE.
			_AFWIJSCODE = Index("AFWIJSCODE", Direction.Ascending, false)
				._(CODE);
		}

	}


	// AGLOCATIE
	public class AGLOCATIE : Table
	{
		public IndexBTree _LOCATIEID;

		public FieldShort LOCATIEID;
		public FieldString TEXT;
		public FieldBoolean CHECKEN;


		public AGLOCATIE()
		{
			Name = "AGLOCATIE";
		}


		public override void InitFields()
		{
			LOCATIEID = Short(nameof(LOCATIEID));
			TEXT = String(nameof(TEXT), 30);
			CHECKEN = Boolean(nameof(CHECKEN));
		}


		public override void InitIndexes()
		{
			_LOCATIEID = Index(nameof(LOCATIEID), Direction.Ascending, false)
				._(LOCATIEID);
		}

	}

}
