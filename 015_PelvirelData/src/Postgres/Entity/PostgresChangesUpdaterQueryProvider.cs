using Pelvirel.Data.Common;
using Pelvirel.Data.Entities;
using Pelvirel.Data.Entities.ChangeTracking;
using Pelvirel.Data.Entities.Metadata;
using Pelvirel.Data.Entities.Updating.Internal;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Expressions.Collections;
using Pelvirel.Data.Meta;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Pelvirel.Data.Postgres.Entity
{
	internal class PostgresChangesUpdaterQueryProvider : ChangesUpdaterQueryProvider
	{
		protected override bool SingleUpdateQueryPerType => true;

		protected override bool SingleInsertQueryPerType => true;

		public PostgresChangesUpdaterQueryProvider(DbContext dbcontext, EntityCompareResult compareResult) : base(dbcontext, compareResult)
		{
		}

		protected override void OnNewBatch(ChangesUpdateBatch batch)
		{
			// SET LOCAL only lasts for the current transaction, so it must come first in the
			// batch.
			batch.statements.Statements.Insert(0, Factory.Raw("SET LOCAL lock_timeout = '10s'"));
		}

		internal override IReadOnlyList<ChangesUpdateBatch> Execute()
		{
			return base.Execute();
		}

		protected override UpdateStatement CreateUpdate(ChangesUpdateBatch batch, ChangeEntry e)
		{
			var us = base.CreateUpdate(batch, e);

			// rlock_wait in the WHERE clause locks each row before it is updated, and runlock in
			// RETURNING unlocks it afterwards.
			Expression rlockExpr = new FunctionExpression("rlock_wait", Factory.Constant(us.Table.TableName), Factory.Field("_pkey"));
			Expression runlockExpr = new FunctionExpression("runlock", Factory.Constant(us.Table.TableName), Factory.Field("_pkey"));

			us.Where.Condition = Factory.And(us.Where.Condition, rlockExpr);
			us.Returning = runlockExpr;

			return us;
		}

		private string GetMappedName(string mappedName)
		{
			// The recno column is stored as _pkey in the table.
			if (mappedName.EqualsCI("recno")) mappedName = "_pkey";
			return mappedName;
		}

		/// <summary>
		/// Builds one UPDATE ... FROM (VALUES ...) for all changes of one entity type.
		/// </summary>
		protected override void CreateUpdate(ChangesUpdateBatch batch, IGrouping<EntityType, ChangeEntry> group)
		{
			var entityType = group.Key;
			var table = _dbcontext.Model.Dictionary.Public.Tables.Get(entityType.TableName);

			var sb = new StringBuilder();
			sb.AppendLine($"update \"{entityType.TableName}\" a set ");

			// A union of changed columns across the group; rows that did not change a column pass
			// false in its flag column.
			var fields = new HashSet<string>(StringComparer.InvariantCultureIgnoreCase);
			foreach (var change in group)
			{
				foreach (var pc in change.ChangedProperties)
				{
					if (pc.Property is ComplexProperty cp)
					{
						if (cp.ComplexType.ColumnNames != null)
						{
							foreach (var cname in cp.ComplexType.ColumnNames)
							{
								fields.Add(GetMappedName(cname));
							}
						}
						if (cp.ComplexType.Fields != null)
						{
							foreach (var f in cp.ComplexType.Fields)
							{
								if (f.IsMapped) fields.Add(GetMappedName(f.MappedNameLowerCase));
							}
						}
					}
					else fields.Add(GetMappedName(pc.Property.MappedNameLowerCase));
				}
				foreach (var pc in change.ChangedArrayProperties)
				{
					fields.Add(pc.Property.GetFieldNameLowerCase(pc.Index));
				}
				foreach (var chng in change.ChangedOnOneNavigations)
				{
					foreach (var f in chng.Navigation.SourceKey)
					{
						fields.Add(f.NameLower);
					}
				}
			}
			bool first = true;
			foreach (var field in fields)
			{
				if (first) first = false; else sb.AppendLine(",");
				// The flag column tells whether the row changed the column; otherwise the current
				// value is kept.
				sb.Append($"\"{field}\" = case when b.\"{field}__c\" then b.\"{field}\" else a.\"{field}\" end");
			}
			sb.AppendLine();
			sb.Append($"from (values ");
			first = true;
			foreach (var change in group)
			{
				if (first) first = false; else sb.AppendLine(", ");
				sb.Append("(");
				var f = true;
				foreach (var pk in entityType.GetPrimaryKeyFields())
				{
					if (f) f = false; else sb.AppendLine(", ");
					// The original key is used so that a row whose key changed is still found.
					var val = pk.GetProviderValue(change.Original ?? change.Entity);
					sb.Append(ToSqlValue(val));
				}
				foreach (var pk in entityType.GetConcurrencyCheckFields())
				{
					// This uses the outer row flag rather than f, so the separator depends on the
					// row's position, not the column's.
					if (first) first = false; else sb.AppendLine(", ");
					var val = pk.GetProviderValue(change.Original ?? change.Entity);
					sb.Append(ToSqlValue(val));
				}

				Dictionary<string, string> dict = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase);
				foreach (var pc in change.ChangedProperties)
				{
					if (pc.Property is ComplexProperty cp)
					{
						var vals = pc.Property.GetProviderValueFromModelValue(pc.EntityPropertyValue) as object[];
						if (cp.ComplexType.ColumnNames != null)
						{
							for (int c = 0; c < cp.ComplexType.ColumnNames.Length; c++)
							{
								var name = cp.ComplexType.ColumnNames[c];
								var mappedName = GetMappedName(name);
								var field = table.GetField(GetMappedName(mappedName));
								dict[GetMappedName(mappedName)] = ToSqlValue(vals[c], field);
							}
						}
						else
						{
							for (int c = 0; c < cp.ComplexType.Fields.Length; c++)
							{
								var cprop = cp.ComplexType.Fields[c];
								if (cprop.IsMapped)
								{
									var mappedName = GetMappedName(cprop.MappedName);
									var field = table.GetField(GetMappedName(mappedName));
									dict[GetMappedName(mappedName)] = ToSqlValue(vals[c], field);
								}
							}
						}
					}
					else
					{
						var mappedName = GetMappedName(pc.Property.MappedName);
						var field = table.GetField(GetMappedName(mappedName));
						dict[GetMappedName(mappedName)] = ToSqlValue(pc.Property.GetProviderValueFromModelValue(pc.EntityPropertyValue), field);
					}
				}
				foreach (var pc in change.ChangedArrayProperties)
				{
					var name = pc.Property.GetFieldNameLowerCase(pc.Index);
					var field = table.GetField(name);
					dict[name] = ToSqlValue(pc.Property.GetProviderValueFromModelValue(pc.EntityArrayElementValue), field);
				}
				foreach (var chng in change.ChangedOnOneNavigations)
				{
					if (chng.Entity == null)
					{
						for (int j = 0; j < chng.Navigation.SourceKey.Length; j++)
						{
							var fld = chng.Navigation.SourceKey[j];
							var field = table.GetField(fld.Name);
							// Clearing a navigation writes the column default or an empty value
							// rather than null.
							dict[fld.NameLower] = field.HasDefaultValue() ? field.GetDefaultExpressionAds() : GetEmptyValue(field);
						}
					}
					else
					{
						var key = chng.Navigation.GetTargetKey(_dbcontext, chng.Entity);
						for (int j = 0; j < chng.Navigation.SourceKey.Length; j++)
						{
							var fld = chng.Navigation.SourceKey[j];
							dict[fld.NameLower] = ToSqlValue(key.GetKey(j));
						}
					}
				}
				// Values must follow the same order as the column list; HashSet order is the same
				// on each pass because the set is not changed.
				foreach (var field in fields)
				{
					if (f) f = false; else sb.Append(", ");
					dict.TryGetValue(field, out var val);
					// A null is taken from an empty subquery so that it has the column's type.
					sb.Append(val == null || val == "null" ? $"(select \"{field}\" from \"{entityType.TableName}\" where false)" : val);
					sb.Append(val != null ? ", true" : ", false");
				}
				sb.Append(")");
				batch.NumberOfChanges++;
			}
			sb.Append(") as b(");
			first = true;
			foreach (var pk in entityType.GetPrimaryKeyFields())
			{
				if (first) first = false; else sb.AppendLine(",");
				sb.Append(GetMappedName(pk.MappedName) + "_pkey");
			}
			foreach (var pk in entityType.GetConcurrencyCheckFields())
			{
				if (first) first = false; else sb.AppendLine(",");
				sb.Append(GetMappedName(pk.MappedName) + "_ccf");
			}
			foreach (var field in fields)
			{
				if (first) first = false; else sb.AppendLine(",");
				sb.Append($"\"{field}\", \"{field}__c\"");
			}
			sb.AppendLine(")");

			sb.Append("where ");
			first = true;
			foreach (var field in entityType.GetPrimaryKeyFields())
			{
				if (first) first = false; else sb.Append(" and ");
				sb.Append($"b.{GetMappedName(field.MappedName)}_pkey = a.\"{GetMappedName(field.MappedNameLowerCase)}\"");
			}
			foreach (var field in entityType.GetConcurrencyCheckFields())
			{
				if (first) first = false; else sb.Append(" and ");
				var fieldRef = $"a.\"{GetMappedName(field.MappedNameLowerCase)}\"";
				// A null concurrency column in the database is not checked.
				sb.Append($@"(b.{GetMappedName(field.MappedName)}_ccf = {fieldRef} or {fieldRef} is null)");
			}
			Statement ust = Factory.Raw(sb.ToString());

			batch.AddStatement(ust);
		}

		private string GetEmptyValue(Pelvirel.Data.Meta.Field field)
		{
			// Field types not listed here throw.
			return field.Type switch
			{
				DbFieldType.String => "''",
				DbFieldType.Integer
				or DbFieldType.Numeric
				or DbFieldType.Time => "0",
				DbFieldType.Bool => "false",
				_ => throw new NotSupportedException($"FieldType {field.Type} nog niet toegevoegd.")
			};
		}

		private string ToSqlValue(object entityPropertyValue, Pelvirel.Data.Meta.Field field = null)
		{
			if (entityPropertyValue == null) return "null";

			if (field != null) entityPropertyValue = PrepareWriteValue(field, entityPropertyValue);

			switch (entityPropertyValue)
			{
				case string:
					return field?.Type switch
					{
						DbFieldType.Jsonb => "'" + ((string)entityPropertyValue).Replace("'", "''") + "'::jsonb",
						DbFieldType.PostgresEnum => "'" + ((string)entityPropertyValue).Replace("'", "''") + "'::" + field.CustomTypeName,
						DbFieldType.Ltree => "'" + ((string)entityPropertyValue).Replace("'", "''") + "'::ltree",
						_ => "'" + ((string)entityPropertyValue).TrimEnd().Replace("'", "''") + "'",
					};
				case bool:
					var v = (bool)entityPropertyValue;
					if (v) return "true"; else return "false";
				case int:
					var intv = (int)entityPropertyValue;
					// An int written to a string column is quoted as text.
					if (field?.Type == DbFieldType.String) return "'" + intv.ToString() + "'";
					return intv.ToString();
				case Enum e:
					// Enums are written as their integer value.
					return Convert.ToInt32(e).ToString();
				case Guid g:
					return "'" + g.ToString() + "'::uuid";
				case IValueConvertible c:
					return ToSqlValue(c.ConvertToProvider(), field);
#if NET6_0_OR_GREATER
				case DateOnly d:
					return "'" + d.ToString("yyyy-MM-dd") + "'::date";
#endif
				case Date d:
					return "'" + d.ToString("yyyy-MM-dd") + "'::date";
				case DateTime d:
					return "'" + d.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'::timestamp";
				case Time d:
					return "'" + d.ToString(@"hh\:mm\:ss") + "'::time";
				case TimeSpan d:
					return "'" + d.ToString(@"hh\:mm\:ss") + "'::time";
				default:
					// Invariant culture keeps the decimal point as a dot, for example 1.5 and not
					// 1,5.
					return Convert.ToString(entityPropertyValue, System.Globalization.CultureInfo.InvariantCulture);
			}
		}

		protected override Expression CreatePKeyFieldCompare(string tableName, Property property, int index, EntityKey pkey)
		{
			if (property.Name.EqualsCI("recno"))
			{
				return Factory.Binary(Factory.Field("_pkey"), Operator.Equal, Factory.Constant(pkey.GetKey(index)));
			}
			else
			{
				return base.CreatePKeyFieldCompare(tableName, property, index, pkey);
			}
		}

		protected override DeleteStatement CreateDelete(ChangesUpdateBatch batch, ChangeEntry e)
		{
			var ds = base.CreateDelete(batch, e);

			var t1 = (ds.From.GetFirstFromItemAlias() as TableNameFromItemExpression).TableName;
			var rlockSelect = new SelectStatement()
			{
				Selection = new SelectFieldListExpression()
				{
					Fields =
					{ 
						new SelectFieldExpression()
						{
							Field =
								new FunctionExpression("rlock_wait", Factory.Constant(t1), Factory.Field("_pkey")),
						},
					},
				},
			};
			var runlockSelect = new SelectStatement()
			{
				Selection = new SelectFieldListExpression()
				{
					Fields =
					{                    
						new SelectFieldExpression()
						{
							Field =
								new FunctionExpression("runlock", Factory.Constant(t1), Factory.Field("_pkey")),
						},
					},
				},
			};
			ds.Where.Condition = Factory.And(ds.Where.Condition, rlockSelect);
			// fs_set_config with true sets the modifying user and reason for this transaction
			// only, where the database side can read them.
			ds.Where.Condition = Factory.And(ds.Where.Condition, (new RawExpression($"(select fs_set_config(ARRAY['fs.moduser', '{GlobalSettings.UserId}', 'fs.modinfo', '{Convert.ToInt32(e.Entry.ReasonForChange)}', 'fs.nofhisbak', ''], true))")));
			ds.Returning = runlockSelect;

			return ds;
		}

		protected override void OnAddedChangeStatement(ChangesUpdateBatch batch, ChangeStatement changeStatement)
		{
			var stmt = changeStatement.Statement;
			var delete = stmt as DeleteStatement;
			var update = stmt as UpdateStatement;
			if (delete != null)
			{
				// Deletes added later get the same user and reason settings as those built in
				// CreateDelete.
				delete.Where.Condition = Factory.And(delete.Where.Condition, new RawExpression($"(select fs_set_config(ARRAY['fs.moduser', '{GlobalSettings.UserId}', 'fs.modinfo', '{Convert.ToInt32(changeStatement.ReasonForChange)}', 'fs.nofhisbak', ''], true))"));
				batch.AddStatement(delete);
			}
			else if (update != null)
			{
				batch.AddStatement(update);
			}
		}
	}

	internal class PostgresExpressionToStringEntityFrameworkVisitor : Expressions.Visitors.PostgresExpressionToStringVisitor
	{
		internal PostgresExpressionToStringEntityFrameworkVisitor()
		{
			this.FieldsToLower = true;
			this.AliasAsSet = true;
			this.Humanize = true;
		}
	}
}
