/*
 * Emits C# source text for a strongly typed wrapper class around a table's metadata. The public
 * Write(Table) skips tables flagged NoGeneratedDbTable, initialises the table's fields and
 * indexes, and then picks one of three shapes. A table with child tables gets an abstract
 * NAME_BASE class holding all its fields, plus a concrete class holding only its indexes. A child
 * table derives from its parent's NAME_BASE and declares only the fields the parent lacks, and any
 * other table gets one class with everything. The private Write appends each class to a shared
 * StringBuilder, while Write(string) first resolves a table name.
 */
namespace Pelvirel.Dictionary.CodeGenerators
{
    using Pelvirel.Data.Common;
    using Pelvirel.Data.Meta;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    public static class StronglyTypedDbTableGenerator
    {
        /// <summary>
        /// This resolves the name against a newly built FactureringDatabase, not the shared
        /// DbContext instance or ZenviLio.
        /// </summary>
        public static string Write(string tableName)
        {
            FactureringDatabase pFacturering = new FactureringDatabase();
            var pTable = pFacturering.Public.Tables.Get(tableName);
            return Write(pTable);
        }

        /// <summary>
        /// Returns a complete source text: using lines, a Pelvirel.Data.Tables namespace, and one
        /// or two class declarations appended by the private Write.
        /// </summary>
        public static string Write(Table table)
        {
            // Returns an empty string rather than null, so no using lines or namespace are emitted
            // for such a table.
            if (table.NoGeneratedDbTable) return "";

            StringBuilder pBuilder = new StringBuilder();
            pBuilder.AppendLine("using System;");
            pBuilder.AppendLine("using Pelvirel.Data.Common;");
            pBuilder.AppendLine("");

            pBuilder.AppendLine($"namespace Pelvirel.Data.Tables");
            pBuilder.AppendLine("{");
            // Both Init calls run before the GetAllFields and GetAllIndexes calls in every branch
            // below.
            table.InitFields();
            table.InitIndexes();
            // For a parent table ORDERS, this emits "public abstract partial class ORDERS_BASE :
            // DecoratedDbTable, IStronglyTypedDbTable" with every field and no indexes, then
            // "public partial class ORDERS : ORDERS_BASE" with the indexes only.
            if (table.HasChildTables)
            {
                string pBaseTable = $"{table.Name}_BASE";
                Write(pBuilder,
                    true,
                    pBaseTable,
                    null,
                    table.GetAllFields(),
                    null);

                pBuilder.AppendLine();

                // Passing null fields emits no properties here, because this class inherits them
                // all from the _BASE class written just above.
                Write(pBuilder,
                    false,
                    table.Name,
                    pBaseTable,
                    null,
                    table.GetAllIndexes());
            }
            else if (table.Parent != null)
            {
                var pBaseTable = $"{table.Parent.Name}_BASE";
                var pFields = table.GetAllFields();
                // Drops fields that the parent already has, since their properties are inherited
                // from the parent's _BASE class. For example, if the parent has ID and NAAM and
                // the child has ID, NAAM and EXTRA, only EXTRA becomes a property. The child still
                // gets methods for all of its indexes.
                var pCustomFields = pFields.Except(table.Parent.GetAllFields(), new Field.EqualitityComparer());
                Write(pBuilder,
                    false,
                    table.Name,
                    pBaseTable,
                    pCustomFields,
                    table.GetAllIndexes());
            }
            else
            {
                // A table with neither children nor a parent gets a single class that derives from
                // DecoratedDbTable directly.
                Write(pBuilder,
                    false,
                    table.Name,
                    null,
                    table.GetAllFields(),
                    table.GetAllIndexes());
            }

            pBuilder.AppendLine("}");

            return pBuilder.ToString();
        }

        /// <summary>
        /// Appends one class declaration to s, leaving the namespace brace to the caller. The
        /// returned string is the builder's full content so far, which the public Write does not
        /// use.
        /// </summary>
        private static string Write(StringBuilder s, bool @abstract, string tableName, string parentTableName, IEnumerable<Field> fields, IEnumerable<IndexBTree> indexes)
        {
            // The callers pass null for the part a class should not carry, and the empty arrays
            // make the matching loops run zero times.
            if (indexes == null) indexes = new IndexBTree[0];
            if (fields == null) fields = new Field[0];

            // A class with no parent class is a root, so it derives from DecoratedDbTable and
            // implements IStronglyTypedDbTable. Otherwise it derives from the named _BASE class.
            var pParentClassName = parentTableName ?? "DecoratedDbTable, IStronglyTypedDbTable";
            s.AppendLine($"    public{(@abstract ? " abstract" : "")} partial class {tableName} : {pParentClassName}");
            s.AppendLine("    {");
            // The parameterless constructor passes null to base(DbTable). Every class, including
            // derived ones, declares both constructors because C# does not inherit constructors.
            s.AppendLine($"        public {tableName}() : base(null) {{ }}");
            s.AppendLine($"        public {tableName}(DbTable decorated) : base(decorated) {{ }}");

            // Only root classes declare SetDecorated; derived classes inherit it from their root.
            if (parentTableName == null)
            {
                s.AppendLine($"        public void SetDecorated(DbTable decorated) {{ Set(decorated); }}");
            }

            s.AppendLine("");

            // These names are matched case-insensitively at the skip check below, so _TIMESTAMP is
            // skipped as well.
            var pIgnoredFields = new List<string>
            {
                "_timestamp",
                "LicentieVerwerkt",
            };

            // The class header above needs the _BASE name, but the field paths below need the real
            // table name. So this strip must come after the header lines: ORDERS_BASE becomes
            // ORDERS.
            tableName = tableName.Replace("_BASE", "");

            foreach (var pField in fields)
            {
                string pFieldName = pField.Name;
                string pFieldNameAlias = pField.Name;
                if (pIgnoredFields.Any(a => a.ToUpper() == pFieldName.ToUpper())) continue;
                // A C# member cannot share its enclosing type's name. So a field named like its
                // table, such as SITUATION in SITUATION, becomes the property SITUATION_, and
                // nameof(ZenviLio.SITUATION) still yields "SITUATION".
                if (pFieldName == tableName)
                {
                    pFieldNameAlias = pFieldName + "_";
                    pFieldName = "ZenviLio." + tableName;
                }
                else
                    pFieldName = "ZenviLio." + tableName + "." + pFieldNameAlias;

                string pFieldType = "void";
                string pFieldFunctionGet = "FieldGet";
                string pFieldFunctionPut = "FieldPut";

                // Only the getter varies by type, because the setter stays FieldPut in every case.
                // For example, an Integer field AANTAL in ORDERS with Length 8 yields "public long
                // AANTAL { get { return base.FieldGetLI(nameof(ZenviLio.ORDERS.AANTAL)); } ... }".
                switch (pField.Type)
                {
                    // A Varbinary field gets no property at all; continue moves on to the next
                    // field.
                    case DbFieldType.Varbinary: continue;
                    case DbFieldType.Integer:
                        // Only a length of 8 selects long; any other length, including zero,
                        // selects int.
                        if (pField.Length == 8)
                        {
                            pFieldType = "long";
                            pFieldFunctionGet = "FieldGetLI";
                        }
                        else
                        {
                            pFieldType = "int";
                            pFieldFunctionGet = "FieldGetI";
                        }


                        break;
                    case DbFieldType.AutoIncrement:
                        pFieldType = "int";
                        pFieldFunctionGet = "FieldGetI";
                        break;
                    case DbFieldType.VarChar:
                        pFieldType = "string";
                        pFieldFunctionGet = "FieldGetC";
                        break;
                    case DbFieldType.SmallInt:
                        pFieldType = "short";
                        pFieldFunctionGet = "FieldGetSI";
                        break;
                    case DbFieldType.BigInt:
                        pFieldType = "long";
                        pFieldFunctionGet = "FieldGetLI";
                        break;
                    case DbFieldType.Float:
                        pFieldType = "double";
                        pFieldFunctionGet = "FieldGetF";
                        break;
                    case DbFieldType.Date:
                        pFieldType = "DateTime";
                        pFieldFunctionGet = "FieldGetD";
                        break;
                    case DbFieldType.Boolean:
                        pFieldType = "bool";
                        pFieldFunctionGet = "FieldGetL";
                        break;
                    case DbFieldType.Memo:
                        pFieldType = "string";
                        pFieldFunctionGet = "FieldGetMemo";
                        pFieldFunctionPut = "FieldPut";
                        break;
                    case DbFieldType.Time:
                        pFieldType = "TimeSpan";
                        pFieldFunctionGet = "FieldGetT";
                        break;
                    case DbFieldType.DateTime:
                    // DateTimeOffset fields are exposed as DateTime and read with the same
                    // FieldGetTS getter as DateTime fields.
                    case DbFieldType.DateTimeOffset:
                        pFieldType = "DateTime";
                        pFieldFunctionGet = "FieldGetTS";
                        break;
                    case DbFieldType.Blob:
                        pFieldType = "byte[]";
                        pFieldFunctionGet = "FieldGetB";
                        break;
                    case DbFieldType.Guid:
                        pFieldType = "Guid";
                        pFieldFunctionGet = "FieldGetG";
                        break;
                    case DbFieldType.Nullstring:
                        pFieldType = "string";
                        pFieldFunctionGet = "FieldGetC";
                        break;

                    case DbFieldType.Alias_klantkort: 
                        pFieldType = "string";
                        pFieldFunctionGet = "FieldGetC";
                        break;
                    case DbFieldType.Alias_productcode: 
                        pFieldType = "string";
                        pFieldFunctionGet = "FieldGetC";
                        break;
                    // An unlisted type becomes a string property but keeps the generic FieldGet
                    // getter.
                    default: pFieldType = "string"; break;
                }

                // nameof yields only the last identifier, so the field name string is passed at
                // runtime. The generated code will not compile if ZenviLio lacks that member.
                s.AppendLine($"        public {pFieldType} {pFieldNameAlias} {{ get {{ return base.{pFieldFunctionGet}(nameof({pFieldName})); }} set {{ base.{pFieldFunctionPut}(nameof({pFieldName}), value); }} }}");
            }

            s.AppendLine("");

            // Emits one SetOrderFast_ wrapper per index, each documented with the index's Ads
            // expression text.
            foreach (var pIndex in indexes)
            {
                s.AppendLine("        /// <summary>");
                s.AppendLine("        /// " + pIndex.GetExpressionAds());
                s.AppendLine("        /// </summary>");
                s.AppendLine($"        public bool SetOrderFast_{pIndex.Name}() {{ return base.SetOrderFast(\"{pIndex.Name}\"); }}");
            }

            // For an index IDX whose fields are klant (VarChar) and datum (Date), this emits
            // "public bool Seek_IDX(SeekString klant, DateTime? datum = null)", with a body that
            // calls SetOrderFast("IDX") and then SeekIgnoreNullValues("klant", klant, "datum",
            // datum). An index with no fields yields Seek_IDX() and a call with no arguments.
            foreach (var pIndex in indexes)
            {
                var pParameters = new List<string>();

                s.AppendLine("");
                s.Append($"        public bool Seek_{pIndex.Name}(");
                var pFirst = true;

                foreach (var pIndexField in pIndex.Fields)
                {
                    foreach (var pField in pIndexField.GetUsedFields())
                    {
                        // A field used by several index expressions becomes only one parameter,
                        // keyed by its NameLower.
                        if (!pParameters.Contains(pField.NameLower))
                        {
                            pParameters.Add(pField.NameLower);
                            // The first parameter is required and non-nullable, and every later
                            // one is nullable.
                            var pNullable = !pFirst;
                            var pFieldType = "";

                            switch (pField.Type)
                            {
                                case DbFieldType.AutoIncrement: pFieldType = "int"; break;
                                case DbFieldType.VarChar: pFieldType = "SeekString"; break;
                                case DbFieldType.Float: pFieldType = "double"; break;
                                case DbFieldType.Boolean: pFieldType = "bool"; break;
                                case DbFieldType.BigInt:
                                case DbFieldType.Varbinary: pFieldType = "long"; break;
                                case DbFieldType.SmallInt: pFieldType = "short"; break;
                                case DbFieldType.Time: pFieldType = "TimeSpan"; break;
                                case DbFieldType.DateTime: pFieldType = "DateTime"; break;
                                case DbFieldType.Date: pFieldType = "DateTime"; break;
                                // object already admits null, so no ? is added, although later
                                // parameters of this type still get = null.
                                default: pFieldType = "object"; pNullable = false; break;
                            }

                            if (!pFirst)
                            {
                                s.Append(", ");
                            }

                            s.Append($"{pFieldType}{(pNullable ? "?" : "")} {pField.NameLower}");
                            // Only parameters after the first get a null default, which keeps
                            // every optional parameter behind the required one as C# requires.
                            if (!pFirst) s.Append(" = null");

                            pFirst = false;
                        }
                    }
                }

                s.AppendLine(")");
                s.AppendLine("        {");
                s.AppendLine($"            SetOrderFast(\"{pIndex.Name}\");");
                s.Append("            return SeekIgnoreNullValues(");

                var pFirst2 = true;
                // Passes name and value pairs in parameter order, so omitted optional arguments
                // arrive as null.
                foreach (var pParameter in pParameters)
                {
                    if (!pFirst2) s.Append(", ");
                    s.Append($"\"{pParameter}\", {pParameter}");
                    pFirst2 = false;
                }

                s.AppendLine(");");
                s.AppendLine("        }");
            }


            // Closes only the class; the public Write appends the namespace's closing brace.
            s.AppendLine("    }");
            return s.ToString();
        }
    }
}
