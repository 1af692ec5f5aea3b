/*
 * Declares the AANVKAR table for the Pelvirel data layer. InitFields creates eleven typed fields,
 * and InitIndexes builds four single-field B-tree indexes from them. The indexes take the field
 * objects rather than names, so InitFields has to be called before InitIndexes.
 */
using System;
using System.Buffers.Binary;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
	/// <summary>Kar tegoed aanvoer</summary>
	public class AANVKAR : Table
	{

		#region Fields

		/// <summary>Partij</summary>
		public FieldLong PARTIJNR;

		/// <summary>Bestel partij</summary>
		public FieldLong BESTELPARTIJNR;

		/// <summary>Kavelnr</summary>
		public FieldLong AANVKOPID;

		/// <summary>Kavelnr</summary>
		public FieldInteger AANVKARNR;

		/// <summary>Aantal stellingen</summary>
		public FieldInteger AANTALSTELEN;

		/// <summary>Datum waarop de veiling gepubliceerd is</summary>
		public FieldDateTime PUBLICATIEDATUM;

		/// <summary>Aantal ingekocht</summary>
		public FieldInteger AANTALKOLLI;

		/// <summary>Totaal aantal</summary>
		public FieldInteger AANTALDOOS;

		/// <summary>Barcode</summary>
		public FieldString KARBARCODE;

		/// <summary>Wordt het karretje geprint?</summary>
		public FieldBoolean GEPRINT;

		/// <summary>Restant</summary>
		public FieldInteger RESTANT;
		#endregion

		#region Indexes

		/// <summary>Item</summary>
		public IndexBTree _PARTIJNR;

		/// <summary>Item</summary>
		public IndexBTree _BESTELPARTIJNR;

		/// <summary>Item</summary>
		public IndexBTree _AANVKOPID;

		/// <summary>Item</summary>
		public IndexBTree _KARBARCODE;
		#endregion

		#region Constructors


		/// <summary>Kar tegoed aanvoer</summary>
		public AANVKAR() : base()
		{
			Name = "AANVKAR";
		}
		#endregion

		#region Overrides

		public override void InitFields()
		{

			PARTIJNR = Long("PARTIJNR");
			BESTELPARTIJNR = Long("BESTELPARTIJNR");
			AANVKOPID = Long("AANVKOPID");
			AANVKARNR = Integer("AANVKARNR");
			AANTALSTELEN = Integer("AANTALSTELEN");
			// PUBLICATIEDATUM is built with DateTime, not Date, unlike date-only columns such as
			// AANVOER.DATUM.
			PUBLICATIEDATUM = DateTime("PUBLICATIEDATUM");
			AANTALKOLLI = Integer("AANTALKOLLI");
			AANTALDOOS = Integer("AANTALDOOS");
			// KARBARCODE is the only string column in this table and gets 40 as its second
			// argument. It is also indexed on its own by _KARBARCODE.
			KARBARCODE = String("KARBARCODE", 40);
			GEPRINT = Boolean("GEPRINT");
			RESTANT = Integer("RESTANT");

		}

		public override void InitIndexes()
		{
			// Each index holds one field, so PARTIJNR, BESTELPARTIJNR, AANVKOPID and KARBARCODE
			// can each be looked up separately. AANVKARNR and the count fields have no index.
			_PARTIJNR = Index("PARTIJNR")._(PARTIJNR);
			_BESTELPARTIJNR = Index("BESTELPARTIJNR")._(BESTELPARTIJNR);
			_AANVKOPID = Index("AANVKOPID")._(AANVKOPID);
			_KARBARCODE = Index("KARBARCODE")._(KARBARCODE);

		}
		#endregion

	}
}
