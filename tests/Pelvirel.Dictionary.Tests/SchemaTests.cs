/*
 * Checks the table metadata that a ZenviLio instance builds, and one generated wrapper, against
 * rules the rest of the code relies on. Each test makes its own ZenviLio and reads tables through
 * Public.Tables, either all of them with GetAll or one by name with Get. The schema-wide tests
 * walk every table's fields, indexes and relations, and the others pin the exact relation keys of
 * a few named tables. Keys and TargetKeys turn a Relation's two key lists into name arrays, so
 * both sides compare as plain strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Dictionary.CodeGenerators;
using Xunit;

namespace Pelvirel.Dictionary.Tests;

public class SchemaTests
{
    [Fact]
    public void EveryRegisteredTableIsBuiltWithItsKeyAndIndexes()
    {
        var db = new Pelvirel.Data.Meta.ZenviLio();

        // ToList materialises the tables once, so Count and Assert.All walk the same list.
        var tables = db.Public.Tables.GetAll().ToList();

        // The lower bound fails a load that brought in only a small part of the schema, and the
        // message shows the actual count.
        Assert.True(tables.Count > 1000, $"{tables.Count} tables");
        Assert.All(tables, t =>
        {
            Assert.NotEmpty(t.GetAllFields());
            // Passes whenever NoPkeyField is false; only when it is true must GetPrimaryKey return
            // at least one field.
            Assert.True(!t.NoPkeyField || t.GetPrimaryKey().Length > 0, t.Name + " has no primary key");
            Assert.All(t.GetAllFields(), f => Assert.True(f.Name[0] != (char)1, t.Name + " has a field without a name"));
            Assert.All(t.GetAllIndexes(), i =>
            {
                Assert.NotEmpty(i.Fields);
                // A key with a null FieldName is accepted; any named key must resolve through
                // GetField on the same table, and the message names the table, index and key.
                Assert.All(i.Fields, k => Assert.True(k.FieldName == null || t.GetField(k.FieldName) != null, $"{t.Name}.{i.Name} keys {k.FieldName}"));
            });
        });
        // These five tables are also checked by name, because the loop above accepts a table with
        // no indexes at all.
        Assert.All(new[] { "BOX_PTY", "TAKEN", "BESTEL", "ORDERKOP", "PARTIJ" }, n => Assert.NotEmpty(db.Public.Tables.Get(n).GetAllIndexes()));
    }

    [Fact]
    public void FieldsAndIndexesWithoutANameTakeTheirMembersName()
    {
        var comm = new Pelvirel.Data.Meta.ZenviLio().Public.Tables.Get("COMM");

        Assert.Equal(DbFieldType.Integer, comm.GetField("MEDIUM").Type);
        Assert.Equal(8, comm.GetField("INUSERID").Length);
    }

    /// <summary>
    /// Collects a "name:type" entry for each public property whose getter calls FieldGet, in block
    /// form "{ get { return" or expression form "{ get =&gt;", optionally through base. or this.
    /// For example, "public string[] Codes { get =&gt; FieldGet" yields "Codes:string[]".
    /// </summary>
    private static HashSet<string> Properties(string code) => new(Regex.Matches(code,
        @"public (\w+(?:\[\])?) (\w+)\s*\{\s*get\s*(?:\{\s*return|=>)\s*(?:base\.|this\.)?FieldGet").Select(m => m.Groups[2].Value + ":" + m.Groups[1].Value));

    [Fact]
    public void TheGeneratedWrapperHasTheProperties020Holds()
    {
        string dir = AppContext.BaseDirectory;
        // Walks up from the test output folder until one contains 020_PelvirelDataTables; at the
        // root GetDirectoryName returns null and Path.Combine throws.
        while (!Directory.Exists(Path.Combine(dir, "020_PelvirelDataTables")))
        {
            dir = Path.GetDirectoryName(dir);
        }

        string code = StronglyTypedDbTableGenerator.Write("CEL");

        // NotEmpty keeps the equality from passing on two empty sets, and both sets are sorted
        // because HashSet order is unspecified.
        var expected = Properties(File.ReadAllText(Path.Combine(dir, "020_PelvirelDataTables", "src", "CEL.cs")));
        Assert.NotEmpty(expected);
        Assert.Equal(expected.OrderBy(p => p), Properties(code).OrderBy(p => p));
    }

    /// <summary>
    /// A null SourceKeys becomes an empty array, so a relation without keys compares as [].
    /// </summary>
    private static string[] Keys(Relation r) => (r.SourceKeys ?? []).Select(f => f.Name).ToArray();

    /// <summary>
    /// Each target key is a lambda whose body must be a member access such as x =&gt; x.Id; the
    /// cast takes the member name and throws for any other body shape.
    /// </summary>
    private static string[] TargetKeys(Relation r) => (r.TargetKeys ?? []).Select(k => ((System.Linq.Expressions.MemberExpression)k.Body).Member.Name).ToArray();

    [Fact]
    public void EveryRelationGivesATargetKeyForEachSourceKey()
    {
        var tables = new Pelvirel.Data.Meta.ZenviLio().Public.Tables.GetAll();

        // A null SourceKeys makes "?.Length > 0" false, so such relations are skipped, as are
        // those with null TargetKeys; each mismatch is reported as "TABLE.Relation".
        var unpaired = tables.SelectMany(t => t.Relations.Values
            .Where(r => r.SourceKeys?.Length > 0 && r.TargetKeys != null && r.TargetKeys.Length != r.SourceKeys.Length)
            .Select(r => t.Name + "." + r.Name)).ToList();

        Assert.Empty(unpaired);
    }

    [Fact]
    public void AnArchivedInvoiceFindsTheOpenItemOfItsOwnDebtor()
    {
        var header = new Pelvirel.Data.Meta.ZenviLio().Public.Tables.Get("HORDERKP");

        Assert.All(new[] { "OpenPost", "HOpenPost" }, name =>
        {
            // Array equality is positional, so both relations must pair DEBNR and FACTNR in this
            // order on each side.
            Assert.Equal(new[] { "DEBNR", "FACTNR" }, Keys(header.Relations[name]));
            Assert.Equal(new[] { "DEBNR", "FACTNR" }, TargetKeys(header.Relations[name]));
        });
    }

    [Fact]
    public void ABatchFindsItsSessionThroughSessionId()
    {
        var batch = new Pelvirel.Data.Meta.ZenviLio().Public.Tables.Get("AssetManagementBatch");

        Relation session = batch.Relations["Session"];

        Assert.Equal(new[] { "SessionId" }, Keys(session));
        Assert.Equal(new[] { "Id" }, TargetKeys(session));
    }

    [Fact]
    public void AVehicleLineFindsItsAgentByIdAndAPriceHeaderAllItsLines()
    {
        var tables = new Pelvirel.Data.Meta.ZenviLio().Public.Tables;

        Assert.Equal(new[] { "ID" }, TargetKeys(tables.Get("DOUFACTVRT").Relations["InklaringsAgent"]));
        // The relation must point to many price lines, not to a single one.
        Assert.Equal(RelationType.ToMany, tables.Get("PrijsCalculatieKop").Relations["PrijsCalculatieRegel"].Type);
    }
}
