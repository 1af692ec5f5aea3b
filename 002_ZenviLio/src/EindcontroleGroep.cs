/*
 * Declares the EindcontroleGroep table: an integer ID indexed by one B-tree and a text
 * Omschrijving column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EindcontroleGroep : Table<EindcontroleGroep>
{
  #region Fields

  public FieldInteger ID; 
  public FieldString Omschrijving; 

  /// <summary>
  /// Public constant used as the Omschrijving length in InitFields, so callers can check text
  /// against the same limit.
  /// </summary>
  public const int OMSCHRIJVINGLENGTH = 50;
  #endregion

  #region Indexes

  public IndexBTree _ID; 

  #endregion

  #region Relations

  #endregion

  public EindcontroleGroep()
  {
    Name = "EindcontroleGroep";
  }

  public override void InitFields()
  {
    ID = Integer("ID");
    Omschrijving = String("Omschrijving", OMSCHRIJVINGLENGTH);
  }

  public override void InitIndexes()
  {
    _ID = Index("ID").At(ID);
  }
}
