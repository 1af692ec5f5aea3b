/*
 * Records the table and field aliases of a SELECT statement and resolves names against them; it
 * also maps known SQL function names to a result type and an aggregate flag. GetFrom creates an
 * empty table and lets SymbolTableExpressionVisitor fill it from the statement. Callers then query
 * it with GetTableName, IsTableAlias, GetTableAlias and IsFieldAlias. Alias keys ignore case, and
 * for each alias the first registration is kept. The function map and keyword list are static and
 * shared by all instances.
 */
using System;
using System.Collections.Generic;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions.Visitors;

namespace Pelvirel.Data.Parser
{
    /// <summary>
    /// Bevat alle symbolen van een SelectStatement, zoals tabel- en veld aliassen, functies, enz.
    /// De symboltable kan o.a. worden gebruikt voor het bepalen van het type van elk veld.
    /// </summary>
    class SymbolTable
    {

        public SymbolTable()
        {

        }

        /// <summary>
        /// What the returned table contains depends wholly on what the visitor registers while
        /// walking the statement.
        /// </summary>
        public static SymbolTable GetFrom(Expressions.SelectStatement select)
        {
            SymbolTable result = new SymbolTable();
            SymbolTableExpressionVisitor.PrepareSymbolTable(result, select);
            return result;
        }


        class TableAlias
        {
            public string Alias;
            public string Table;
        }

        /// <summary>
        /// Both alias maps use case-insensitive keys, so o and O name the same alias.
        /// </summary>
        Dictionary<string, TableAlias> tableAliases = new Dictionary<string, TableAlias>(StringComparer.InvariantCultureIgnoreCase);
        Dictionary<string, Pelvirel.Data.Expressions.Expression> fieldAliases = new Dictionary<string, Pelvirel.Data.Expressions.Expression>(StringComparer.InvariantCultureIgnoreCase);


        internal static bool IsSQLKeyWord(string word)
        {
            return sqlKeyWords.ContainsKey(word);
        }

        /// <summary>
        /// A repeated alias keeps its first table. The table name loses surrounding double quotes
        /// and is lowercased, so alias o for "Orders" stores table orders.
        /// </summary>
        public void AddTableAlias(string alias, string tableName)
        {
            if (!tableAliases.ContainsKey(alias))
            {
                tableAliases.Add(alias, new TableAlias { Table = tableName.Trim('"').ToLowerInvariant(), Alias = alias });
            }
        }

        /// <summary>
        /// A quoted alias is stored without quotes and in its own case; any other alias is stored
        /// lowercased. The first expression registered for an alias is kept. IsFieldAlias
        /// normalises names the same way before looking them up.
        /// </summary>
        internal void AddFieldAlias(string alias, Pelvirel.Data.Expressions.Expression field)
        {
            if (!alias.StartsWith("\""))
                alias = alias.ToLowerInvariant();
            else
                alias = alias.Trim('"');
            if (!fieldAliases.ContainsKey(alias))
            {
                fieldAliases.Add(alias, field);
            }
        }

        /// <summary>
        /// Maps each known function name, matched without regard to case, to its result type and
        /// whether it aggregates rows; Unknown is recorded where no fixed type is given, as for
        /// sum, avg, iif and coalesce.
        /// </summary>
        static Dictionary<string, FunctionSymbol> types = new Dictionary<string, FunctionSymbol>(StringComparer.OrdinalIgnoreCase)
        {
            {"padl", F(DbFieldType.String) },
            {"str", F(DbFieldType.String) },
            {"padr", F(DbFieldType.String) },
            {"LEFT", F(DbFieldType.String) },
            {"TRIM", F(DbFieldType.String) },
            {"RTRIM", F(DbFieldType.String) },
            {"LTRIM", F(DbFieldType.String) },
            {"at", F(DbFieldType.Integer) },
            {"rat", F(DbFieldType.Integer) },
            {"LENGTH", F(DbFieldType.Integer) },
            {"LEN", F(DbFieldType.Integer) },
            {"RIGHT", F(DbFieldType.String) },
            {"CURDATE", F(DbFieldType.Date) },
            {"CURTIME", F(DbFieldType.Time) },
            {"NOW", F(DbFieldType.TimeStamp) },
            {"ABS", F(DbFieldType.Numeric) },
            {"ROUND", F(DbFieldType.Numeric) },
            {"CEILING", F(DbFieldType.Numeric) },
            {"EMPTY", F(DbFieldType.Logical) },
            {"max", F(DbFieldType.Numeric, true) },
            {"min", F(DbFieldType.Numeric, true) },
            {"sum", F(DbFieldType.Unknown, true)},
            {"avg", F(DbFieldType.Unknown, true)},

            {"iif", F(DbFieldType.Unknown)},

            {"count", F(DbFieldType.Integer, true)},

            {"substring", F(DbFieldType.String) },
            {"substr", F(DbFieldType.String) },

            {"concat", F(DbFieldType.String) },

            {"space", F(DbFieldType.String) },

            {"SQL_BINARY", F(DbFieldType.Binary) },
            {"SQL_CHAR", F(DbFieldType.String) },
            {"SQL_DATE", F(DbFieldType.Date) },
            {"SQL_DOUBLE", F(DbFieldType.Double) },
            {"SQL_INTEGER", F(DbFieldType.Integer) },
            {"SQL_NUMERIC", F(DbFieldType.Numeric) },
            {"SQL_TIME", F(DbFieldType.Time) },
            {"SQL_TIMESTAMP", F(DbFieldType.TimeStamp) },
            {"SQL_MONEY", F(DbFieldType.Money) },

            {"timestampdiff_second", F(DbFieldType.Integer) },
            {"timestampdiff_minute", F(DbFieldType.Integer) },
            {"timestampdiff_hour", F(DbFieldType.Integer) },
            {"timestampdiff_day", F(DbFieldType.Integer) },
            {"timestampdiff_week", F(DbFieldType.Integer) },
            {"timestampdiff_month", F(DbFieldType.Integer) },

            {"timestampadd_day", F(DbFieldType.TimeStamp) },
            {"timestampadd_hour", F(DbFieldType.TimeStamp) },
            {"timestampadd_minute", F(DbFieldType.TimeStamp) },
            {"timestampadd_week", F(DbFieldType.TimeStamp) },
            {"timestampadd_month", F(DbFieldType.TimeStamp) },
            {"timestampadd_second", F(DbFieldType.TimeStamp) },
            {"timestampadd_year", F(DbFieldType.TimeStamp) },

            {"year", F(DbFieldType.Integer) },
            {"month", F(DbFieldType.Integer) },
            {"day", F(DbFieldType.Integer) },
            {"week", F(DbFieldType.Integer) },
            {"hour", F(DbFieldType.Integer) },
            {"minute", F(DbFieldType.Integer) },
            {"second", F(DbFieldType.Integer) },
            {"current_timestamp", F(DbFieldType.TimeStamp) },
            {"dayname", F(DbFieldType.String) },
            {"monthname", F(DbFieldType.String) },
            {"current_date", F(DbFieldType.Date) },
            {"current_time", F(DbFieldType.Time) },
            {"descend", F(DbFieldType.Unknown) },
            {"desc", F(DbFieldType.Unknown) },
            {"dtos", F(DbFieldType.String) },
            {"upper", F(DbFieldType.String) },
            {"lower", F(DbFieldType.String) },
            {"coalesce", F(DbFieldType.Unknown) },
            {"bool_or", F(DbFieldType.Logical, true) },
            {"Locate", F(DbFieldType.Integer) },


            {"DayOfWeek", F(DbFieldType.Integer) },

            {"CREATETIMESTAMP", F(DbFieldType.TimeStamp) }
        };


        /// <summary>
        /// Only from, select and where are listed, so IsSQLKeyWord returns false for every other
        /// word; the bool values are never read.
        /// </summary>
        private static Dictionary<string, bool> sqlKeyWords = new Dictionary<string, bool>(StringComparer.InvariantCultureIgnoreCase)
        {
            {"from", true },
            {"select", true },
            {"where", true }
        };

        /// <summary>
        /// Short helper that keeps the function table entries compact; aggregate defaults to false.
        /// </summary>
        private static FunctionSymbol F(DbFieldType type, bool aggregate = false)
        {
            return new FunctionSymbol(type, aggregate);
        }

        /// <summary>
        /// A null name yields null; a name missing from the table becomes a ParserException that
        /// names it, so GetFunction("foo") throws "Function 'foo' is unknown."
        /// </summary>
        public static FunctionSymbol GetFunction(string name)
        {
            try
            {
                return name == null ? null : types[name];
            }
            catch (KeyNotFoundException)
            {
                throw new ParserException("Function '" + name + "' is unknown.");
            }
        }

        /// <summary>
        /// Returned by GetTableName when it is given a null table name.
        /// </summary>
        public string TableNameDefault
        {
            get;
            set;
        }

        /// <summary>
        /// An alias resolves to its stored, lowercased table name, any other name comes back
        /// unchanged, and null falls back to TableNameDefault. After AddTableAlias("o", "Orders"),
        /// GetTableName("O") returns orders and GetTableName("items") returns items.
        /// </summary>
        public string GetTableName(string tableName)
        {
            if (tableName != null)
            {
                TableAlias ta;
                tableName = tableAliases.TryGetValue(tableName, out ta) ? ta.Table : tableName;
            }

            return tableName ?? this.TableNameDefault;
        }

        public bool IsTableAlias(string tableName)
        {
            return tableName != null && tableAliases.ContainsKey(tableName);
        }

        /// <summary>
        /// Returns the alias exactly as first registered, or null when the name is not an alias; a
        /// null argument makes the dictionary throw ArgumentNullException.
        /// </summary>
        public string GetTableAlias(string tableName)
        {
            TableAlias ta;
            if (!tableAliases.TryGetValue(tableName, out ta))
                return null;
            return ta.Alias;
        }

        public bool IsFieldAlias(string fieldName)
        {
            if (!fieldName.StartsWith("\""))
                fieldName = fieldName.ToLowerInvariant();
            else
                fieldName = fieldName.Trim('"');
            return fieldAliases.ContainsKey(fieldName);
        }
    }

    /// <summary>
    /// Result type of a SQL function and whether it aggregates over rows, as listed in the
    /// SymbolTable function map.
    /// </summary>
    class FunctionSymbol
    {
        public DbFieldType Type
        {
            get;
            set;
        }

        public bool Aggregate
        {
            get;
            set;
        }

        public FunctionSymbol(DbFieldType type, bool aggregate = false)
        {
            Type = type;
            Aggregate = aggregate;
        }
    }
}
