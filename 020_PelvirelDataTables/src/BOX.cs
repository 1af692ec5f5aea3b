using System;
using Pelvirel;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Data.SqlServer;
using Pelvirel.Dictionary;
using Pelvirel.Logging;
using Pelvirel.Permissions;
using Pelvirel.Visuals;
using Pelvirel.Lists;
using Pelvirel.Utils;
using Pelvirel.Translation;
using Pelvirel.AppEngine;
using Pelvirel.Rules;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// A strongly-typed decorator DbTable.
	/// </summary>
	public class BOX : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BOX() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BOX(DbTable decorated) : base(decorated)
		{
		}

		/// <summary>
		/// Sets the DbTable to decorate (again).
		/// </summary>
		/// <remarks>
		/// This method is needed if the call to the constructor was the parameterless constructor.
		/// </remarks>
		/// <param name="decorated">The DbTable to decorate.</param>
		public void SetDecorated(DbTable decorated)
		{
			// Attach the decorated table before using any field.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field BOXCOD.
		/// </summary>
		public string BOXCOD
		{
			// BOXCOD is the string key used by the order and the seek.
			get { return base.FieldGetC("BOXCOD"); }
			set { base.FieldPut("BOXCOD", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BOXTXT.
		/// </summary>
		public string BOXTXT
		{
			get { return base.FieldGetC("BOXTXT"); }
			set { base.FieldPut("BOXTXT", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field PARTSKIP.
		/// </summary>
		public bool PARTSKIP
		{
			// PARTSKIP, BINNENX, MAAKFOTO and DEFAANT are bool columns read through L.
			get { return base.FieldGetL("PARTSKIP"); }
			set { base.FieldPut("PARTSKIP", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field GELEEGD.
		/// </summary>
		public DateTime GELEEGD
		{
			// GELEEGD is a DateTime read through TS.
			get { return base.FieldGetTS("GELEEGD"); }
			set { base.FieldPut("GELEEGD", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BINNENX.
		/// </summary>
		public bool BINNENX
		{
			get { return base.FieldGetL("BINNENX"); }
			set { base.FieldPut("BINNENX", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field MAAKFOTO.
		/// </summary>
		public bool MAAKFOTO
		{
			get { return base.FieldGetL("MAAKFOTO"); }
			set { base.FieldPut("MAAKFOTO", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field DEFAANT.
		/// </summary>
		public bool DEFAANT
		{
			get { return base.FieldGetL("DEFAANT"); }
			set { base.FieldPut("DEFAANT", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field InstellingDebiteur.
		/// </summary>
		public string InstellingDebiteur
		{
			get { return base.FieldGetC("InstellingDebiteur"); }
			set { base.FieldPut("InstellingDebiteur", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field DefaultUniqueCarrierLocation.
		/// </summary>
		public string DefaultUniqueCarrierLocation
		{
			get { return base.FieldGetC("DefaultUniqueCarrierLocation"); }
			set { base.FieldPut("DefaultUniqueCarrierLocation", value); }
		}

		/// <returns>Returns true iff an index exists for property BOXCOD.</returns>
		public bool SetOrderFast_BOXCOD()
		{
			return SetOrderFast("BOXCOD");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="boxcod">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_BOXCOD(SeekString boxcod)
		{
			// The index result is ignored, and the BOXCOD order stays active afterwards.
			SetOrderFast("BOXCOD");
			return SeekIgnoreNullValues(new object[] { "boxcod", boxcod });
		}

	}
}
