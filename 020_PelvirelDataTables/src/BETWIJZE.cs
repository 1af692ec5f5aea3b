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
	public class BETWIJZE : DecoratedDbTable, IStronglyTypedDbTable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <remarks>
		/// If this constructor is used, subsequently call the method SetDecorated with 
		/// parameter the correct decorated DbTable.
		/// </remarks>
		public BETWIJZE() : base(null)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="decorated">The DbTable to decorate.</param>
		public BETWIJZE(DbTable decorated) : base(decorated)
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
			// Must be called before use when the parameterless constructor was chosen.
			base.Set(decorated);
		}


		/// <summary>
		/// Gets or sets the value of the field BETCODE.
		/// </summary>
		public string BETCODE
		{
			// BETCODE is the string key. Seek_BETCODE and SetOrderFast_BETCODE use the same name.
			get { return base.FieldGetC("BETCODE"); }
			set { base.FieldPut("BETCODE", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BETWIJZE.
		/// </summary>
		public string BETWIJZE_
		{
			// The property carries a trailing underscore because C# forbids a member named like
			// its enclosing class BETWIJZE. The column name in the literal keeps no underscore.
			get { return base.FieldGetC("BETWIJZE"); }
			set { base.FieldPut("BETWIJZE", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field REKENING.
		/// </summary>
		public string REKENING
		{
			get { return base.FieldGetC("REKENING"); }
			set { base.FieldPut("REKENING", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BOEKHNR.
		/// </summary>
		public string BOEKHNR
		{
			get { return base.FieldGetC("BOEKHNR"); }
			set { base.FieldPut("BOEKHNR", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field GLOBEPERC.
		/// </summary>
		public double GLOBEPERC
		{
			// GLOBEPERC is a double percentage column. It is kept next to GLBPERCREK, a string
			// column.
			get { return base.FieldGetF("GLOBEPERC"); }
			set { base.FieldPut("GLOBEPERC", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field GLBPERCREK.
		/// </summary>
		public string GLBPERCREK
		{
			get { return base.FieldGetC("GLBPERCREK"); }
			set { base.FieldPut("GLBPERCREK", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field USEREGKAS.
		/// </summary>
		public bool USEREGKAS
		{
			// Flags here are read through L as bool. USEREGKAS also has its own index and seek.
			get { return base.FieldGetL("USEREGKAS"); }
			set { base.FieldPut("USEREGKAS", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field IsPinBetaling.
		/// </summary>
		public bool IsPinBetaling
		{
			// IsPinBetaling, IsContanteBetaling and IsOpRekening are independent bool columns.
			// Nothing in this wrapper keeps them mutually exclusive.
			get { return base.FieldGetL("IsPinBetaling"); }
			set { base.FieldPut("IsPinBetaling", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field IsContanteBetaling.
		/// </summary>
		public bool IsContanteBetaling
		{
			get { return base.FieldGetL("IsContanteBetaling"); }
			set { base.FieldPut("IsContanteBetaling", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field IsOpRekening.
		/// </summary>
		public bool IsOpRekening
		{
			get { return base.FieldGetL("IsOpRekening"); }
			set { base.FieldPut("IsOpRekening", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field ToonAlsSelectie.
		/// </summary>
		public bool ToonAlsSelectie
		{
			get { return base.FieldGetL("ToonAlsSelectie"); }
			set { base.FieldPut("ToonAlsSelectie", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field ToonBetalingNummer.
		/// </summary>
		public bool ToonBetalingNummer
		{
			get { return base.FieldGetL("ToonBetalingNummer"); }
			set { base.FieldPut("ToonBetalingNummer", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field AfwijkendeBetaalKeuze.
		/// </summary>
		public bool AfwijkendeBetaalKeuze
		{
			get { return base.FieldGetL("AfwijkendeBetaalKeuze"); }
			set { base.FieldPut("AfwijkendeBetaalKeuze", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field ToonAlsKnopInBetalingenScherm.
		/// </summary>
		public bool ToonAlsKnopInBetalingenScherm
		{
			get { return base.FieldGetL("ToonAlsKnopInBetalingenScherm"); }
			set { base.FieldPut("ToonAlsKnopInBetalingenScherm", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field BlokkerenVoorBoekhoudExport.
		/// </summary>
		public bool BlokkerenVoorBoekhoudExport
		{
			get { return base.FieldGetL("BlokkerenVoorBoekhoudExport"); }
			set { base.FieldPut("BlokkerenVoorBoekhoudExport", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field Sneltoets.
		/// </summary>
		public int Sneltoets
		{
			// Sneltoets is an int column, unlike the surrounding bool flags.
			get { return base.FieldGetI("Sneltoets"); }
			set { base.FieldPut("Sneltoets", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field ExportAnalyticalRow.
		/// </summary>
		public bool ExportAnalyticalRow
		{
			get { return base.FieldGetL("ExportAnalyticalRow"); }
			set { base.FieldPut("ExportAnalyticalRow", value); }
		}

		/// <summary>
		/// Gets or sets the value of the field TriggersInvoiceCopyEmail.
		/// </summary>
		public bool TriggersInvoiceCopyEmail
		{
			get { return base.FieldGetL("TriggersInvoiceCopyEmail"); }
			set { base.FieldPut("TriggersInvoiceCopyEmail", value); }
		}

		/// <returns>Returns true iff an index exists for property BETCODE.</returns>
		public bool SetOrderFast_BETCODE()
		{
			return SetOrderFast("BETCODE");
		}

		/// <returns>Returns true iff an index exists for property USEREGKAS.</returns>
		public bool SetOrderFast_USEREGKAS()
		{
			// Ordering on a bool column gives an index with only two key values, so a seek on it
			// lands on the first record holding that value.
			return SetOrderFast("USEREGKAS");
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="betcode">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_BETCODE(SeekString betcode)
		{
			SetOrderFast("BETCODE");
			// The BETCODE value is wrapped as a SeekString, so the key is matched by SeekString's
			// own rules.
			return SeekIgnoreNullValues(new object[] { "betcode", betcode });
		}

		/// <summary>
		/// Seeks the first record in the result matching.
		/// </summary>
		/// <param name="useregkas">A filter value.</param>
		/// <returns>Whether a first such record exists</returns>
		public bool Seek_USEREGKAS(bool useregkas)
		{
			// Changes the active order to USEREGKAS. Callers that relied on BETCODE order must set
			// it again.
			SetOrderFast("USEREGKAS");
			// A bool is boxed, never null, so this pair is always part of the seek.
			return SeekIgnoreNullValues(new object[] { "useregkas", useregkas });
		}

	}
}
