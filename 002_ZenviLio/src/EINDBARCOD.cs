/*
 * Declares the EINDBARCOD table's columns and two B-tree indexes, one on BARCODE and one composite
 * on IDTYPE then ID.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EINDBARCOD : Table
{
  #region Fields

  public FieldString BARCODE; 
  public FieldBoolean GESCAND; 
  public FieldInteger VETYPE; 
  public FieldInteger IDTYPE; 
  public FieldLong ID; 
  public FieldInteger AANTAL; 
  public FieldString SCANUSER; 
  public FieldDateTime SCANTIME; 
  public FieldInteger SCANAANT; // aantal scans 

  #endregion

  #region Indexes

  public IndexBTree _BARCODE; 
  public IndexBTree _ID; 

  #endregion

  #region Relations

  #endregion

  public EINDBARCOD()
  {
    Name = "EINDBARCOD";
    // The export-debug setting is switched on in the constructor, so it holds for every instance
    // of this table type.
    SetExportDebug(true);
  }

  public override void InitFields()
  {
    BARCODE = String("BARCODE", 30);
    GESCAND = Boolean("GESCAND");
    VETYPE = Integer("VETYPE");
    IDTYPE = Integer("IDTYPE");
    ID = Long("ID");
    AANTAL = Integer("AANTAL");
    SCANUSER = String("SCANUSER", 6);
    SCANTIME = DateTime("SCANTIME");
    SCANAANT = Integer("SCANAANT"); // aantal scans 

  }

  public override void InitIndexes()
  {
    _BARCODE = Index("BARCODE").At(BARCODE);
    // ID is keyed after IDTYPE, so equal ID values under different IDTYPE values give separate
    // entries.
    _ID = Index("ID").At(IDTYPE).At(ID);
  }
}
