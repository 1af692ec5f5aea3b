using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
	/// <summary>
	/// Class for handling rows in table WmsKarLaagProduct
	/// </summary>

	public class WmsKarLaagProduct : DecoratedDbTable, IStronglyTypedDbTable {

		#region Constructors

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		public WmsKarLaagProduct () : base(null)
		{
		} // default constructor

		/// <summary>
		/// Constructor. Sets the DbTable that handles all calls.
		/// </summary>
		/// <param name="decorated">The DbTable that needs to be wrapped</param>
		public WmsKarLaagProduct (DbTable decorated) : base(decorated)
		{
		}// default constructor

		/// <summary>
		/// Sets the decorated. Do not use unless from within an overriden Constructor
		/// </summary>
		/// <param name="decorated">The decorated to set</param>
		public void SetDecorated (DbTable decorated)
		{
			// Swaps the wrapped table in place, so every later field read, write and seek on this
			// wrapper goes to the new table.
			base.Set(decorated);
		}// SetDecorated

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// Record ID      
		/// </summary>
		public long ID // ID
		{ 
			set { FieldPut("ID", value); }
			// The getter and setter must name the same column; a typo here compiles fine and only
			// fails when the field is read or written.
			get { return FieldGetLI("ID"); }

		}// ID {}

		/// <summary>
		/// ID voor verwijzing naar karlaag
		/// </summary>
		public long KarLaagId // KarLaagId
		{ 
			set { FieldPut("KarLaagId", value); }
			get { return FieldGetLI("KarLaagId"); }

		}// KarLaagId {}

		/// <summary>
		/// Breedte van het producat in meters
		/// </summary>
		public double Breedte // Breedte
		{ 
			set { FieldPut("Breedte", value); }
			// Read as a float column, so a dimension written through the setter may not return
			// bit-for-bit equal when read back.
			get { return FieldGetF("Breedte"); }

		}// Breedte {}

		/// <summary>
		/// Hoogte van het product in meters
		/// </summary>
		public double Hoogte // Hoogte
		{ 
			set { FieldPut("Hoogte", value); }
			get { return FieldGetF("Hoogte"); }

		}// Hoogte {}

		/// <summary>
		/// Lengte van het product in meters
		/// </summary>
		public double Lengte // Lengte
		{ 
			set { FieldPut("Lengte", value); }
			get { return FieldGetF("Lengte"); }

		}// Lengte {}

		/// <summary>
		/// Kan het product gekanteld worden
		/// </summary>
		public bool IsTeKantelen // IsTeKantelen
		{ 
			set { FieldPut("IsTeKantelen", value); }
			// Boolean columns use the L getter; all bool properties in these wrappers follow that
			// pattern.
			get { return FieldGetL("IsTeKantelen"); }

		}// IsTeKantelen {}

		/// <summary>
		/// Aantal kolli per gevraagd product
		/// </summary>
		public int Kolli // Kolli
		{ 
			set { FieldPut("Kolli", value); }
			get { return FieldGetI("Kolli"); }

		}// Kolli {}

		/// <summary>
		/// Gaat dit product ondeproop
		/// </summary>
		public bool OnderOp // OnderOp
		{ 
			set { FieldPut("OnderOp", value); }
			get { return FieldGetL("OnderOp"); }

		}// OnderOp {}

		/// <summary>
		/// Doosid
		/// </summary>
		public string DoosId // DoosId
		{ 
			set { FieldPut("DoosId", value); }
			get { return FieldGetC("DoosId"); }

		}// DoosId {}

		/// <summary>
		/// Hoe heet het product 
		/// </summary>
		public string ProductNaam // ProductNaam
		{ 
			set { FieldPut("ProductNaam", value); }
			get { return FieldGetC("ProductNaam"); }

		}// ProductNaam {}

		/// <summary>
		/// Hoogte van het gestapeld zijn in doosjes (bj, 7 per ladingdrager)
		/// </summary>
		public int HoogteStapelen // HoogteStapelen
		{ 
			// Whole count of stacked boxes, unlike the dimension properties above, which are
			// doubles.
			set { FieldPut("HoogteStapelen", value); }
			get { return FieldGetI("HoogteStapelen"); }

		}// HoogteStapelen {}

		/// <summary>
		/// hoe wordt het doosje gedraaid en gelegd (voor plaatsen op de pallet, berekeningen in helpersass)
		/// </summary>
		public int Draaing // Draaing
		{ 
			set { FieldPut("Draaing", value); }
			get { return FieldGetI("Draaing"); }

		}// Draaing {}

		/// <summary>
		/// lengte van het product als het op creat van ladingdrager wordt gestapeld (moet altijd <= ladingdrager length zijn) (berekening wordt in helperclass gedaan) (uitgebreider voorbeeld in wms configuratie client)
		/// </summary>
		public int StapelLengte // StapelLengte
		{ 
			// The Stapel dimensions are ints while Breedte, Hoogte and Lengte are doubles, so they
			// are stored as whole numbers.
			set { FieldPut("StapelLengte", value); }
			get { return FieldGetI("StapelLengte"); }

		}// StapelLengte {}

		/// <summary>
		/// hoogte van het product als het op creat van ladingdrager wordt gestapeld (moet altijd <= ladingdrager width zijn) (berekening wordt in helperclass gedaan) (uitgebreider voorbeeld in wms configuratie client)
		/// </summary>
		public int StapelHoogte // StapelHoogte
		{ 
			set { FieldPut("StapelHoogte", value); }
			get { return FieldGetI("StapelHoogte"); }

		}// StapelHoogte {}

		/// <summary>
		/// breedte van het product als het op creat van ladingdrager wordt gestapeld (moet altijd <= ladingdrager height zijn) (berekening wordt in helperclass gedaan) (uitgebreider voorbeeld in wms configuratie client)
		/// </summary>
		public int StapelBreedte // StapelBreedte
		{ 
			set { FieldPut("StapelBreedte", value); }
			get { return FieldGetI("StapelBreedte"); }

		}// StapelBreedte {}

		/// <summary>
		/// ID naar welke bestelling dit product hoort
		/// </summary>
		public long BestelId // BestelId
		{ 
			set { FieldPut("BestelId", value); }
			get { return FieldGetLI("BestelId"); }

		}// BestelId {}

		/// <summary>
		/// Is ladingdrager hele of halve lege
		/// </summary>
		public bool InDoos // InDoos
		{ 
			set { FieldPut("InDoos", value); }
			get { return FieldGetL("InDoos"); }

		}// InDoos {}

		/// <summary>
		/// Verdeeltype id kopieren van de wmskarlaag bij het aanmaken van het product.
		/// </summary>
		public int VerdeelTypeId // VerdeelTypeId
		{ 
			set { FieldPut("VerdeelTypeId", value); }
			get { return FieldGetI("VerdeelTypeId"); }

		}// VerdeelTypeId {}

		/// <summary>
		/// Aantal has no summary; it is an int column separate from Kolli.
		/// </summary>
		public int Aantal // Aantal
		{ 
			set { FieldPut("Aantal", value); }
			get { return FieldGetI("Aantal"); }

		}// Aantal {}

		/// <summary>
		/// De volume die het product inneemt
		/// </summary>
		public double Volume // Volume
		{ 
			set { FieldPut("Volume", value); }
			get { return FieldGetF("Volume"); }

		}// Volume {}

		/// <summary>
		/// Indien deze waarde een waarde van 0 heeft wordt er vanuit gegeaan dat het product zelf op de laag stond. Hoe hoger (nummer wijst naar een ander wmsklantorderkarproduct) voor het aantal producten uit welk product dit product staat.
		/// </summary>
		public long LigtOpBestelID // LigtOpBestelID
		{ 
			// A value of 0 means the product stands on the layer itself; any other value points to
			// another product record.
			set { FieldPut("LigtOpBestelID", value); }
			get { return FieldGetLI("LigtOpBestelID"); }

		}// LigtOpBestelID {}

		/// <summary>
		/// Hoe gaan deze op elkaar op volgorde
		/// </summary>
		public int ProductVolgorde // ProductVolgorde
		{ 
			set { FieldPut("ProductVolgorde", value); }
			get { return FieldGetI("ProductVolgorde"); }

		}// ProductVolgorde {}

		#endregion Properties

		#region Seek'ers
		/// <summary>
		/// SetOrderFast _ID.
		/// </summary>
		public bool SetOrderFast_ID ()
		{
			return SetOrderFast("ID");
		} // SetOrderFast _ID

		/// <summary>
		/// SetOrderFast _KarLaagId.
		/// </summary>
		public bool SetOrderFast_KarLaagId ()
		{
			return SetOrderFast("KarLaagId");
		} // SetOrderFast _KarLaagId

		/// <summary>
		/// SetOrderFast _BestelId.
		/// </summary>
		public bool SetOrderFast_BestelId ()
		{
			return SetOrderFast("BestelId");
		} // SetOrderFast _BestelId

		/// <summary>
		/// Seek _ ID.
		/// </summary>
		public bool Seek_ID (long id)
		{
			// The order must be set before seeking, because the seek uses whichever index is
			// active; the bool that SetOrderFast returns is ignored here.
			SetOrderFast("ID");
			// The key name is passed in lower case while the order uses the mixed-case column
			// name, so the seek layer has to accept either spelling.
			return SeekIgnoreNullValues("id", id);
		}// Seek _ ID

		/// <summary>
		/// Seek _Karlaag ID.
		/// </summary>
		public bool Seek_KarLaagId (long karlaagid)
		{
			SetOrderFast("KarLaagId");
			// After this call the active order stays on KarLaagId, so any later sequential read
			// follows this index.
			return SeekIgnoreNullValues("karlaagid", karlaagid);
		}// Seek _Karlaag ID

		/// <summary>
		/// Seek _Bestel ID.
		/// </summary>
		public bool Seek_BestelId (long bestelid)
		{
			SetOrderFast("BestelId");
			// Same pattern as the other seeks: the index is switched first, then the lookup runs
			// against it.
			return SeekIgnoreNullValues("bestelid", bestelid);
		}// Seek _Bestel ID
		#endregion

	} // class WmsKarLaagProduct
} // namespace Pelvirel.Data.Tables
