using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MATREG : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Without a decorated table the wrapper has nothing to read from until SetDecorated supplies
  /// one.
  /// </summary>
  public MATREG() : base(null) { }
  public MATREG(DbTable decorated) : base(decorated) { }

  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  public int VERPMATID
  {
    get => FieldGetI("VERPMATID");
    set => FieldPut("VERPMATID", value);
  }

  public long BESTPARTNR
  {
    get => FieldGetLI("BESTPARTNR");
    set => FieldPut("BESTPARTNR", value);
  }

  /// <summary>
  /// Barcodes are held as 64-bit integers, so any leading zeros are not kept.
  /// </summary>
  public long BARCODE
  {
    get => FieldGetLI("BARCODE");
    set => FieldPut("BARCODE", value);
  }

  public double GRAM
  {
    get => FieldGetF("GRAM");
    set => FieldPut("GRAM", value);
  }

/// <summary>
/// Set order alphabetically on BESTPARTNR.
/// Index op BESTPARTNR Niet Uniek: BESTPARTNR
/// </summary>
  public bool SetOrderFast_BESTPARTNR()
  {
    return SetOrderFast("BESTPARTNR");
  }

/// <summary>
/// Set order alphabetically on BARCODE.
/// BARCODE : A non-unique (no dups) index
/// </summary>
  public bool SetOrderFast_BARCODE()
  {
    return SetOrderFast("BARCODE");
  }

/// <summary>
/// Set order alphabetically on VERPMATID.
/// Primary key: VERPMATID -- A Primary key field
/// A primary key field with key - One Word - Unique - Dup Not Allowed.
/// </summary>
  public bool SetOrderFast_VERPMATID()
  {
    return SetOrderFast("VERPMATID");
  }

/// <summary>
/// Index op BESTPARTNR Niet Uniek: BESTPARTNR
/// </summary>
public bool Seek_BESTPARTNR(long bestpartnr, int? verpmatid = null)
{
  // BESTPARTNR is not unique; passing verpmatid narrows the match to one registration.
  this.SetOrderFast("BESTPARTNR");
  return SeekIgnoreNullValues("bestpartnr", bestpartnr, "verpmatid", verpmatid);
}


/// <summary>
/// BARCODE : A non-unique (no dups) index
/// </summary>
public bool Seek_BARCODE(long barcode, int? verpmatid = null)
{
  // Leaving verpmatid null seeks on the barcode alone and lands on the first matching record.
  this.SetOrderFast("BARCODE");
  return SeekIgnoreNullValues("barcode", barcode, "verpmatid", verpmatid);
}


/// <summary>
/// Primary key: VERPMATID -- A Primary key field
/// </summary>
public bool Seek_VERPMATID(int verpmatid)
{
  this.SetOrderFast("VERPMATID");
  return SeekIgnoreNullValues("verpmatid", verpmatid);
}


/// <summary>
/// Same GRAM column as the GRAM property, but writes go through FieldPutF with 5 as an extra
/// argument instead of a plain FieldPut.
/// </summary>
public double GRAM_F
{
  get => FieldGetF("GRAM");
  set => FieldPutF("GRAM", value, 5);
}
}
