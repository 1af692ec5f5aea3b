/*
 * Gives typed read and write access to one table's columns through a wrapper around a DbTable.
 * Each property stores via FieldPut and reads via the getter that matches its type. Besides
 * strings, longs, ints and DateTimes, it carries a TimeSpan, a bool and a short column, each with
 * its own getter. Rows are located through the ID order: SetOrderFast_ID switches to it, and
 * Seek_ID switches to it and seeks one id.
 */
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
  public class ACCKlantKlaar : DecoratedDbTable, IStronglyTypedDbTable
  {
    public ACCKlantKlaar() : base(null){}
    public ACCKlantKlaar(DbTable decorated) : base(decorated){}
    
    public void SetDecorated(DbTable decorated)
    {
      Set(decorated);
    }
    
    public long ID
    {
      set { FieldPut("ID", value); }
      get { return FieldGetLI("ID"); }
    }

    public string DebNr
    {
      set { FieldPut("DebNr", value); }
      get { return FieldGetC("DebNr"); }
    }

    public string OrdNr
    {
      set { FieldPut("OrdNr", value); }
      get { return FieldGetC("OrdNr"); }
    }

    public string VoorCod
    {
      set { FieldPut("VoorCod", value); }
      get { return FieldGetC("VoorCod"); }
    }

    /// <summary>
    /// Barcode is held as a long and read with FieldGetLI, not as a string, so leading zeros are
    /// not kept.
    /// </summary>
    public long Barcode
    {
      set { FieldPut("Barcode", value); }
      get { return FieldGetLI("Barcode"); }
    }

    public long VPartijNr
    {
      set { FieldPut("VPartijNr", value); }
      get { return FieldGetLI("VPartijNr"); }
    }

    public string Product
    {
      set { FieldPut("Product", value); }
      get { return FieldGetC("Product"); }
    }

    public string Locatie
    {
      set { FieldPut("Locatie", value); }
      get { return FieldGetC("Locatie"); }
    }

    public int TotaalAantal
    {
      set { FieldPut("TotaalAantal", value); }
      get { return FieldGetI("TotaalAantal"); }
    }

    public string KarLocatie
    {
      set { FieldPut("KarLocatie", value); }
      get { return FieldGetC("KarLocatie"); }
    }

    public int TransportRouteID
    {
      set { FieldPut("TransportRouteID", value); }
      get { return FieldGetI("TransportRouteID"); }
    }

    /// <summary>
    /// A TimeSpan column read with FieldGetT; the setter passes the TimeSpan to FieldPut as it is.
    /// </summary>
    public System.TimeSpan TransportRouteVertrek
    {
      set { FieldPut("TransportRouteVertrek", value); }
      get { return FieldGetT("TransportRouteVertrek"); }
    }

    public System.DateTime BPIScanTijd
    {
      set { FieldPut("BPIScanTijd", value); }
      get { return FieldGetTS("BPIScanTijd"); }
    }

    public System.DateTime KlantKlaarTijdstip
    {
      set { FieldPut("KlantKlaarTijdstip", value); }
      get { return FieldGetTS("KlantKlaarTijdstip"); }
    }

    public string KlantKlaarUser
    {
      set { FieldPut("KlantKlaarUser", value); }
      get { return FieldGetC("KlantKlaarUser"); }
    }

    public System.DateTime AfhandelTijdstip
    {
      set { FieldPut("AfhandelTijdstip", value); }
      get { return FieldGetTS("AfhandelTijdstip"); }
    }

    public string AfhandelUser
    {
      set { FieldPut("AfhandelUser", value); }
      get { return FieldGetC("AfhandelUser"); }
    }

    /// <summary>
    /// The bool is read with FieldGetL, the same getter the other tables use for their bool
    /// columns.
    /// </summary>
    public bool Afgehandeld
    {
      set { FieldPut("Afgehandeld", value); }
      get { return FieldGetL("Afgehandeld"); }
    }

    /// <summary>
    /// A short column read with FieldGetSI; callers holding an int must cast it explicitly, since
    /// C# does not narrow int to short implicitly.
    /// </summary>
    public short AfhandelActie
    {
      set { FieldPut("AfhandelActie", value); }
      get { return FieldGetSI("AfhandelActie"); }
    }

    public string EmployeeId
    {
      set { FieldPut("EmployeeId", value); }
      get { return FieldGetC("EmployeeId"); }
    }

    public int KiesLijstId
    {
      set { FieldPut("KiesLijstId", value); }
      get { return FieldGetI("KiesLijstId"); }
    }
    public bool SetOrderFast_ID()
    {
      return SetOrderFast("ID");
    }

    /// <summary>
    /// Follows the same pattern as the other ID seeks: the result of setting the order is dropped
    /// and only the seek result is returned.
    /// </summary>
    public bool Seek_ID(long id)
    {
      ((DbTable)this).SetOrderFast("ID");
      return SeekIgnoreNullValues("id", id);
    }
  }
