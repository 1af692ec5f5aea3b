using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MiddenPrijzen : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Without a decorated table the wrapper has nothing to read from until SetDecorated supplies
  /// one.
  /// </summary>
  public MiddenPrijzen() : base(null) { }
  public MiddenPrijzen(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  public long ID
  {
    get => FieldGetLI("ID");
    set => FieldPut("ID", value);
  }

  public string ArtikelgroepCode
  {
    get => FieldGetC("ArtikelgroepCode");
    set => FieldPut("ArtikelgroepCode", value);
  }

  public string ArtikelNummer
  {
    get => FieldGetC("ArtikelNummer");
    set => FieldPut("ArtikelNummer", value);
  }

  public short SCode1
  {
    get => FieldGetSI("SCode1");
    set => FieldPut("SCode1", value);
  }

  public int SWaarde
  {
    get => FieldGetI("SWaarde");
    set => FieldPut("SWaarde", value);
  }

  public double TotaalBedrag
  {
    get => FieldGetF("TotaalBedrag");
    set => FieldPut("TotaalBedrag", value);
  }

  public int TotaalAantalStelen
  {
    get => FieldGetI("TotaalAantalStelen");
    set => FieldPut("TotaalAantalStelen", value);
  }

  /// <summary>
  /// Stored separately, not computed from TotaalBedrag and TotaalAantalStelen; for example 120.0
  /// over 400 stems would give 0.30, and writers must keep the two in step.
  /// </summary>
  public double PrijsPerSteel
  {
    get => FieldGetF("PrijsPerSteel");
    set => FieldPut("PrijsPerSteel", value);
  }

  public DateTime DatumMiddenPrijs
  {
    // Read as a date only, so any time part is not returned.
    get => FieldGetD("DatumMiddenPrijs");
    set => FieldPut("DatumMiddenPrijs", value);
  }

  public string VeilCod
  {
    get => FieldGetC("VeilCod");
    set => FieldPut("VeilCod", value);
  }

/// <summary>
/// Set order alphabetically on ID.
/// Primary key: ID -- A Primary key field
/// A primary key field with key - One Word - Unique - Dup Not Allowed.
/// </summary>
  public bool SetOrderFast_ID()
  {
    // ID is the only unique order; the other orders here can hold duplicates.
    return SetOrderFast("ID");
  }

/// <summary>
/// Set order alphabetically on ArtikelgroepCode.
/// Index op ArtikelgroepCode
/// </summary>
  public bool SetOrderFast_ArtikelgroepCode()
  {
    return SetOrderFast("ArtikelgroepCode");
  }

/// <summary>
/// Set order alphabetically on ArtikelNummer.
/// ArtikelNummer : A non-unique (no dups) index
/// </summary>
  public bool SetOrderFast_ArtikelNummer()
  {
    return SetOrderFast("ArtikelNummer");
  }

/// <summary>
/// Set order alphabetically on DatumMiddenPrijs.
/// Index op datum middenprijs
/// </summary>
  public bool SetOrderFast_DatumMiddenPrijs()
  {
    return SetOrderFast("DatumMiddenPrijs");
  }

/// <summary>
/// Primary key: ID -- A Primary key field
/// </summary>
public bool Seek_ID(long id)
{
  this.SetOrderFast("ID");
  return SeekIgnoreNullValues("id", id);
}


/// <summary>
/// Index op ArtikelgroepCode
/// </summary>
public bool Seek_ArtikelgroepCode(SeekString artikelgroepcode)
{
  this.SetOrderFast("ArtikelgroepCode");
  // Several rows can share a group code; the seek positions on the first in that order.
  return SeekIgnoreNullValues("artikelgroepcode", artikelgroepcode);
}


/// <summary>
/// ArtikelNummer : A non-unique (no dups) index
/// </summary>
public bool Seek_ArtikelNummer(SeekString artikelnummer)
{
  this.SetOrderFast("ArtikelNummer");
  return SeekIgnoreNullValues("artikelnummer", artikelnummer);
}


/// <summary>
/// Index op datum middenprijs
/// </summary>
public bool Seek_DatumMiddenPrijs(DateTime datummiddenprijs)
{
  // Matches on a date only; more than one price can share a date.
  this.SetOrderFast("DatumMiddenPrijs");
  return SeekIgnoreNullValues("datummiddenprijs", datummiddenprijs);
}


}
