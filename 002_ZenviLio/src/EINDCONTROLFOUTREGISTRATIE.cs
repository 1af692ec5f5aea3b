/*
 * Declares the EINDCONTROLFOUTREGISTRATIE table: thirteen columns, a primary key on Id and one
 * B-tree index on that same column. InitFields builds the columns, and both GetPrimaryKey and
 * InitIndexes reuse the Id field it created.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EINDCONTROLFOUTREGISTRATIE : Table
{
  #region Fields

  public FieldLong Id; 
  public FieldString USERID; 
  public FieldString ORDNR; 
  public FieldString DEBNR; 
  public FieldDateTime CONTROLEDATUM; 
  public FieldString Artikelomschrijving; 

  public FieldString PDAVerkoperCode; 
  public FieldString PDAVerkoperNaam; 

  public FieldString PickerVerkoperCode; 
  public FieldString PickerVerkoperNaam;

  public FieldString ArtikelNummer;

  public FieldString AfboekUserId;
  public FieldString AfboekUserName;

  #endregion

  #region Indexes

  public IndexBTree _Id; 

  #endregion

  #region Relations

  #endregion

  public EINDCONTROLFOUTREGISTRATIE()
  {
    Name = "EINDCONTROLFOUTREGISTRATIE";
  }

  /// <summary>
  /// Returns a new one-element array holding the Id field on each call; because it reads the
  /// member, the entry is null if Id has not yet been assigned.
  /// </summary>
  public override Field[] GetPrimaryKey() => [Id];

  public override void InitFields()
  {
    // Id is the only Long column here and the only call with a named length argument.
    Id = Long("Id", length: 272);
    USERID = String("USERID", 6);
    PDAVerkoperCode = String("PDAVerkoperCode", 6);
    PDAVerkoperNaam = String("PDAVerkoperNaam", 30);
    PickerVerkoperCode = String("PickerVerkoperCode", 6);
    PickerVerkoperNaam = String("PickerVerkoperNaam", 30);
    CONTROLEDATUM = DateTime("CONTROLEDATUM");
    Artikelomschrijving = String("Artikelomschrijving", 30);
    DEBNR = String("DEBNR", 6);
    ORDNR = String("ORDNR", 6);
    ArtikelNummer = String("ArtikelNummer", 10);
    AfboekUserId = String("AfboekUserId", 8);
    AfboekUserName = String("AfboekUserName", 30);
  }

  public override void InitIndexes()
  {
    _Id = Index("Id").At(Id);
  }
}
