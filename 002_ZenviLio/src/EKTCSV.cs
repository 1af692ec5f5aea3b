/*
 * Declares the EKTCSV table, keyed by the short integer CODE through a single B-tree index, with a
 * memo HEADER and short text columns.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EKTCSV : Table
{
  #region Fields

  public FieldShort CODE; 
  public FieldString OMSCHRIJVING; 
  public FieldMemo HEADER; 
  public FieldString FileExtension; 
  public FieldString Seperator; 
  public FieldString DecimalSeperator; 
  public FieldString DefaultFileName; 

  #endregion

  #region Indexes

  public IndexBTree _CODE; 

  #endregion

  #region Relations

  #endregion

  public EKTCSV()
  {
    Name = "EKTCSV";
  }

  public override void InitFields()
  {
    CODE = Short("CODE");
    OMSCHRIJVING = String("OMSCHRIJVING", 30);
    HEADER = Memo("HEADER");
    FileExtension = String("FileExtension", 10);
    // Seperator and DecimalSeperator are each limited to one character, so a longer value cannot
    // fit either column.
    Seperator = String("Seperator", 1);
    DecimalSeperator = String("DecimalSeperator", 1);
    DefaultFileName = String("DefaultFileName", 30);
  }

  public override void InitIndexes()
  {
    _CODE = Index("CODE").At(CODE);
  }
}
