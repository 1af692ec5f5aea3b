/*
 * Builds PostgreSQL ALTER TABLE ... ADD CONSTRAINT statements for unique and foreign key
 * constraints. Each column name is lowercased and double-quoted, and a table is qualified by its
 * schema when it has one. Two private helpers map the foreign key's MATCH mode and its ON DELETE
 * and ON UPDATE actions to their SQL keywords, and they throw on any value they do not map.
 */
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using System;
using System.Linq;

namespace Pelvirel.Data.Postgres.Meta;

internal static class ConstraintExtensions
{
    public static string GetExpressionPostgres(this UniqueConstraint c)
    {
        // Example: constraint uq_code on table Item in schema public with fields Code and Name
        // gives ALTER TABLE public."item" ADD CONSTRAINT uq_code UNIQUE ("code", "name");, with
        // the constraint name written as given.
        return $"ALTER TABLE {GetRelationName(c.Table)} ADD CONSTRAINT {c.Name} UNIQUE ({string.Join(", ", c.Fields.Select(f => "\"" + f.ToLowerInvariant() + "\""))});";
    }

    private static string GetRelationName(this Table table)
    {
        // Without a schema the bare name is returned, neither lowercased nor quoted.
        if (table.Schema != null)
        {
            return table.Schema.Name + ".\"" + table.Name.ToLowerInvariant() + "\"";
        }

        return table.Name;
    }

    private static string GetRelationName(this RelationName name)
    {
        if (name.Schema != null)
        {
            return name.Schema + ".\"" + name.Name.ToLowerInvariant() + "\"";
        }

        return name.Name;
    }

    public static string GetExpressionPostgres(this ForeignKeyConstraint c)
    {
        // The newlines only split the statement over several lines; Match, OnDelete and OnUpdate
        // all go through the GetExpression overloads below.
        return $"ALTER TABLE {GetRelationName(c.Table)} ADD CONSTRAINT {c.Name} \nFOREIGN KEY ({string.Join(", ", c.Fields.Select(f => "\"" + f.ToLowerInvariant() + "\""))}) \nREFERENCES {GetRelationName(c.ReferencedTableName)} ({string.Join(", ", c.ReferencedFields.Select(f => "\"" + f.ToLowerInvariant() + "\""))}) \nMATCH {GetExpression(c.Match)} ON DELETE {GetExpression(c.OnDelete)} ON UPDATE {GetExpression(c.OnUpdate)};";
    }

    private static object GetExpression(ConstraintAction onDelete)
    {
        // Any action other than these four throws ArgumentOutOfRangeException.
        return onDelete switch
        {
            ConstraintAction.NoAction => "NO ACTION",
            ConstraintAction.Restrict => "RESTRICT",
            ConstraintAction.Cascade => "CASCADE",
            ConstraintAction.SetNull => "SET NULL",
            _ => throw new ArgumentOutOfRangeException(nameof(onDelete)),
        };
    }

    private static object GetExpression(ConstraintMatch match)
    {
        return match switch
        {
            ConstraintMatch.Simple => "SIMPLE",
            ConstraintMatch.Full => "FULL",
            _ => throw new ArgumentOutOfRangeException(nameof(match)),
        };
    }
}
