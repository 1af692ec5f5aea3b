using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Expressions;

namespace Pelvirel.Data.Common;

/// <summary>
/// Describes a stored record-selection (search) for a table.
/// </summary>
public class TableFilter
{
    /// <summary>
    /// Selection-expression.
    /// </summary>
    public Expressions.Expression? Expression { get; set; }

    /// <summary>
    /// Null until a key is recorded, so AddedPKeys and RemovedPKeys can return null rather than
    /// empty.
    /// </summary>
    private HashSet<uint>? addedPKeys;

    /// <summary>
    /// Pkeys that were added to the selection.
    /// </summary>
    public IReadOnlyCollection<uint> AddedPKeys => addedPKeys;

    private HashSet<uint>? removedPKeys;
    /// <summary>
    /// Pkeys that were removed from the selection.
    /// </summary>
    public IReadOnlyCollection<uint> RemovedPKeys => removedPKeys;


    /// <summary>
    /// Name of the removed pkeys temp table.
    /// </summary>
    internal string RemovedPKeysTempTableName;

    /// <summary>
    /// Name of the added_pkeys temp table.
    /// </summary>
    internal string AddedPKeysTempTableName;

    /// <summary>
    /// Captured main-table field values for the search expression.
    /// </summary>
    public FilterValuesExpression Values { get; set; }

    /// <summary>
    /// True if at least one field referenced by <see cref="Expression"/> is in
    /// updatedFields.
    /// </summary>
    internal bool ContainsUsedFields(Dictionary<string, object>? updatedFields)
    {
        // Expression must be set whenever updatedFields is not null.
        if (updatedFields == null) return false;
        var v = new Expressions.Visitors.FieldUsedTesterVisitor(updatedFields);
        Expression.Accept(v);
        return v.FieldFound;
    }

    internal void ResetPKeys()
    {
        addedPKeys = null;
        removedPKeys = null;
    }


    /// <summary>
    /// Keeps the added and removed sets disjoint: a key that was removed is taken out of the
    /// removed set instead of being recorded as added. Duplicates collapse. Example: with removed
    /// {5}, adding {5, 7} leaves removed {} and added {7}.
    /// </summary>
    internal void AddPKeys(IEnumerable<uint> added)
    {
        if (removedPKeys != null)
        { 
            foreach (var k in new HashSet<uint>(added)) 
            {
                if (!removedPKeys.Remove(k))
                {
                    if (addedPKeys == null)
                        addedPKeys = new HashSet<uint>();
                    addedPKeys.Add(k);
                }
            }
        }
        else
        {
            if (addedPKeys == null)
                addedPKeys = new HashSet<uint>();
            addedPKeys.UnionWith(added);
        }
    }

    /// <summary>
    /// Mirror of AddPKeys: removing a key that was added cancels the addition instead of recording
    /// a removal.
    /// </summary>
    internal void RemovePKeys(IEnumerable<uint> removed)
    {
        if (addedPKeys != null)
        {
            foreach (var k in new HashSet<uint>(removed))
            {
                if (!addedPKeys.Remove(k))
                {
                    if (removedPKeys == null)
                        removedPKeys = new HashSet<uint>();
                    removedPKeys.Add(k);
                }
            }
        }
        else
        {
            if (removedPKeys == null)
                removedPKeys = new HashSet<uint>();
            removedPKeys.UnionWith(removed);
        }
    }
}
