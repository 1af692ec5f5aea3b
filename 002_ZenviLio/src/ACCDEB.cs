/*
 * Declares the ACCDEB table. InitFields creates five fields, and InitIndexes builds two
 * single-field B-tree indexes, on DEBNR and on ACCDATE.
 */
using System;
using System.Buffers.Binary;
using System.Linq.Expressions;
using System.Reflection.Emit;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;



namespace ZenviLio
{
	/// <summary>Debiteurenrecord.</summary>
	public class ACCDEB : Table
	{

		#region Fields

		/// <summary>Debiteurnr.</summary>
		public FieldString DEBNR;

		/// <summary>Bedrijfsnaam</summary>
		public FieldString NAAM;

		/// <summary>Landcode</summary>
		public FieldString LANDCOD;

		/// <summary>Gebruikersgroep</summary>
		public FieldInteger USERGROEP;

		/// <summary>Accreditatiedatum</summary>
		public FieldDateTime ACCDATE;
		#endregion

		#region Indexes

		/// <summary>Item</summary>
		public IndexBTree _DEBNR;

		/// <summary>Item</summary>
		public IndexBTree _ACCDATE;
		#endregion

		#region Constructors


		/// <summary>Debiteurenrecord.</summary>
		public ACCDEB() : base()
		{
			Name = "ACCDEB";
            // Of the tables in this document, only ACCDEB calls AddVersion, and it does so in the
            // constructor right after Name is set.
            AddVersion();
        }
		#endregion

		#region Overrides

		public override void InitFields()
		{

			DEBNR = String("DEBNR", 6);
			NAAM = String("NAAM", 50);
			LANDCOD = String("LANDCOD", 6);
			USERGROEP = Integer("USERGROEP");
			ACCDATE = DateTime("ACCDATE");

		}

		public override void InitIndexes()
		{
			_DEBNR = Index("DEBNR")._(DEBNR);
			// ACCDATE is indexed on its own, so rows can be ordered by that date without involving
			// DEBNR.
			_ACCDATE = Index("ACCDATE")._(ACCDATE);

		}
		#endregion

	}
}
