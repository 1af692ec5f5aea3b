/*
 * Describes the AANVHAND table to the Pelvirel data layer. The constructor sets its Name,
 * InitFields builds one typed descriptor for each public field, and InitIndexes chains those
 * descriptors into three B-tree indexes. InitIndexes reads the field members, so it relies on
 * InitFields having run first; until then those members are null.
 */
using System;
using System.Buffers.Binary;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
	/// <summary>Handlingnota aanvoer</summary>
	public class AANVHAND : Table
	{

		#region Fields

		/// <summary>Leverancierscode</summary>
		public FieldString LEVCOD;

		/// <summary>Handling</summary>
		public FieldShort HANDCOD;

		/// <summary>Partij</summary>
		public FieldLong PARTIJNR;

		/// <summary>Bestel partij</summary>
		public FieldLong BESTELPARTIJNR;

		/// <summary>Prijs</summary>
		public FieldDouble PRIJS;

		/// <summary>Omschrijving</summary>
		public FieldString OMSCHRIJVING;

		/// <summary>Inhoud per fust</summary>
		public FieldInteger INHFUST;

		/// <summary>Fustcode</summary>
		public FieldString FUSTCOD;

		/// <summary>Regel uitgeschakeld</summary>
		public FieldBoolean DISABLED;

		/// <summary>Sorteren in TV</summary>
		public FieldBoolean TVPRIORITY;
		#endregion

		#region Indexes

		/// <summary>Item</summary>
		public IndexBTree _BESTELPARTIJNR;

		/// <summary>Item</summary>
		public IndexBTree _PARTIJNR;

		/// <summary>Item</summary>
		public IndexBTree _HANDCOD;
		#endregion

		#region Constructors


		/// <summary>Handlingnota aanvoer</summary>
		public AANVHAND() : base()
		{
			Name = "AANVHAND";
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Each call passes the column name as its own string literal that matches the member name.
		/// Renaming the member therefore does not rename the column, and the two have to be kept in
		/// step by hand.
		/// </summary>
		public override void InitFields()
		{

			LEVCOD = String("LEVCOD", 6);
			HANDCOD = Short("HANDCOD");
			PARTIJNR = Long("PARTIJNR");
			BESTELPARTIJNR = Long("BESTELPARTIJNR");
			PRIJS = Double("PRIJS",2);
			OMSCHRIJVING = String("OMSCHRIJVING", 30);
			INHFUST = Integer("INHFUST");
			FUSTCOD = String("FUSTCOD", 6);
			DISABLED = Boolean("DISABLED");
			TVPRIORITY = Boolean("TVPRIORITY");

		}

		public override void InitIndexes()
		{
			// Both partij indexes put HANDCOD after the partij number, so entries with the same
			// BESTELPARTIJNR or PARTIJNR are ordered by HANDCOD. _HANDCOD is keyed on HANDCOD
			// alone.
			_BESTELPARTIJNR = Index("BESTELPARTIJNR")._(BESTELPARTIJNR)._(HANDCOD);
			_PARTIJNR = Index("PARTIJNR")._(PARTIJNR)._(HANDCOD);
			_HANDCOD = Index("HANDCOD")._(HANDCOD);

		}
		#endregion

	}
}
