/*
 * Tests the query layer behind the SQL editor, with no database. Parameters finds named parameters
 * in SQL text. ParameterValues keeps a type and a text per parameter and can carry them into the
 * next parameter list. Query writes a query to a file and reads it back.
 */
using System;
using System.IO;
using System.Linq;
using Pelvirel.Data.Architect.Model;
using Pelvirel.Data.Common;
using Pelvirel.Data.Queries;
using Xunit;

namespace Pelvirel.Data.Architect.Tests
{
    /// <summary>
    /// The SQL editor's query: the parameters it asks for, and the query file it saves and opens.
    /// </summary>
    public class SqlEditorQueryTests
    {
        [Fact]
        public void Parameters_are_found_once_outside_literals_comments_and_casts()
        {
            // Traced: :from and :to count. ':no' is inside a literal, ::int is a cast, and
            // :comment and :block sit in comments. :FROM repeats :from in other case, so it is
            // listed only once.
            var sql = "SELECT * FROM t WHERE a = :from AND b = ':no' AND c::int > :to -- :comment\n/* :block */ AND d = :FROM";
            Assert.Equal(new[] { "from", "to" }, Parameters.ParseParameters(sql).Select(p => p.Name));

            // Raw PostgreSQL text takes @name parameters; ":" there is no parameter.
            Assert.Equal(new[] { "id" }, Parameters.ParseRaw("SELECT :x::text, @id, '@no'").Select(p => p.Name));
        }

        [Fact]
        public void A_value_is_missing_until_its_type_can_read_it_and_old_values_carry_over()
        {
            // Passing null as the second argument means there are no earlier values to carry over.
            var values = new ParameterValues(Parameters.ParseParameters("SELECT :d, :n"), null);
            values.Set("d", DbFieldType.Date);
            values.Set("d", "14-12-2026");
            values.Set("n", "7");
            // The date text is day-month-year, which the Date type does not read here, so a value
            // is still missing even though n is set.
            Assert.True(values.IsMissingValues());

            values.Set("d", "2026-12-14");
            Assert.False(values.IsMissingValues());
            Assert.Equal(new DateTime(2026, 12, 14), values.Get("d"));

            // The earlier values are passed in, so d keeps its Date type and its text. :other has
            // no value, so values are still missing.
            var next = new ParameterValues(Parameters.ParseParameters("SELECT :d, :other"), values);
            Assert.Equal(DbFieldType.Date, next.GetType("d"));
            Assert.Equal("2026-12-14", next.GetAsString("d"));
            Assert.True(next.IsMissingValues());
        }

        [Fact]
        public void A_saved_query_opens_with_its_text_dialect_cursor_and_parameter_values()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sql");
            try
            {
                // Both flags are true, and the opened query must report IsRaw and Cursor as true.
                var query = Query.NewQuery("SELECT *\r\nFROM t WHERE a = @a", true, true);
                // Raw text uses @name parameters, so ParseRaw rather than ParseParameters finds a.
                query.Parameters = new ParameterValues(Parameters.ParseRaw(query.SQL), null);
                query.Parameters.Set("a", DbFieldType.Integer);
                query.Parameters.Set("a", "42");
                Assert.True(Query.SaveToFile(query, file));

                var opened = Query.OpenFromFile(file);
                Assert.Equal(query.SQL, opened.SQL);
                Assert.True(opened.IsRaw);
                Assert.True(opened.Cursor);
                // Comes back as the number 42, not the text "42", so the Integer type was stored
                // with the value.
                Assert.Equal(42, opened.Parameters.Get("a"));
                // The name comes from the file name without its .sql extension.
                Assert.Equal(Path.GetFileNameWithoutExtension(file), opened.Name);
            }
            finally
            {
                // Runs even when an assert fails, so no temporary file is left behind.
                File.Delete(file);
            }
        }
    }
}
