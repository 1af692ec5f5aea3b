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
	public class BOEKETSCANPROCES : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BOEKETSCANPROCES() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BOEKETSCANPROCES(DbTable decorated) : base(decorated)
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
			// Attach the table first. Every accessor below depends on it.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field OMSCHRIJVING.
		/// </summary>
		public string OMSCHRIJVING
		{
			get { return base.FieldGetC("OMSCHRIJVING"); }
			set { base.FieldPut("OMSCHRIJVING", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field VOLGORDE.
		/// </summary>
		public short VOLGORDE
		{
			// VOLGORDE is a short (SI) and the indexed field. Seek_VOLGORDE takes a short to
			// match, so values above 32767 cannot be passed.
			get { return base.FieldGetSI("VOLGORDE"); }
			set { base.FieldPut("VOLGORDE", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field PROCES.
		/// </summary>
		public short PROCES
		{
			// PROCES is also a short, while CODE below is an int.
			get { return base.FieldGetSI("PROCES"); }
			set { base.FieldPut("PROCES", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field CODE.
		/// </summary>
		public int CODE
		{
			get { return base.FieldGetI("CODE"); }
			set { base.FieldPut("CODE", value); }
		}

		/// <returns>Returns true iff an index exists for property VOLGORDE.</returns>
		public bool SetOrderFast_VOLGORDE()
		{
			return SetOrderFast("VOLGORDE");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="volgorde">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_VOLGORDE(short volgorde)
		{
			// Sets VOLGORDE order before the seek. The order stays active for later navigation.
			SetOrderFast("VOLGORDE");
			// The short value is boxed in the pair array together with its lowercase name.
			return SeekIgnoreNullValues(new object[] { "volgorde", volgorde });
		}

	}
}
