using System;
using Pelvirel.Data.Common;
using static Pelvirel.Data.Parser.Factory;
using Pelvirel.Data.Parser;
using System.Linq.Expressions;
using System.Globalization;
using Pelvirel.Data.Expressions.Visitors;
using Pelvirel.Data.Expressions;
using static Pelvirel.Data.Parser.FunctionParser;
using System.Collections.Generic;


namespace Pelvirel.Data.Meta
{
    /// <summary>
    ///     Represents a field in a table.
    /// </summary>
    public partial class Field : IField
    {
        /// <summary>
        /// Two fields are equal when their lower-cased names match, so "Id" and "ID" count as one
        /// key. A field with a null Name throws.
        /// </summary>
        public class EqualitityComparer : IEqualityComparer<Field>
        {
            public bool Equals(Field x, Field y)
            {
                return x.NameLower == y.NameLower;
            }

            public int GetHashCode(Field obj)
            {
                return obj.NameLower.GetHashCode();
            }
        }
        /// <summary>
        /// One instance is enough, since the comparer keeps no state.
        /// </summary>
        public static IEqualityComparer<Field> COMPARER = new EqualitityComparer();

        /// <summary>
        ///     The identifier
        /// </summary>
        public int Id;

        /// <summary>
        /// This caches NameLower. Null means it has not been computed yet.
        /// </summary>
        private string nameLower;
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the alias.
        /// </summary>
        /// <value>
        /// The alias.
        /// </value>
        public string Alias { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether exclude from check for changes in flush.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [exclude from check for changes in flush]; otherwise, <c>false</c>.
        /// </value>
        public bool ExcludeFromCheckForChangesInFlush { get; set; }

        /// <summary>
        /// Gets or sets the export debug.
        /// 
        /// None means that the field is imported without changes (whole data)
        /// Skip means that the field is skipped on import
        /// Anonymize means that the field is imported with some anonymize handler for example mix data from other sources
        /// </summary>
        /// <value>
        /// The export debug.
        /// </value>
        public FieldExportDebug ExportDebug { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is array.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is array; otherwise, <c>false</c>.
        /// </value>
        public bool IsArray { get; set; }

        /// <summary>
        /// Gets the name lower.
        /// </summary>
        /// <value>
        /// The name lower.
        /// </value>
        public string NameLower
        {
            get
            {
                // The value is computed once and kept. Setting Name directly leaves the old value
                // in place, while RenameTo clears it so the next read follows the new name. This
                // throws while Name is null.
                return nameLower ?? (nameLower = Name.ToLowerInvariant());
            }
        }

        /// <summary>
        /// Constants the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        /// <returns>Field.</returns>
        public static Field Constant(DbFieldType type, object value)
        {
            // The returned field has an empty Name. Its value is held in ConstantFieldValue.Value,
            // not as a default value.
            return new ConstantFieldValue(type, value);
        }


        /// <summary>
        /// Renames to.
        /// </summary>
        /// <param name="name">The name.</param>
        public void RenameTo(string name)
        {
            Name = name;
            // Clearing the cache makes NameLower follow the new name.
            this.nameLower = null;
        }

        /// <summary>
        /// Gets or sets the length.
        /// </summary>
        /// <value>
        /// The length.
        /// </value>
        public int Length
        {
            get
            {
                // Zero means not set. The length then comes from the type and is cached, so
                // setting Length to 0 restores the type-derived value on the next read. For types
                // that yield 0, such as String, the lookup repeats on every read.
                if(length != 0)
                {
                    return length;
                }
                return length = GetFieldLength();
            }
            set
            {
                length = value;
            }
        }

        /// <summary>
        /// These are byte widths per type: Integer gives 4, Long 8, ShortInt 2 and Logical 1. Every
        /// other type, String and the array types included, gives 0.
        /// </summary>
        private int GetFieldLength()
        {
            switch(Type)
            {
                case DbFieldType.AutoInc:
                case DbFieldType.Date:
                case DbFieldType.Integer:
                case DbFieldType.Time:
                    return 4;
                case DbFieldType.Double:
                case DbFieldType.Long:
                case DbFieldType.ModTime:
                case DbFieldType.RowVersion:
                case DbFieldType.TimeStamp:
                    return 8;
                case DbFieldType.Logical:
                    return 1;
                case DbFieldType.ShortInt:
                    return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        ///     Gets or sets the type.
        /// </summary>
        /// <value>
        ///     The type.
        /// </value>
        public DbFieldType Type { get; set; }
        /// <summary>
        /// Gets or sets the custom name of the type. The type provided will be casted in custom type.
        /// </summary>
        /// <value>
        /// The type of the custom.
        /// </value>
        public string CustomTypeName { get; set; }

        public string GetCustomTypeNameWithCheckIfExists()
        {
            // This throws ArgumentException naming the field when no custom type is set. An empty
            // string passes.
            return CustomTypeName
                ?? throw new ArgumentException(String.Format("Field '{0}' must have a CustomTypeName.", Name));
        }

        private object defaultValue { get; set; }
        /// <summary>
        /// Sets the default value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="explicit">if set to <c>true</c> [explicit].</param>
        public void SetDefaultValue(object value, bool @explicit = true)
        {
            // A constant and an expression never coexist, because setting one clears the other.
            // DefaultValueDbExpression is left as it was.
            defaultValue = value;
            DefaultValueExpression = null;
            explicitDefaultValue = @explicit;
        }
        /// <summary>
        /// Sets the default value.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="explicit">if set to <c>true</c> [explicit].</param>
        public void SetDefaultValue(Field source, bool @explicit = true)
        {
            // The source's value, expression and NotNull are copied together.
            // DefaultValueDbExpression is not copied.
            defaultValue = source.defaultValue;
            DefaultValueExpression = source.DefaultValueExpression;
            NotNull = source.NotNull;
            // Clone carries over only defaults whose flag is true here.
            explicitDefaultValue = @explicit;
        }
        /// <summary>
        /// Resets the default value.
        /// </summary>
        public void ResetDefaultValue()
        {
            // NotNull is cleared as well. DefaultValueDbExpression and the explicit flag are
            // untouched, so HasDefaultValue can still return true afterwards.
            defaultValue = null;
            DefaultValueExpression = null;
            NotNull = false;
        }
        /// <summary>
        /// Gets the default value.
        /// </summary>
        /// <returns>System.Object.</returns>
        public object GetDefaultValue()
        {
            return defaultValue;
        }
        /// <summary>
        /// Gets a value indicating whether this instance has default value.
        /// </summary>
        /// <returns><c>true</c> if this instance has default value; otherwise, <c>false</c>.</returns>
        public bool HasDefaultValue()
        {
            // A raw database default counts too, even with no parsed value or expression.
            return defaultValue != null || DefaultValueExpression != null || !string.IsNullOrEmpty(DefaultValueDbExpression);
        }

        /// <summary>
        /// Sets the default value de expression.
        /// </summary>
        /// <param name="exp">The exp.</param>
        /// <returns>Field.</returns>
        public Field SetDefaultValueExpression(Expression<Func<object>> exp)
        {
            DefaultValueExpression = exp;
            // The constant is cleared so GetDefaultExpression renders the expression. The explicit
            // flag is not changed.
            defaultValue = null;
            return this;
        }


        /// <summary>
        /// Gets the default value expression.
        /// </summary>
        /// <returns>Expression.</returns>
        public Expression<Func<object>> GetDefaultValueExpression()
        {
            return DefaultValueExpression;
        }

        /// <summary>
        /// Gets the default value expression ads.
        /// </summary>
        /// <returns>System.String.</returns>
        public string GetDefaultExpressionAds()
        {
            // An expression takes precedence over a constant.
            if(DefaultValueExpression != null)
            {
                IndexExpressionVisitorAds visitor = new IndexExpressionVisitorAds(null, null);
                visitor.Visit(DefaultValueExpression.Body);
                return visitor.GetAsString();
            }

            if(defaultValue != null)
            {
                // Constants are returned through ToString without quoting, unlike
                // GetDefaultExpression.
                return defaultValue.ToString();
            }
            return null;
        }
        /// <summary>
        /// Gets the default value expression.
        /// </summary>
        /// <returns>System.String.</returns>
        public string GetDefaultExpression()
        {
            // This builds SQL literal text. The result is null when there is neither a constant
            // nor an expression.
            string result = null;
            if(DefaultValueExpression != null)
            {
                IndexExpressionVisitorAds visitor = new IndexExpressionVisitorAds(null, null);
                visitor.Visit(DefaultValueExpression.Body);
                result = visitor.GetAsString();
            }
            else if(defaultValue != null)
            {
                if(defaultValue is string)
                {
                    // Strings are wrapped in single quotes with trailing spaces removed, so "ab  "
                    // gives 'ab'. Inner single quotes are doubled.
                    result = "'" + ((string)defaultValue).TrimEnd().Replace("'", "''") + "'";
                }
                else if(defaultValue is int && (int)defaultValue >= 0)
                {
                    result = defaultValue.ToString();
                }
                else if(defaultValue is long && (long)defaultValue >= 0)
                {
                    result = defaultValue.ToString();
                }
                else if(defaultValue is DateTime)
                {
                    // Date fields get yyyy-MM-dd, TimeStamp fields get date and time, and every
                    // other type gets only the time of day, so 05:06:07 on any date becomes
                    // '05:06:07'. The backslashes keep ':' literal instead of the culture's time separator.
                    result = "'" + (Type == DbFieldType.Date ? ((DateTime)defaultValue).ToString("yyyy\\-MM\\-dd") : Type == DbFieldType.TimeStamp ? ((DateTime)defaultValue).ToString("yyyy\\-MM\\-dd HH\\:mm\\:ss", CultureInfo.InvariantCulture) : ((DateTime)defaultValue).ToString("HH\\:mm\\:ss")) + "'";
                }
                else if(defaultValue is TimeSpan)
                {
                    // hh is the hours component from 0 to 23, and days are dropped: 1.02:03:04
                    // gives '02:03:04'.
                    result = "'" + ((TimeSpan)defaultValue).ToString("hh\\:mm\\:ss") + "'";
                }
                else if(defaultValue is Date)
                {
                    result = "'" + ((Date)defaultValue).ToString("yyyy\\-MM\\-dd") + "'";
                }
                else if(defaultValue is bool)
                {
                    // These are lower-case keywords, since bool.ToString gives "True" and "False".
                    result = (bool)defaultValue ? "true" : "false";
                }
                else
                {
                    // Negative integers, doubles and all other values land here and are written
                    // with the current culture's ToString.
                    result = defaultValue.ToString();
                }
            }
            return result;
        }
        /// <summary>
        /// Gets or sets the default value db expression.
        /// </summary>
        /// <value>The default value db expression.</value>
        public string? DefaultValueDbExpression { get; set; }
        internal string _ColumnDefaultDb { get; set; }
        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="Field"/> is external.
        /// External blobs are stored in a separate physical file.
        /// </summary>
        /// <value><c>true</c> if external; otherwise, <c>false</c>.</value>
        public bool External { get; set; }
        /// <summary>
        /// Gets or sets a value indicating whether [not null].
        /// </summary>
        /// <value><c>true</c> if [not null]; otherwise, <c>false</c>.</value>
        public bool NotNull { get; set; }
        private int length;

        /// <summary>
        /// The number of decimals.
        /// </summary>
        public ushort Decimals;

        /// <summary>
        /// This is set from a parsed database default or through SetDefaultValueExpression. It
        /// never coexists with defaultValue.
        /// </summary>
        internal Expression<Func<object>> DefaultValueExpression;

        /// <summary>
        /// Name is left null, so it must be assigned before NameLower or the comparer is used.
        /// Clone and the parameterless subclass constructors rely on this constructor.
        /// </summary>
        internal Field(int id)
        {
            Id = id;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="Field" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="type">The type.</param>
        public Field(string name, DbFieldType type)
        {
            Name = name;
            Type = type;
        }

        /// <summary>
        /// This is true only when the default came through SetDefaultValue with explicit left at
        /// true. Clone copies the default only in that case.
        /// </summary>
        private bool explicitDefaultValue;
        public bool IsMod;

        /// <summary>
        /// The subclass is picked from Type. Types without a case, such as Guid or AutoInc, become
        /// a plain Field.
        /// </summary>
        internal static Field Clone(Field f)
        {
            Field fd;
            switch(f.Type)
            {
                case DbFieldType.Long:
                    fd = new FieldLong();
                    break;
                case DbFieldType.String:
                    fd = new FieldString();
                    break;
                case DbFieldType.Date:
                    fd = new FieldDate();
                    break;
                case DbFieldType.Double:
                    fd = new FieldDouble();
                    break;
                case DbFieldType.Integer:
                    fd = new FieldInteger();
                    break;
                case DbFieldType.Logical:
                    fd = new FieldBoolean();
                    break;
                case DbFieldType.Memo:
                    fd = new FieldMemo();
                    break;
                case DbFieldType.ModTime:
                    fd = new FieldModTime();
                    break;
                case DbFieldType.Time:
                    fd = new FieldTime();
                    break;
                case DbFieldType.TimeStamp:
                    fd = new FieldDateTime();
                    break;
                case DbFieldType.ShortInt:
                    fd = new FieldShort();
                    break;
                default:
                    fd = new Field(-1);
                    break;
            }

            fd.Decimals = f.Decimals;
            // Only an explicit constant default is copied. The expression, NotNull,
            // CustomTypeName, IsArray and External are not.
            if(f.explicitDefaultValue)
            {
                fd.SetDefaultValue(f.GetDefaultValue());
            }
            fd.DefaultValueDbExpression = f.DefaultValueDbExpression;
            // This runs after construction, so the source length overrides the subclass default.
            // Reading f.Length also fixes a type-derived length into the copy.
            fd.Length = f.Length;
            fd.Name = f.Name;
            // This is needed for the plain Field fallback, whose constructor sets no type.
            fd.Type = f.Type;

            return fd;
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // The result is the runtime type name followed by the field name, e.g.
            // "Pelvirel.Data.Meta.FieldString Code".
            return base.ToString() + " " + Name;
        }

        /// <summary>
        /// Determines whether [are default values equal] [the specified a].
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns><c>true</c> if [are default values equal] [the specified a]; otherwise, <c>false</c>.</returns>
        public static bool AreDefaultValuesEqual(object a, object b)
        {
            // The text forms are compared ordinally after stripping surrounding single quotes, so
            // 'abc' equals abc and '5' equals 5. A null for either argument throws.
            var aS = a.ToString();
            if(aS.StartsWith("'") && aS.EndsWith("'"))
                aS = aS.Trim('\'');
            var bS = b.ToString();
            if(bS.StartsWith("'") && bS.EndsWith("'"))
                bS = bS.Trim('\'');
            return aS == bS;
        }

        /// <summary>
        /// Parses the and assign default value expression.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <param name="defaultValueExpression">The default value expression.</param>
        public static void ParseAndAssignDefaultValueExpression(Field field, string defaultValueExpression)
        {
            // A null expression leaves the field unchanged.
            if (defaultValueExpression != null)
            {
              
                if (field.Type == DbFieldType.TimeStamp || field.Type == DbFieldType.Date)
                {
                    // Dotted forms of the first day of year 1 are rewritten in dash form before
                    // tokenizing.
                    defaultValueExpression = defaultValueExpression.Replace("01.01.0001", "1-1-0001");
                    defaultValueExpression = defaultValueExpression.Replace("1.1.0001", "1-1-0001");
                }
                var tl = Tokenizer.Tokenize(defaultValueExpression);
                bool handled = false;
                if (field.Type == DbFieldType.String)
                {
                    // For a string field, plain identifiers or an empty token list are stored as
                    // the raw text instead of being parsed.
                    if (tl.AllIdentifiers() || tl.Eof)
                    {
                        field.SetDefaultValue(defaultValueExpression);
                        handled = true;
                    }
                }
                if (!handled)
                {
                    var exp = ExpressionParser.Parse(tl);
                    if (exp is ConstExpression)
                    {

                        var value = (exp as ConstExpression).Value;
                        bool canAssignConsantValue = true;
                        // Dates and timestamps accept a constant only when it is a string other
                        // than infinity or -infinity. Any other constant leaves the field without
                        // a default.
                        if (field.Type == DbFieldType.TimeStamp || field.Type == DbFieldType.Date)
                        {
                            canAssignConsantValue = false;
                            var d = value as string;
                            if (d != null)
                                canAssignConsantValue = d != "-infinity" && d != "infinity";

                        }
                        else if (field.Type == DbFieldType.Long)
                        {
                            // A constant "nextval" on a long field is not stored, and no default
                            // is set.
                            canAssignConsantValue = (value as string) != "nextval";
                        }
                        if (canAssignConsantValue)
                        {
                            var d = value as string;
                            if (field.Type == DbFieldType.Time && d != null)
                            {
                                // Time constants arrive as text and are parsed, so "08:30:00"
                                // gives 8 hours 30 minutes. Malformed text throws FormatException.
                                value = TimeSpan.Parse(d);
                            }
                            else
                            if (field.Type == DbFieldType.Guid && d != null)
                            {
                                // Guid text is parsed here, and malformed text throws
                                // FormatException.
                                value = new Guid(d);
                            }
                            else
                            {
                                var t = TypeConverter.Convert(field.Type);
                                // Other constants are converted to the CLR type TypeConverter
                                // gives for the field type, using invariant culture, so the
                                // decimal point is '.' on every locale. A value that cannot
                                // convert throws.
                                value = System.Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
                            }
                            field.SetDefaultValue(value);
                            return;
                        }
                    }
                    else if (exp is FunctionExpression && (exp as FunctionExpression).Name.EqualsCI("nextval"))
                    {
                        // A nextval call, matched case-insensitively, sets no default at all.
                        return;
                    }
                    else
                    {
                        // Any other expression becomes a lambda stored as the default expression.
                        var lambda = LambdaExpressionBuilderExpressionVisitor.Build(exp, new SymbolTable());
                        field.SetDefaultValueExpression(lambda);
                    }
                }
            }
        }

    }

    /// <summary>
    ///     Represents a constant field.
    /// </summary>
    /// <seealso cref="Field" />
    internal class ConstantFieldValue : Field
    {
        /// <summary>
        ///     Gets the value.
        /// </summary>
        /// <value>
        ///     The value.
        /// </value>
        public object Value { get; private set; }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ConstantFieldValue" /> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="value">The value.</param>
        internal ConstantFieldValue(DbFieldType type, object value) : base("", type)
        {
            // The constant is held here and the base default value stays unset.
            Value = value;
        }
    }

    /// <summary>
    ///     Base field class.
    /// </summary>
    /// <typeparam name="Base">The type of the base.</typeparam>
    /// <typeparam name="T"></typeparam>
    /// <seealso cref="Field" />
    public class Field<Base, T> : Field where Base : Field<Base, T>
    {
        internal Field(int id) : base(id)
        {
        }

        internal Field(string name, DbFieldType type) : base(name, type)
        {
        }

        /// <summary>
        ///     Defaults the value.
        /// </summary>
        /// <param name="defaultExpression">The default expression.</param>
        /// <returns>Base.</returns>
        public Base DefaultValue(Expression<Func<object>> defaultExpression)
        {
            // This also clears any constant default.
            SetDefaultValueExpression(defaultExpression);
            // Base is expected to be the deriving class itself, as with FieldDateTime, so chained
            // calls keep the subclass type. A subclass naming a different Base gets null.
            return this as Base;
        }
        /// <summary>
        /// Marks the field as not null.
        /// </summary>
        /// <returns>Base.</returns>
        public Base NoNull()
        {

            // Only the flag changes, and the default value is left as it is.
            this.NotNull = true;
            return this as Base;
        }
    }
}
