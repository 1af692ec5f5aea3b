using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MarkeringSegment : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Without a decorated table the wrapper has nothing to read from until SetDecorated supplies
  /// one.
  /// </summary>
  public MarkeringSegment() : base(null) { }
  public MarkeringSegment(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  public string Code
  {
    get => FieldGetC("Code");
    set => FieldPut("Code", value);
  }

  public string Omschrijving
  {
    get => FieldGetC("Omschrijving");
    set => FieldPut("Omschrijving", value);
  }

  /// <summary>
  /// Read as an integer.
  /// </summary>
  public int kleur
  {
    get => FieldGetI("kleur");
    set => FieldPut("kleur", value);
  }

  public int DagenSchema
  {
    get => FieldGetI("DagenSchema");
    set => FieldPut("DagenSchema", value);
  }

  public bool Navigatie
  {
    get => FieldGetL("Navigatie");
    set => FieldPut("Navigatie", value);
  }

  public bool Filter
  {
    get => FieldGetL("Filter");
    set => FieldPut("Filter", value);
  }

  public int ResourceOmschrijvingID
  {
    get => FieldGetI("ResourceOmschrijvingID");
    set => FieldPut("ResourceOmschrijvingID", value);
  }

  /// <summary>
  /// Short integer, so values outside the Int16 range cannot be stored.
  /// </summary>
  public short SORTERING
  {
    get => FieldGetSI("SORTERING");
    set => FieldPut("SORTERING", value);
  }

  public int KleurTextID
  {
    get => FieldGetI("KleurTextID");
    set => FieldPut("KleurTextID", value);
  }

/// <summary>
/// Set order alphabetically on Code.
/// Primary index: Code -- A Primary key field
/// A primary key field with key - One Word - Unique - Dup Not Allowed.
/// </summary>
  public bool SetOrderFast_Code()
  {
    return SetOrderFast("Code");
  }

/// <summary>
/// Primary index: Code -- A Primary key field
/// </summary>
public bool Seek_Code(SeekString code)
{
  // Code is the unique key, so at most one segment matches a given code.
  this.SetOrderFast("Code");
  return SeekIgnoreNullValues("code", code);
}


}
