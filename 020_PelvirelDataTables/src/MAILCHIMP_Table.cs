/*
 * Gives typed access to a customer mailing record by wrapping a DbTable. Each property reads its
 * column through a getter matched to the column type and writes it through FieldPut, both on the
 * wrapped table's current record. The wrapped table comes from a constructor or from SetDecorated.
 * The parameterless constructor passes null to the base, so an object made that way gets its table
 * only through SetDecorated. Both seek methods switch the order to DEBNR or MCEMAIL before
 * searching, and the order stays changed after the seek.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MAILCHIMP : DecoratedDbTable, IStronglyTypedDbTable
{
  public MAILCHIMP() : base(null) { }
  public MAILCHIMP(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  public string DEBNR
  {
    get => FieldGetC("DEBNR");
    set => FieldPut("DEBNR", value);
  }

  /// <summary>
  /// Read as a short, the same type as ID in the MCAANHEF table, so a value can go to
  /// MCAANHEF.Seek_ID without a cast.
  /// </summary>
  public short MCAANHEF
  {
    get => FieldGetSI("MCAANHEF");
    set => FieldPut("MCAANHEF", value);
  }

  public string MCVOORNAAM
  {
    get => FieldGetC("MCVOORNAAM");
    set => FieldPut("MCVOORNAAM", value);
  }

  public string MCACHTERNM
  {
    get => FieldGetC("MCACHTERNM");
    set => FieldPut("MCACHTERNM", value);
  }

  /// <summary>
  /// Read with FieldGetD, the date getter, while timestamp columns in other tables use FieldGetTS;
  /// changing this column's type means changing this getter too.
  /// </summary>
  public DateTime MCGEBOORTE
  {
    get => FieldGetD("MCGEBOORTE");
    set => FieldPut("MCGEBOORTE", value);
  }

  public string MCCULTURE
  {
    get => FieldGetC("MCCULTURE");
    set => FieldPut("MCCULTURE", value);
  }

  public string MCEMAIL
  {
    get => FieldGetC("MCEMAIL");
    set => FieldPut("MCEMAIL", value);
  }

  public string BEDRIJF
  {
    get => FieldGetC("BEDRIJF");
    set => FieldPut("BEDRIJF", value);
  }

  public string GESLACHT
  {
    get => FieldGetC("GESLACHT");
    set => FieldPut("GESLACHT", value);
  }

  public string POSTCODE
  {
    get => FieldGetC("POSTCODE");
    set => FieldPut("POSTCODE", value);
  }

  public string STAD
  {
    get => FieldGetC("STAD");
    set => FieldPut("STAD", value);
  }

  public string LAND
  {
    get => FieldGetC("LAND");
    set => FieldPut("LAND", value);
  }

  public string STRAAT
  {
    get => FieldGetC("STRAAT");
    set => FieldPut("STRAAT", value);
  }

  public string BRANCHCOD
  {
    get => FieldGetC("BRANCHCOD");
    set => FieldPut("BRANCHCOD", value);
  }

  public bool HFDKLANT
  {
    get => FieldGetL("HFDKLANT");
    set => FieldPut("HFDKLANT", value);
  }

/// <summary>
/// Set order alphabetically on DEBNR.
/// Primary key: DEBNR -- A Primary key field
/// A primary key field with key - One Word - Unique - Dup Not Allowed.
/// </summary>
  public bool SetOrderFast_DEBNR()
  {
    return SetOrderFast("DEBNR");
  }

/// <summary>
/// Set order alphabetically on MCEMAIL.
/// MCEMAIL
/// </summary>
  public bool SetOrderFast_MCEMAIL()
  {
    return SetOrderFast("MCEMAIL");
  }

/// <summary>
/// Primary key: DEBNR -- A Primary key field
/// </summary>
public bool Seek_DEBNR(SeekString debnr)
{
  // Only the result of SeekIgnoreNullValues is returned. The bool from SetOrderFast is discarded,
  // so the seek runs in whatever order is then active.
  this.SetOrderFast("DEBNR");
  return SeekIgnoreNullValues("debnr", debnr);
}


/// <summary>
/// MCEMAIL
/// </summary>
public bool Seek_MCEMAIL(SeekString mcemail)
{
  this.SetOrderFast("MCEMAIL");
  return SeekIgnoreNullValues("mcemail", mcemail);
}


}
