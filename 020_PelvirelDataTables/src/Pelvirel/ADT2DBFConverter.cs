/*
 * Feeds a table's records to the DBF export in DBFConverter. It supplies DBF-safe field names and
 * a field structure, then walks either every record in index order or only a given list of record
 * numbers or order keys. GetFieldNames must run before GetValues, because it fills
 * VeldenOrigineel, the list of source field names that GetValues reads each record by. GoTop and
 * Next move the table cursor, and Eof reports the table's own end flag, so a record list is
 * finished by forcing the table to EOF.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Pelvirel
{
  /// <summary>
  /// Exports the records of a table to a DBF file.
  /// </summary>
  public class ADT2DBFConverter : DBFConverter
  {
    /// <summary>
    /// Optional subset of source field names; null means every field of the table is exported.
    /// </summary>
    private string[] fieldNames;
    private DbTable table;
    /// <summary>
    /// Source names chosen by GetFieldNames and reused by GetValues, so the value columns line up
    /// with the exported names in order.
    /// </summary>
    private string[] VeldenOrigineel;
    /// <summary>
    /// When set, only these records are exported, in list order, instead of the whole table.
    /// </summary>
    private List<int> recNos = null;
    /// <summary>
    /// True means entries in recNos are key positions in the current index (OrderKeyGoto); false
    /// means physical record numbers (Goto).
    /// </summary>
    private bool recNosAreOrderKeys = false;
    /// <summary>
    /// Index within recNos of the record the table currently stands on.
    /// </summary>
    private int iRecNosElm = 0;

    public ADT2DBFConverter(string filename, DbTable table) : base(filename)
    {
      this.table = table; 
    }
     
    public ADT2DBFConverter(string filename, DbTable table, bool adt) : base(filename, adt)
    {
      this.table = table;
    }

    public ADT2DBFConverter(string filename, DbTable table, string[] fieldNames)
      : base(filename) 
    {
      this.table = table;
      this.fieldNames = fieldNames;
    } 

    public ADT2DBFConverter(string filename, DbTable table, List<int> recNos)
      : base(filename) 
    {
      this.table = table;
      this.recNos = recNos;
    }

    public ADT2DBFConverter(string filename, DbTable table, List<int> recNos, bool recNosAreOrderKeys)
      : base(filename) 
    {
      this.table = table;
      this.recNos = recNos;
      this.recNosAreOrderKeys = recNosAreOrderKeys;
    }

    public override bool Eof()
    {
      return this.table.Eof;
    }

    public override string[] GetFieldNames()
    {
      VeldenOrigineel = fieldNames;
      if (VeldenOrigineel == null)
      {
        // Falls back to every field of the table; FieldName counts from 1, hence the i - 1 array
        // slot.
        VeldenOrigineel = new string[this.table.FCount];
        for (int i = 1; i <= this.table.FCount; i++)
        {
          VeldenOrigineel[i - 1] = this.table.FieldName(i);
        }
      }

      // A fresh set per call, so the same source names always give the same DBF names and
      // suffixes.
      Hashtable dubbelTester = new Hashtable();
      // The size comes from the chosen names, so it matches the field list used by GetFields.
      string[] result = new string[VeldenOrigineel.Length];
      for (int i = 0; i < VeldenOrigineel.Length; i++)
      {
        result[i] = GetFieldName(VeldenOrigineel[i], dubbelTester);
      }
      return result;
    }

    public override AdsField[] GetFields()
    {
      AdsField[] result = (fieldNames != null) ?
        this.table.GetDBStructByFieldNames(fieldNames, true) :
        this.table.GetDBStruct(true, true);

      Hashtable dubbelTester = new Hashtable();

      for (int i = 0; i < result.Length; i++)
      {
        AdsField fldRef = result[i];
        fldRef.FieldName = GetFieldName(fldRef.FieldName, dubbelTester);

        switch (fldRef.FieldType)
        {
          // These timestamp types become 20-character text fields; TIME also becomes text but
          // keeps its length.
          case AdsFieldType.MODTIME:
            fldRef.FieldType = AdsFieldType.CHARACTER;
            fldRef.FieldLen = 20;
            break;
          case AdsFieldType.TIMESTAMP:
            fldRef.FieldType = AdsFieldType.CHARACTER;
            fldRef.FieldLen = 20;
            break;
          case AdsFieldType.TIME:
            fldRef.FieldType = AdsFieldType.CHARACTER;
            break;
          case AdsFieldType.DOUBLE:
            // A double with 2 decimals takes the application-wide decimal count from FsMath; other
            // decimal counts stay unchanged.
            if (fldRef.FieldDec == 2 && FsMath.decimals != 2)
              fldRef.FieldDec = (ushort)FsMath.decimals;
            break;
          case AdsFieldType.INTEGER:
            // mag blijven
            break;
          case AdsFieldType.SHORTINT:
            break;
        }
        result[i] = fldRef;
      }
      return result;
    }

    private string GetFieldName(string fieldNameBase, Hashtable dubbelTester)
    {
      // Names are cut to at most 10 characters: spaces are dropped, the name is cut to 10,
      // trailing underscores are trimmed, and the rest goes through GetStringWithoutSpecialChars.
      string fieldName = FString.SubStr(fieldNameBase.Replace(" ", ""), 0, 10);
      fieldName = FString.GetStringWithoutSpecialChars(fieldName.TrimEnd('_'));

      int i = 0;
      // On a clash the name is cut to 9 characters and a digit is appended: a second CUSTOMERID
      // becomes CUSTOMERI0, and a third becomes CUSTOMERI1. Suffixes 0 to 8 are tried; reaching 9
      // throws.
      while (dubbelTester.ContainsKey(fieldName))
      {
        fieldName = FString.SubStr(fieldName, 0, 9);
        fieldName += i.ToString();
        if (i == 9)
          throw new Exception("Te veel dubbele namen in ADT2DBFConverter (GetFieldName) : " + this.table.Name + " " + fieldName);
        i++;
      }

      dubbelTester.Add(fieldName, null);

      return fieldName;
    }

    public override int GetLength()
    {
      // The number of records the walk visits: the key count of the current index for a full
      // export, or else the list length.
      if (recNos == null)
        return this.table.OrderKeyCount(); 
      else
        return recNos.Count;
    }

    public override object[] GetValues()
    {
      return this.table.GetRecordConvert(VeldenOrigineel);
    }

    public override void GoTop()
    {
      if (recNos == null)
      {
        this.table.GoTop();
      }
      else if (recNos.Count > 0)
      {
        iRecNosElm = 0;
        GotoSelectedRecord(recNos[0]);
      }
      else
      {
        // An empty list exports nothing, so the table is set to EOF at once and Eof ends the loop.
        this.table.SetEof();
      }
    }

    public override void Next()
    {
      if (recNos == null)
      {
        this.table.Skip(1);
      }
      else
      {
        // de recnos laten we vanuit onze state het skippen verzorgen
        iRecNosElm++;
        // Past the last list entry the table is forced to EOF, since its own cursor is not at its
        // end.
        if (recNos.Count > iRecNosElm)
        {
          GotoSelectedRecord(recNos[iRecNosElm]);
        }
        else
        {
          this.table.SetEof();
        }
      }
    }

    private void GotoSelectedRecord(int recordNumber)
    {
      if (recNosAreOrderKeys)
        this.table.OrderKeyGoto(recordNumber);
      else
        this.table.Goto(recordNumber);
    }
  }
}
