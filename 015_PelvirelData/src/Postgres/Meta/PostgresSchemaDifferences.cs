/*
 * Compares a desired schema (source) with an existing one (dest) and collects the changes into a
 * SchemaDifference. Tables found only in source are added and tables found only in dest are
 * dropped. Tables found in both are passed through five Check methods that fill one
 * TableDifference, which is kept only when it reports differences. B-tree and full-text indexes
 * are compared by rendering the source index to SQL and normalizing it against the expression text
 * stored for dest. Dest objects whose names start with an underscore are usually left alone.
 */
namespace Pelvirel.Data.Postgres.Meta;

using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

using System.Linq;

using static ObjectExtensions;
using static FieldExtensions;
using static StringExtensions;
using System.Collections.Generic;
using Npgsql;

public class PostgresSchemaDifferences
{
	public SchemaDifference GetDifferences(Schema source, Schema dest)
	{
		var result = new SchemaDifference
		{
			AddedTables = new TableList(),
			DroppedTables = new TableList()
		};

		foreach (Table sourceTable in source.Tables.GetAll())
		{
			if (dest.Tables.Contains(sourceTable.Name) == false)
			{
				#region Tabel toegevoegd.
				result.AddedTables.Add(sourceTable);
				#endregion
			}
			else
			{
				#region Tabel gewijzigd
				Table destTable = dest.Tables.Get(sourceTable.Name);

				var tableDifference = new TableDifference
				{
					New = sourceTable,
					Old = destTable
				};

				CheckFields(sourceTable, destTable, tableDifference);
				CheckIndexes(sourceTable, destTable, tableDifference);
				CheckTriggers(sourceTable, destTable, tableDifference);
				CheckUniqueConstraints(sourceTable, destTable, tableDifference);
				CheckForeignKeyConstraints(sourceTable, destTable, tableDifference);

				if (tableDifference.HasDifferences())
				{
					result.AlteredTables.Add(tableDifference.New.Name, tableDifference);
				}
				#endregion
			}
		}
		foreach (Table destTable in dest.Tables.GetAll())
		{
			// Dest tables whose names start with an underscore are never dropped, even when source
			// has no such table.
			if (source.Tables.Contains(destTable.Name) == false && destTable.Name.StartsWith("_") == false)
			{
				#region Tabel verwijderd
				result.DroppedTables.Add(destTable);
				#endregion
			}
		}

		return result;
	}

	/// <summary>
	/// Only the keys are consulted. Lookups ignore case, so _PKEY and _Version also count as
	/// undroppable.
	/// </summary>
	Dictionary<string, bool> undroppableFields = new Dictionary<string, bool>(StringComparer.InvariantCultureIgnoreCase)
	{
		{ "_pkey", false},
		{ "_version", false},
	};

	/// <summary>
	/// A dest-only field can be dropped unless it is _pkey or _version. If the source table
	/// contains client fields, only underscore-prefixed fields can be dropped: a missing notes
	/// column is kept, while a missing _old column is dropped.
	/// </summary>
	private bool IsDroppableField(Table owner, Field field)
	{
		return undroppableFields.ContainsKey(field.Name) == false && (owner.ContainsClientFields == false || field.Name.StartsWith("_"));
	}

	private void CheckFields(Table sourceTable, Table destTable, TableDifference tableDiff)
	{
		// One instance is reused for each compared field until a difference is found. This works
		// because AreEqual only ever sets flags to true, so a field that matched leaves the
		// instance clean. A recorded instance is then replaced, so the next field cannot overwrite
		// it.
		var fieldDiff = new FieldDifference();

		foreach (Field sourceField in sourceTable.Fields.Values)
		{
			if (destTable.Fields.ContainsKey(sourceField.Name) == false)
			{
				#region Veld toegevoegd.
				tableDiff.AddedFields.Add(sourceField.Name, sourceField);
				#endregion
			}
			else
			{
				#region Veld gewijzigd
				Field destField = destTable.Fields[sourceField.Name];
				fieldDiff.New = sourceField;
				fieldDiff.Old = destField;

				// This changes the source schema's own field objects, so the caller sees DateTime2
				// fields as NotNull with a now() default after the comparison.
				if (sourceField.Type == Common.DbFieldType.DateTime2)
				{
					// Altijd required en default now
					sourceField.NotNull = true;
					sourceField.DefaultValueDbExpression = "now()";
				}

				if (AreEqual(fieldDiff) == false)
				{
					tableDiff.AlteredFields.Add(sourceField.Name, fieldDiff);
					fieldDiff = new FieldDifference();
				}

				#endregion
			}
		}
		foreach (Field destField in destTable.Fields.Values)
		{
			if (sourceTable.Fields.ContainsKey(destField.Name) == false && IsDroppableField(sourceTable, destField))
			{
				#region Veld verwijderd.
				tableDiff.DroppedFields.Add(destField.Name, destField);
				#endregion
			}
		}
	}

	private void CheckIndexes(Table sourceTable, Table destTable, TableDifference tableDiff)
	{
		foreach (IndexBTree sourceIndex in sourceTable.Indexes.GetAll())
		{
			if (destTable.Indexes.ContainsKey(sourceIndex.Name) == false)
			{
				#region Index toegevoegd
				tableDiff.AddedIndexes.Add(sourceIndex.Name, sourceIndex);
				#endregion
			}
			else
			{
				#region Index gewijzigd ?
				IndexBTree destIndex = destTable.Indexes[sourceIndex.Name];
				if (AreEqual(sourceIndex, destIndex) == false)
				{
					tableDiff.AlteredIndexes.Add(sourceIndex.Name,
						new IndexDifference
						{
							New = sourceIndex,
							Old = destIndex
						});
				}
				#endregion
			}
		}

		foreach (IndexFTS ftsIndex in sourceTable.IndexesFTS.Values)
		{
			if (destTable.IndexesFTS.ContainsKey(ftsIndex.Name) == false)
			{
				#region Index FTS toegevoegd
				tableDiff.AddedIndexesFTS.Add(ftsIndex.Name, ftsIndex);
				#endregion
			}
			else
			{
				#region Index FTS gewijzigd ?
				IndexFTS destIndex = destTable.IndexesFTS[ftsIndex.Name];
				if (AreEqual(ftsIndex, destIndex) == false)
				{
					tableDiff.AlteredIndexesFTS.Add(ftsIndex.Name,
						new IndexFTSDifference
						{
							New = ftsIndex,
							Old = destIndex 
						});
				}
				#endregion
			}
		}

		foreach (IndexBTree destIndex in destTable.Indexes.GetAll())
		{
			// Any dest index whose name starts with '_' is kept, even when source no longer
			// defines it.
			if (sourceTable.Indexes.ContainsKey(destIndex.Name) == false &&
				destIndex.Name.EqualsCI("_pkey") == false &&
				destIndex.Name.EqualsCI("_version") == false &&
				destIndex.Name.StartsWith('_') == false
			)
			{
				#region Index verwijderd.
				tableDiff.DroppedIndexes.Add(destIndex.Name, destIndex);
				#endregion
			}
		}

		// Full-text indexes are exempt from dropping only when named _pkey or _version (ignoring
		// case); unlike B-tree indexes, there is no general underscore rule.
		foreach (IndexFTS destIndex in destTable.IndexesFTS.Values)
		{
			if (sourceTable.IndexesFTS.ContainsKey(destIndex.Name) == false && 
				destIndex.Name.EqualsCI("_pkey") == false &&
				destIndex.Name.EqualsCI("_version") == false
				)
			{
				#region Index verwijderd.
				tableDiff.DroppedIndexesFTS.Add(destIndex.Name, destIndex);
				#endregion
			}
		}
	}

	private void CheckTriggers(Table sourceTable, Table destTable, TableDifference tableDiff)
	{
		foreach (Trigger sourceTrigger in sourceTable.Triggers.Values)
		{
			if (destTable.Triggers.ContainsKey(sourceTrigger.Name) == false)
			{
				#region Trigger toegevoegd
				tableDiff.AddedTriggers.Add(sourceTrigger.Name, sourceTrigger);
				#endregion
			}
			else
			{
				#region Trigger gewijzigd ?
				Trigger destTrigger = destTable.Triggers[sourceTrigger.Name];
				if (AreEqual(sourceTrigger, destTrigger) == false)
				{
					tableDiff.AlteredTriggers.Add(sourceTrigger.Name,
						new TriggerDifference
						{
							New = sourceTrigger,
							Old = destTrigger
						});
				}
				#endregion
			}
		}

		// Every trigger found only in dest is dropped; triggers have no name exemptions.
		foreach (Trigger destTrigger in destTable.Triggers.Values)
		{
			if (sourceTable.Triggers.ContainsKey(destTrigger.Name) == false)
			{
				#region Trigger verwijderd.
				tableDiff.DroppedTriggers.Add(destTrigger.Name, destTrigger);
				#endregion
			}
		}
	}

	private void CheckForeignKeyConstraints(
		Table sourceTable,
		Table destTable,
		TableDifference tableDiff
	)
	{
		foreach (ForeignKeyConstraint sourceFKC in sourceTable.ForeignKeyConstraints.Values)
		{
			if (destTable.ForeignKeyConstraints.ContainsKey(sourceFKC.Name) == false)
			{
				#region Constraint toegevoegd
				tableDiff.AddedForeignKeyConstraints.Add(sourceFKC.Name, sourceFKC);
				#endregion
			}
			else
			{
				#region Constraint gewijzigd ?
				ForeignKeyConstraint destFKC = destTable.ForeignKeyConstraints[sourceFKC.Name];
				// A changed foreign key is not altered in place. It is recorded as a drop of the
				// old constraint plus an add of the new one under the same name. Unique
				// constraints are handled the same way.
				if (AreEqual(sourceFKC, destFKC) == false)
				{
					tableDiff.DroppedForeignKeyConstraints.Add(destFKC.Name, destFKC);
					tableDiff.AddedForeignKeyConstraints.Add(sourceFKC.Name, sourceFKC);
				}
				#endregion
			}
		}

		foreach (ForeignKeyConstraint destFKC in destTable.ForeignKeyConstraints.Values)
		{
			if (sourceTable.ForeignKeyConstraints.ContainsKey(destFKC.Name) == false)
			{
				#region Constraint verwijderd.
				tableDiff.DroppedForeignKeyConstraints.Add(destFKC.Name, destFKC);
				#endregion
			}
		}
	}

	private void CheckUniqueConstraints(
		Table sourceTable,
		Table destTable,
		TableDifference tableDiff
	)
	{
		foreach (UniqueConstraint sourceConstraint in sourceTable.UniqueConstraints.Values)
		{
			if (destTable.UniqueConstraints.ContainsKey(sourceConstraint.Name) == false)
			{
				#region Constraint toegevoegd
				tableDiff.AddedUniqueConstraints.Add(sourceConstraint.Name, sourceConstraint);
				#endregion
			}
			else
			{
				#region Constraint gewijzigd ?
				UniqueConstraint destConstraint = destTable.UniqueConstraints[sourceConstraint.Name];
				if (AreEqual(sourceConstraint, destConstraint) == false)
				{
					tableDiff.DroppedUniqueConstraints.Add(destConstraint.Name, destConstraint);
					tableDiff.AddedUniqueConstraints.Add(sourceConstraint.Name, sourceConstraint);
				}
				#endregion
			}
		}

		foreach (UniqueConstraint destConstraint in destTable.UniqueConstraints.Values)
		{
			// Unique constraints whose names start with '_' are never dropped.
			if (destConstraint.Name.StartsWith('_') == false &&
				sourceTable.UniqueConstraints.ContainsKey(destConstraint.Name) == false
				)
			{
				#region Constraint verwijderd.
				tableDiff.DroppedUniqueConstraints.Add(destConstraint.Name, destConstraint);
				#endregion
			}
		}
	}

	/// <summary>
	/// Checks every aspect instead of returning at the first mismatch, so the difference flags all
	/// changed properties at once. A custom type name change sets the Type flag, just as a base
	/// type change does.
	/// </summary>
	private bool AreEqual(FieldDifference fieldDiff)
	{
		Field destField = fieldDiff.Old;
		Field sourceField = fieldDiff.New;

		var result = true;

		if (sourceField.Length != destField.Length)
		{
			fieldDiff.Length = true;
			result = false;
		}

		if (AreEqual(sourceField.Type, destField.Type) == false)
		{
			fieldDiff.Type = true;
			result = false;
		}

		if (sourceField.Type == DbFieldType.Array || sourceField.Type == DbFieldType.Object || sourceField.Type == DbFieldType.UserDefined || sourceField.Type == DbFieldType.Enum)
		{
			if (sourceField.CustomTypeName != destField.CustomTypeName)
			{
				fieldDiff.Type = true;
				result = false;
			}
		}

		// Decimals are ignored for Double fields.
		if (sourceField.Decimals != destField.Decimals && sourceField.Type != DbFieldType.Double)
		{
			fieldDiff.Decimals = true;
			result = false;
		}

		// For Money fields, differences in the default value and the not-null setting are ignored.
		if (sourceField.Type != DbFieldType.Money)
		{
			if (AreDefaulValuesEqual(sourceField, destField) == false)
			{
				fieldDiff.DefaultValue = true;
				result = false;
			}

			if (sourceField.NotNull != destField.NotNull)
			{
				fieldDiff.NotNullConstraint = true;
				result = false;
			}
		}

		if (sourceField.External != destField.External)
		{
			fieldDiff.External = true;
			result = false;
		}

		return result;
	}

	private bool AreEqual(Trigger source, Trigger dest)
	{
		return source.Expression == dest.Expression;
	}

	/// <summary>
	/// Cuts a "::cast" suffix from both defaults and compares only the value parts, ignoring case.
	/// For example, dest 0::integer and source 0 both reduce to 0 and count as equal. If "::" is at
	/// position 0, the whole string is kept as the value. Two null defaults count as equal; a null
	/// default against a non-null one does not.
	/// </summary>
	private bool AreDefaulValuesEqual(Field source, Field dest)
	{
		var sourceValue = source.GetDefaultValueExpressionPostgres()?.ToLowerInvariant();

		int castOperatorIndex = dest.DefaultValueDbExpression?.IndexOf("::") ?? -1;
		string destDefaultValue = (castOperatorIndex > 0) ? (dest.DefaultValueDbExpression?.Substring(0, castOperatorIndex) ?? "") : dest.DefaultValueDbExpression!;
		string destDefaultCast = (castOperatorIndex >= 0) ? dest.DefaultValueDbExpression!.Substring(castOperatorIndex + 2) : null!;

		castOperatorIndex = sourceValue?.IndexOf("::") ?? -1;
		string sourceDefaultValue = (castOperatorIndex > 0) ? (sourceValue?.Substring(0, castOperatorIndex) ?? "") : sourceValue!;
		string sourceDefaultCast = (castOperatorIndex >= 0) ? sourceValue!.Substring(castOperatorIndex + 2) : null!;

		return string.Compare(sourceDefaultValue, destDefaultValue, true) == 0;
	}

	/// <summary>
	/// Returns a cast suffix for Int and Long, and an empty string for every other type.
	/// </summary>
	private string ToPostgresCastOperator(DbFieldType dbtype)
	{
		switch (dbtype)
		{
			case DbFieldType.Int:
				return "::integer";
			case DbFieldType.Long:
				return "::long";
			default:
				return "";
		}
	}

	/// <summary>
	/// The mapping works in one direction only. Source String matches dest Text and source Money
	/// matches dest Long, but source Text against dest String counts as a change.
	/// </summary>
	private bool AreEqual(DbFieldType source, DbFieldType dest)
	{
		if (source == dest)
		{
			return true;
		}

		switch (source)
		{
			case Common.DbFieldType.String:
				return dest == DbFieldType.Text;
			case DbFieldType.Money:
				return dest == DbFieldType.Long;
			default:
				return false;
		}
	}

	/// <summary>
	/// The rendered source key list includes any operator classes and, for non-unique indexes, the
	/// key column. It must therefore normalize to the text that dest reports. The condition and the
	/// uniqueness must match as well.
	/// </summary>
	private bool AreEqual(IndexBTree source, IndexBTree dest)
	{
		if (ArePostgresExpressionsEqual(
			source.GetExpressionPostgres(),
			dest.IndexDbExpression
			) == false)
		{
			return false;
		}

		if (ArePostgresExpressionsEqual(
			source.GetConditionExpressionPostgres(),
			dest.ConditionDbExpression
			) == false)
		{
			return false;
		}

		if (source.Unique != dest.Unique)
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// Same as for B-tree indexes, but without a uniqueness check.
	/// </summary>
	private bool AreEqual(IndexFTS source, IndexFTS dest)
	{
		if (ArePostgresExpressionsEqual(
			source.GetExpressionPostgres(),
			dest.IndexDbExpression
			) == false)
		{
			return false;
		}

		if (ArePostgresExpressionsEqual(
			source.GetConditionExpressionPostgres(),
			dest.ConditionDbExpression
			) == false)
		{
			return false;
		}

		return true;
	}

	private bool AreEqual(ForeignKeyConstraint source, ForeignKeyConstraint dest)
	{
		return ForeignKeyConstraint.AreEqual(source, dest);
	}

	private bool AreEqual(UniqueConstraint source, UniqueConstraint dest)
	{
		return UniqueConstraint.AreEqual(source, dest);
	}

	/// <summary>
	/// A null on exactly one side counts as different. When both sides are null they are equal,
	/// which is how two indexes without a condition match.
	/// </summary>
	private bool ArePostgresExpressionsEqual(string a, string b)
	{
		if (a == null && b == null)
		{
			return true;
		}
		else if (a == null && b != null)
		{
			return false;
		}
		else if (b == null && a != null)
		{
			return false;
		}
		else
		{
			// Spaces, parentheses and double quotes are removed so that quoting and bracketing do
			// not matter. For example, descend("amount") int4desc_op and descend(amount)
			// int4desc_op both become descendamountint4desc_op.
			a = a.Replace(" ", "");
			a = a.Replace("((", "");
			a = a.Replace("(", "");
			a = a.Replace("))", "");
			a = a.Replace(")", "");
			a = a.Replace("\"", "");

			// Cast suffixes are removed only from the dest text, since generated source text has
			// none. Spaces are removed first, so ::double precision is caught as
			// ::doubleprecision.
			b = b.Replace(" ", "");
			b = b.Replace("\"", "");
			b = b.Replace("((", "");
			b = b.Replace("(", "");
			b = b.Replace("))", "");
			b = b.Replace(")", "");
			b = b.Replace("::text", "");
			b = b.Replace("::numeric", "");
			b = b.Replace("::float8", "");
			b = b.Replace("::doubleprecision", "");
			b = b.Replace("::bigint", "");
			b = b.Replace("::date", "");

			return string.Compare(a, b, true) == 0;
		}
	}
}
