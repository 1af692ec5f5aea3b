/*
 * Wraps a DbTable so that fields with names longer than ten characters can also be read through a
 * ten-character short name. The constructor walks the table structure, records every full name in
 * a case-insensitive set and maps a generated short name to each long name. Every FieldGet
 * override then passes the requested name through GetFieldName before delegating to the base
 * class.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelvirel.Data.Reporting
{
  public class DbTableReportingAdt : DecoratedDbTable
  {
    public DbTableReportingAdt(Pelvirel.DbTable decorated) : base(decorated)
    {
      // Field initializers run before this body, so both collections already exist here.
      foreach (var meta in DBStruct)
      {
        // Only names longer than ten characters get a short alias, but every name goes into the
        // set.
        if (meta.FieldName.Length > 10)
        {
          _shortNameLookup[GetShortName(meta.FieldName)] = meta.FieldName;
        }
        _fields.Add(meta.FieldName);
      }

    }

    /// <summary>
    /// Keyed by generated short name with the default case-sensitive comparer, unlike the
    /// case-insensitive set below, so a short name must match its case exactly.
    /// </summary>
    private Dictionary<string, string> _shortNameLookup = new Dictionary<string, string>();
    private HashSet<string> _fields = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);


    /// <summary>
    /// Builds the alias from the first nine characters plus one digit, trying 0 through 9 until one
    /// is unused; for example, two long names sharing the prefix OMSCHRIJV get OMSCHRIJV0 and
    /// OMSCHRIJV1.
    /// </summary>
    private string GetShortName(string field)
    {
      if (field.Length <= 10) return field;  // inherited can handle

      // generate another shortname..
      string first9 = field.Substring(0, 9);

      string shortName;
      int x = 0;
      do
      {
        shortName = first9 + (x++);
      } while (x <= 9 && _shortNameLookup.ContainsKey(shortName));

      return shortName;
    }

    private string GetFieldName(string field)
    {
      // Names under ten characters and any real field name, matched case-insensitively, pass
      // through unchanged. Otherwise a ten-character alias such as OMSCHRIJV0 maps back to its
      // full name, and an unknown name is passed on as given.
      if (field.Length < 10 || _fields.Contains(field))
        return field;  // inherited can handle

      string fullName;

      return _shortNameLookup.TryGetValue(field, out fullName) ? fullName : field;
    }


    /// <summary>
    /// Each override only translates the name before delegating; the typed read itself happens in
    /// the base class.
    /// </summary>
    public override string FieldGetC(string cField)
    {
      return base.FieldGetC(GetFieldName(cField));
    }

    public override object FieldGet(string fieldName)
    {
      return base.FieldGet(GetFieldName(fieldName));
    }

    public override Byte[] FieldGetB(string cField)
    {
      return base.FieldGetB(GetFieldName(cField));
    }
    public override UInt32 FieldGetBLength(string cField)
    {
      return base.FieldGetBLength(GetFieldName(cField));
    }


    public override DateTime FieldGetD(string cField)
    {
      return base.FieldGetD(GetFieldName(cField));
    }

    public override AdsFieldEncoding FieldGetCEncoding(string fieldName)
    {
      return base.FieldGetCEncoding(GetFieldName(fieldName));
    }

    public override DateTime FieldGetD_Fast(string cField)
    {
      return base.FieldGetD_Fast(GetFieldName(cField));
    }

    public override double FieldGetF(string cField)
    {
      return base.FieldGetF(GetFieldName(cField));
    }

    public override Guid FieldGetGuid(string cField)
    {
      return base.FieldGetGuid(GetFieldName(cField));
    }

    public override DateTime FieldGetDTime(string datumveld, string tijdveld)
    {
      // The date and time field names are translated independently.
      return base.FieldGetDTime(GetFieldName(datumveld), GetFieldName(tijdveld));
    }

    public override int FieldGetI(string cField)
    {
      return base.FieldGetI(GetFieldName(cField));
    }

    public override bool FieldGetL(string cField)
    {
      return base.FieldGetL(GetFieldName(cField));
    }

    public override long FieldGetLI(string cField)
    {
      return base.FieldGetLI(GetFieldName(cField));
    }

    public override string FieldGetMemo(string cField)
    {
      return base.FieldGetMemo(GetFieldName(cField));
    }

    public override string FieldGetMemo(string cField, uint maxLength)
    {
      return base.FieldGetMemo(GetFieldName(cField), maxLength);
    }

    public override uint FieldGetMemoLength(string cField)
    {
      return base.FieldGetMemoLength(GetFieldName(cField));
    }

    public override Int16 FieldGetSI(string cField)
    {
      return base.FieldGetSI(GetFieldName(cField));
    }

    public override string FieldGetAutorisatie(string cField)
    {
      return base.FieldGetAutorisatie(GetFieldName(cField));
    }
    public override TimeSpan FieldGetT(string cField)
    {
      return base.FieldGetT(GetFieldName(cField));
    }
    public override DateTime FieldGetTS(string cField)
    {
      return base.FieldGetTS(GetFieldName(cField));
    }
  }
}
