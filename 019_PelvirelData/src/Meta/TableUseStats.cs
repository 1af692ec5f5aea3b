/*
 * Tracks which columns and calculated fields of one table have been used recently, so a query can
 * select just those instead of every column. Callers advance the public CurrentTimeStamp counter
 * and report uses through the RegisterUse overloads, which stamp a per-field entry. A field counts
 * as used while its stamp is no more than ThresholdTimeStamp ticks old. Permanent fields and the
 * columns set by SetIndexFields are added regardless of age. GetUsedFieldsAsSelection and
 * GetUsedCalculatedFieldsAsSelection turn this state into cached select-list text, which is
 * rebuilt after a use sets the changed flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Pelvirel.Data.Meta;

class FieldInIndex
{
    public Field Field { get; set; }
    public string CallingFunction { get; set; }
}

/// <summary>
/// Per-column entry, shared by fieldStats, fieldStatsPermanent and indexFields. A TimeStamp of 0
/// means RegisterUse has never stamped it, which is the case for entries made only through Get.
/// </summary>
class FieldUseStats
{
    public Field Field;
    public ulong TimeStamp;
    public bool IsInIndex;
}

class CalculatedFieldUseStats
{
    public CalculatedField Field;
    public ulong TimeStamp;
}

class TableUseStats
{
    /// <summary>
    /// Age window in ticks. With CurrentTimeStamp 100, a field stamped at 75 (age 25) counts as
    /// used and one stamped at 60 (age 40) does not.
    /// </summary>
    static ulong ThresholdTimeStamp = 30UL;
    public ulong CurrentTimeStamp;
    private ulong previousSelectCheckTimeStamp;
    /// <summary>
    /// changed invalidates the cached column selection and changedCalculatedFields the
    /// calculated-field selection. Every RegisterUse overload sets both.
    /// </summary>
    bool hasStats, changed, changedCalculatedFields;

    public bool HasStats
    {
        // Registering permanent fields alone is enough to count as having stats, even before any
        // RegisterUse.
        get { return hasStats || fieldStatsPermanent != null; }
    }

    FieldUseStats[] fieldStats;
    List<FieldUseStats> fieldStatsPermanent;
    Table table;
    List<FieldUseStats> indexFields;
    Dictionary<string, CalculatedFieldUseStats> calculatedFieldStats;
    string selection;
    Dictionary<string, bool> selectionFields;
    string selectionCalculatedFields;
    public bool Enabled = true;

    internal TableUseStats(Table table)
    {
        this.table = table;
        this.fieldStats = new FieldUseStats[table.Fields.Count];
    }

    internal void RegisterUse(Field field)
    {
        if (field != null)
        {
            FieldUseStats stats = Get(field);
            // A use is new when the entry was never stamped or has aged out, for example last
            // stamp 10 and now 50 gives 40 > 30. Only then must the selections be rebuilt; a
            // repeat use inside the window leaves the cached text valid.
            bool newUse = stats.TimeStamp == 0 || CurrentTimeStamp - stats.TimeStamp > ThresholdTimeStamp;
            changed = changed || newUse;
            changedCalculatedFields = changedCalculatedFields || newUse;
            stats.TimeStamp = CurrentTimeStamp;
        }
        // hasStats is set even when field is null.
        this.hasStats = true;
    }
    /// <summary>
    /// For callers that already hold the entry, so no lookup by Id is needed.
    /// </summary>
    internal void RegisterUse(FieldUseStats stats)
    {
        bool newUse = stats.TimeStamp == 0 || CurrentTimeStamp - stats.TimeStamp > ThresholdTimeStamp;
        changed = changed || newUse;
        changedCalculatedFields = changedCalculatedFields || newUse;
        stats.TimeStamp = CurrentTimeStamp;
        this.hasStats = true;
    }
    internal void RegisterUse(CalculatedField field)
    {
        if (field != null)
        {
            var stats = Get(field);
            bool newUse = stats.TimeStamp == 0 || CurrentTimeStamp - stats.TimeStamp > ThresholdTimeStamp;
            changedCalculatedFields = changedCalculatedFields || newUse;
            changed = changed || newUse;
            stats.TimeStamp = CurrentTimeStamp;
        }
        this.hasStats = true;
    }

    internal void ResetCalculatedField(string aliasName)
    {
        // Removing the entry by alias lets the next RegisterUse store the new CalculatedField
        // instance. Without this, Get keeps the instance first registered under that alias.
        calculatedFieldStats?.Remove(aliasName);
    }


    /// <summary>
    /// Register fields that should be selected
    /// even when a SELECT * [...] is performed.
    /// </summary>
    internal void RegisterUsePermanent(Field field)
    {
        if (field == null)
            return;

        this.fieldStatsPermanent ??= new();
        // No duplicate check is made: adding a field twice lists it twice in GetUsedFields, and
        // the Distinct in GetUsedFieldsAsSelection drops the repeat.
        this.fieldStatsPermanent.Add(Get(field));
    }

    /// <summary>
    /// Remove any permanently used fields again.
    /// </summary>
    internal void ResetUsePermanent()
    {
        this.fieldStatsPermanent = null;
    }

    internal void Reset()
    {
        // Sized from the table's current field count. Permanent and index fields are not touched
        // by a reset.
        fieldStats = new FieldUseStats[table.Fields.Count];
        calculatedFieldStats?.Clear();
        hasStats = false;
        changed = false;
        changedCalculatedFields = false;
        // A null selection forces the next GetUsedFieldsAsSelection call to rebuild.
        selection = null;
    }

    internal FieldUseStats Get(Field field)
    {
        // Indexed by field.Id, so the Id must be below the field count the array was sized with.
        // Entries are created lazily on first access.
        FieldUseStats stats = fieldStats[field.Id];

        if (stats == null)
        {
            stats = fieldStats[field.Id] = new FieldUseStats() { Field = field };
        }

        return stats;
    }
    CalculatedFieldUseStats Get(CalculatedField field)
    {
        if (calculatedFieldStats == null)
        {
            // Keyed case-insensitively, which matches the alias-based equality of CalculatedField.
            calculatedFieldStats = new Dictionary<string, CalculatedFieldUseStats>(StringComparer.InvariantCultureIgnoreCase);
        }

        if (!calculatedFieldStats.TryGetValue(field.Alias, out CalculatedFieldUseStats stats))
        {
            stats = calculatedFieldStats[field.Alias] = new CalculatedFieldUseStats() { Field = field };
        }

        return stats;
    }
    internal void RegisterUse(string fieldName)
    {
        RegisterUse(table.GetField(fieldName));
    }

    internal IEnumerable<Field> GetUsedFields()
    {
        if (fieldStatsPermanent != null)
        {
            foreach (var fs in this.fieldStatsPermanent)
            {
                yield return fs.Field;
            }
        }

        foreach (var fs in fieldStats)
        {
            // An entry that was only created through Get has TimeStamp 0, so it passes this test
            // only while CurrentTimeStamp is 30 or less.
            if (fs != null && (CurrentTimeStamp - fs.TimeStamp <= ThresholdTimeStamp))
            {
                yield return fs.Field;
            }
        }
    }
    internal IEnumerable<CalculatedField> GetUsedCalculatedFields()
    {
        if (calculatedFieldStats == null)
        {
            yield break;
        }
        foreach (var fs in calculatedFieldStats.Values)
        {
            if (CurrentTimeStamp - fs.TimeStamp <= ThresholdTimeStamp)
            {
                yield return fs.Field;
            }
        }
    }
    internal IEnumerable<Field> GetIndexFields()
    {
        if (indexFields != null)
        {
            foreach (var fs in indexFields)
            {
                yield return fs.Field;
            }
        }
    }

    /// <summary>
    /// Resets the columns in the index, a particular index
    /// is provided an should be the one that defines the primary key for this table instance.
    /// </summary>
    internal void RemoveIndexFields(IndexBTree index)
    {
        indexFields = null;
    }
    internal void SetIndexFields(IndexBTree index)
    {
        // changed forces the next selection to include the new key columns.
        changed = true;
        indexFields = new List<FieldUseStats>();

        foreach (IndexField field in index.Fields)
        {
            // One IndexField can name several columns. Each column's entry is flagged IsInIndex
            // and kept in indexFields.
            foreach (string fieldName in field.GetFieldNames())
            {
                Field f = table.GetField(fieldName);
                FieldUseStats stats = Get(f);
                indexFields.Add(stats);
                stats.IsInIndex = true;
            }
        }
    }
    internal string GetUsedFieldsAsSelection()
    {
        // Rebuilds when nothing is cached, after a new use, or when more than 30 ticks have passed
        // since the last rebuild, so aged-out fields drop out even without new uses.
        if (selection == null || changed || CurrentTimeStamp - previousSelectCheckTimeStamp > ThresholdTimeStamp)
        {
            this.previousSelectCheckTimeStamp = CurrentTimeStamp;
            StringBuilder sb = new StringBuilder();
            selectionFields = new Dictionary<string, bool>(StringComparer.InvariantCultureIgnoreCase);

            bool first = true;
            // External columns are skipped only in the usage list. Index columns are added
            // regardless of External or age, and Distinct with Field.COMPARER removes columns
            // present in both. Output has the form "a", "b".
            foreach (var f in GetUsedFields().Where(f => !f.External).Concat(GetIndexFields()).Distinct(Field.COMPARER))
            {
                if (first == false)
                {
                    sb.Append(", ");
                }
                else
                {
                    first = false;
                }

                sb.Append('"');
                sb.Append(f.NameLower);
                sb.Append('"');

                // Records the selected names for ContainsSelectionField.
                selectionFields.Add(f.NameLower, true);
            }

            selection = sb.ToString();

            changed = false;
        }

        return selection;
    }
    internal bool ContainsSelectionField(string fieldname)
    {
        // selectionFields is only assigned in GetUsedFieldsAsSelection, so that method must run
        // first.
        return selectionFields.ContainsKey(fieldname);
    }
    internal string GetUsedCalculatedFieldsAsSelection(IEnumerable<CalculatedField> allCalculatedFields)
    {
        // Without stats, or when disabled, every calculated field is selected and the result is
        // not cached.
        bool useAll = !HasStats || Enabled == false;
        string result = selectionCalculatedFields;

        // The cached text has no time-based refresh, unlike the column selection. It is rebuilt
        // only when a new use sets changedCalculatedFields.
        if (useAll || selectionCalculatedFields == null || changedCalculatedFields)
        {
            StringBuilder sb = new StringBuilder();

            bool first = true;
            foreach (var f in useAll ? allCalculatedFields : GetUsedCalculatedFields())
            {
                if (first == false)
                {
                    sb.Append(", ");
                }
                else
                {
                    first = false;
                }

                // Each item is written as "expression as alias", and items are separated by
                // commas.
                sb.Append(f.Expression);
                sb.Append(" as ");

                sb.Append(f.Alias);
            }

            result = sb.ToString();
            if (useAll == false)
            {
                selectionCalculatedFields = result;
                changedCalculatedFields = false;
            }
        }

        return result;
    }
}
