/*
 * Checks the core data layer without a database server: the table model built from Table<T>
 * subclasses, the statement parser on text tokenized by TokenizeAds, the object cloner, field
 * defaults, VAL, SeekString and the primitive projection reader on null cells. The model tests go
 * through NewDatabase, which registers table factories on a fresh Database, and read each table
 * back through its Public schema. The parser tests go through ParseAds and inspect the returned
 * expression tree node by node, including its parent links. The projection tests feed a one-row
 * DataTable through ReadNullCell.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pelvirel.Data.Common;
using Pelvirel.Data.Expressions;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Parser;
using Xunit;

namespace Pelvirel.Data.Tests;

/// <summary>
/// A table whose key comes from PrimaryKeyAndIndex; the second test shows this gives a one-field
/// primary key, a unique index named primarykey and a sequence named after the table.
/// </summary>
public class CUSTOMER : Table<CUSTOMER>
{
    public FieldPrimaryKey ID;
    public FieldString CODE;
    public FieldString NAME;

    public CUSTOMER() { Name = "CUSTOMER"; }

    /// <summary>
    /// The numbers passed to String are field lengths, which the ORDERS test reads back through
    /// Field.Length.
    /// </summary>
    public override void InitFields()
    {
        ID = PrimaryKeyAndIndex("ID");
        CODE = String("CODE", 6);
        NAME = String("NAME", 40);
    }
}

/// <summary>
/// A table with a plain integer key set by overriding GetPrimaryKey, a two-field index and a to-one
/// relation to CUSTOMER; the first test reads each of these back.
/// </summary>
public class ORDERS : Table<ORDERS>
{
    public FieldInteger ORDNR;
    public FieldString CUSTCODE;
    public FieldDate ORDDAT;
    public IndexBTree _CUSTDATE;
    public Relation Customer;

    public ORDERS() { Name = "ORDERS"; }

    /// <summary>
    /// ORDNR is an ordinary Integer field; it becomes the key through this override, which the test
    /// confirms with Assert.Same.
    /// </summary>
    public override Field[] GetPrimaryKey() => new Field[] { ORDNR };

    public override void InitFields()
    {
        ORDNR = Integer("ORDNR");
        CUSTCODE = String("CUSTCODE", 6);
        ORDDAT = Date("ORDDAT");
    }

    public override void InitIndexes()
    {
        // Each _ call appends one field with its direction, so the index is CUSTCODE ascending,
        // then ORDDAT descending. The index reports Asc and Desc as Direction.Ascending and
        // Direction.Descending.
        _CUSTDATE = Index("CUSTDATE")._(CUSTCODE, Direction.Asc)._(ORDDAT, Direction.Desc);
    }

    public override void InitRelations()
    {
        // The source key CUSTCODE is matched to a target key given as a lambda on CUSTOMER. The
        // relation keeps that lambda, so its body is a member access to CODE.
        Customer = RelationToOne<CUSTOMER>().WithSourceKeys(CUSTCODE).WithTargetKeys(c => c.CODE);
    }
}

/// <summary>
/// Holds a null array and two lists, so the cloner test covers a missing reference, a list of
/// strings and a list of ints.
/// </summary>
public class Basket
{
    public int[] Codes { get; set; }
    public List<string> Names { get; set; }
    public List<int> Counts { get; set; }
}

public class DataCoreTests
{
    /// <summary>
    /// Each call builds a new model, so tests do not share table instances. The factories are
    /// registered under upper-case names, yet lookups by lower-case name also find them.
    /// </summary>
    private static Database NewDatabase()
    {
        var db = new Database();
        db.Public = new Schema(db) { Name = "public" };
        db.Add("CUSTOMER", () => new CUSTOMER());
        db.Add("ORDERS", () => new ORDERS());
        return db;
    }

    [Fact]
    public void TableModel_GivesFieldsKeyIndexOrderAndRelationKeys()
    {
        var orders = NewDatabase().Public.Tables.Get<ORDERS>();

        // Field order follows the order of the calls in ORDERS.InitFields. GetField finds orddat
        // despite the case difference.
        Assert.Equal(new[] { "ORDNR", "CUSTCODE", "ORDDAT" }, orders.GetAllFields().Select(f => f.Name));
        Assert.Equal(DbFieldType.Date, orders.GetField("orddat").Type);
        Assert.Equal(6, orders.GetField("CUSTCODE").Length);
        Assert.Same(orders.ORDNR, Assert.Single(orders.GetPrimaryKey()));

        var index = orders.GetIndex("custdate");
        Assert.Same(orders._CUSTDATE, index);
        Assert.Equal(new[] { "CUSTCODE", "ORDDAT" }, index.Fields.Select(f => f.Name));
        Assert.Equal(new[] { Direction.Ascending, Direction.Descending }, index.Fields.Select(f => f.Direction));

        var relation = orders.GetRelation("Customer");
        Assert.Same(orders.Customer, relation);
        Assert.Equal(RelationType.ToOne, relation.Type);
        Assert.Same(orders.CUSTCODE, Assert.Single(relation.SourceKeys));
        // Target keys are stored as lambda expressions, not fields, so the test reads the member
        // name from the expression body.
        var target = (System.Linq.Expressions.MemberExpression)Assert.Single(relation.TargetKeys).Body;
        Assert.Equal(nameof(CUSTOMER.CODE), target.Member.Name);
        Assert.Equal(typeof(CUSTOMER), relation.TargetType);
    }

    [Fact]
    public void TableModel_PrimaryKeyFieldGetsItsOwnIndexAndSequence()
    {
        // The name-based lookup is not typed as CUSTOMER, hence the cast.
        var customer = NewDatabase().Public.Tables.Get("customer") as CUSTOMER;

        Assert.Same(customer.ID, Assert.Single(customer.GetPrimaryKey()));
        var pkIndex = customer.GetIndex("primarykey");
        Assert.True(pkIndex.Unique);
        // The index reports its field as id in lower case, although the field is declared as ID.
        // The sequence name on the next line is the lower-case table name plus _autoinc_seq.
        Assert.Equal("id", Assert.Single(pkIndex.Fields).Name);
        Assert.Equal("customer_autoinc_seq", customer.ID.SequenceId.Value.Name);
    }

    /// <summary>
    /// Tokenizes with the Ads tokenizer, then parses one statement; every parser test goes through
    /// here.
    /// </summary>
    private static Statement ParseAds(string sql) => Parser.Factory.StatementParser.Parse(Tokenizer.TokenizeAds(sql), true);

    [Fact]
    public void Parser_AdsSelect_GivesSelectWithBinaryWhere()
    {
        // Parse returns the Statement base type; IsType both checks the type and casts to
        // SelectStatement.
        var select = Assert.IsType<SelectStatement>(ParseAds("SELECT a, b FROM t WHERE a = 1 ORDER BY b"));

        Assert.Equal(new[] { "a", "b" }, select.Selection.Fields.Select(f => ((FieldExpression)f.Field).FieldName));
        Assert.Equal("t", ((TableNameFromItemExpression)Assert.Single(select.From.FromItems)).TableName);
        var where = Assert.IsType<BinaryExpression>(select.Where.Condition);
        Assert.Equal(Operator.Equals, where.Operator);
        Assert.Equal("a", Assert.IsType<FieldExpression>(where.Left).FieldName);
        Assert.Equal(1, Assert.IsType<ConstExpression>(where.Right).Value);
        var order = Assert.Single(select.OrderBy.OrderByItems);
        Assert.Equal("b", ((FieldExpression)order.Expression).FieldName);
        // FindAncestor walks up from the WHERE node to the statement that holds it, so the parser
        // must set parent links on the nodes it builds.
        Assert.Same(select, where.FindAncestor<SelectStatement>());
    }

    [Fact]
    public void Parser_AndBindsTighterThanOr()
    {
        // OR binds looser than AND, so the tree is Or(Equals(a,1), And(Equals(b,2), Equals(c,3))),
        // and the And node points back at the Or through ParentBinary.
        var select = (SelectStatement)ParseAds("SELECT a FROM t WHERE a = 1 OR b = 2 AND c = 3");

        var or = Assert.IsType<BinaryExpression>(select.Where.Condition);
        Assert.Equal(Operator.Or, or.Operator);
        Assert.Equal(Operator.Equals, ((BinaryExpression)or.Left).Operator);
        var and = Assert.IsType<BinaryExpression>(or.Right);
        Assert.Equal(Operator.And, and.Operator);
        Assert.Same(or, and.ParentBinary);
    }

    [Fact]
    public void Parser_EqualPrecedenceAroundATighterOperator_GroupsFromTheLeft()
    {
        // Multiplication binds first, then minus and plus group from the left. The condition is
        // Equals(Add(Subtract(a, Multiply(b, c)), d), 0), so the left side of the equality is the
        // Add and its own left is the Subtract.
        var select = (SelectStatement)ParseAds("SELECT a FROM t WHERE a - b * c + d = 0");

        var sum = Assert.IsType<BinaryExpression>(((BinaryExpression)select.Where.Condition).Left);
        Assert.Equal(Operator.Add, sum.Operator);
        Assert.Equal(Operator.Subtract, Assert.IsType<BinaryExpression>(sum.Left).Operator);
    }

    [Fact]
    public void Parser_LikeAfterAnd_TakesItsEscape()
    {
        // The LIKE sits to the right of the AND and must keep its ESCAPE clause. The escape
        // constant is the character without its quotes.
        var select = (SelectStatement)ParseAds("SELECT a FROM t WHERE a = 1 AND b LIKE 'x!%' ESCAPE '!'");

        var like = Assert.IsType<LikeExpression>(((BinaryExpression)select.Where.Condition).Right);
        Assert.Equal("!", Assert.IsType<ConstExpression>(like.Escape).Value);
    }

    [Fact]
    public void Parser_InSubquery_GivesASelect()
    {
        // The right operand of the IN binary is the subquery itself, not a value list.
        var select = (SelectStatement)ParseAds("SELECT a FROM t WHERE a IN (SELECT b FROM u)");

        Assert.IsType<SelectStatement>(((BinaryExpression)select.Where.Condition).Right);
    }

    [Fact]
    public void Parser_CrossJoinAfterTableWithoutAlias_IsACrossJoin()
    {
        // CROSS must not be taken as an alias of t. A null alias on the left table and the
        // CrossJoin type show it was read as the join keyword.
        var select = (SelectStatement)ParseAds("SELECT a FROM t CROSS JOIN u");

        var join = Assert.IsType<JoinFromItemExpression>(Assert.Single(select.From.FromItems));
        Assert.Equal(JoinType.CrossJoin, join.JoinType);
        Assert.Null(((TableNameFromItemExpression)join.Left).Alias);
    }

    /// <summary>
    /// The cases are an unclosed bracketed name, IN followed by a bare value, extra words after a
    /// complete statement, and a keyword in the place of a field name; each must end in
    /// ParserException.
    /// </summary>
    [Theory]
    [InlineData("SELECT a FROM [t")]
    [InlineData("SELECT a FROM t WHERE a IN 1")]
    [InlineData("SELECT a FROM t WHERE a = 1 garbage more")]
    [InlineData("SELECT from FROM t")]
    public void Parser_MalformedText_RaisesParserException(string sql)
    {
        Assert.Throws<ParserException>(() => ParseAds(sql));
    }

    [Fact]
    public void ObjectCloner_NullArrayAndListsOfStringsAndInts_AreCloned()
    {
        // Codes is left null, so the clone must keep the array null.
        var original = new Basket { Names = new List<string> { "a" }, Counts = new List<int> { 1 } };

        var clone = (Basket)Pelvirel.Data.Cloning.ObjectCloner.Get(typeof(Basket)).Clone(original);

        Assert.Null(clone.Codes);
        Assert.Equal(new[] { "a" }, clone.Names);
        // NotSame shows the list is copied into a new instance, not shared with the original.
        Assert.NotSame(original.Names, clone.Names);
        Assert.Equal(new[] { 1 }, clone.Counts);
    }

    [Fact]
    public void Field_DateDefault_GivesItsDateLiteral()
    {
        var field = new Field("ORDDAT", DbFieldType.Date);
        field.SetDefaultValue(new Date(2024, 5, 6));

        // A Date default becomes a quoted year-month-day literal with month and day padded to two
        // digits.
        Assert.Equal("'2024-05-06'", field.GetDefaultExpression());
    }

    [Fact]
    public void Val_NegativeDecimalFollowedByASpace()
    {
        // VAL reads the sign, the digits and the decimal point, and stops at the space, so the
        // unit after it is ignored.
        Assert.Equal(-3.5, Table.VAL("-3.5 kg"));
    }

    [Fact]
    public void SeekString_PlainStringIsNotExact_PairIsExact()
    {
        // The implicit conversion from string gives a non-exact SeekString, while the constructor
        // with true gives an exact one. NotEqual shows that equality takes Exact into account, not
        // only Value.
        SeekString plain = "ABC";
        var exact = new SeekString("ABC", true);

        Assert.False(plain.Exact);
        Assert.Equal("ABC", plain.Value);
        Assert.True(exact.Exact);
        Assert.NotEqual(plain, exact);
    }

    /// <summary>Reads a null cell of a <paramref name="column"/> column projected as <paramref name="projected"/>.</summary>
    private static object ReadNullCell(Type projected, Type column)
    {
        // The projection describes the single target type. The reader gets an OnEntityRead
        // callback that does nothing.
        var projection = new Entities.Metadata.Model(null).CreateProjection(projected);
        var reader = new Entities.Query.Internal.PrimitiveTypeProjectionReader(new Entities.Query.Internal.QueryContext(), projection) { OnEntityRead = (p, e, c) => { } };
        var table = new System.Data.DataTable();
        table.Columns.Add("N", column);
        // One row holding DBNull in a column of the given type; data.Read positions the reader on
        // that row before RecordReader wraps it.
        table.Rows.Add(DBNull.Value);
        var data = table.CreateDataReader();
        data.Read();
        var record = new Entities.Query.Internal.RecordReader(data);
        // The reader is initialized against the record, and then Restart and Read follow, in that
        // order.
        reader.InitializeForReader(record);
        record.Restart();
        return reader.Read(null, record);
    }

    [Fact]
    public void PrimitiveProjection_NullIntCellReadAsLong_GivesLongZero()
    {
        // A null int column read as long gives 0L, not null or an exception.
        Assert.Equal(0L, (long)ReadNullCell(typeof(long), typeof(int)));
    }

    [Fact]
    public void PrimitiveProjection_NullDateTimeCellReadAsDate_GivesDateMinValue()
    {
        // A null DateTime column read as Date gives Date.MinValue.
        Assert.Equal(Date.MinValue, (Date)ReadNullCell(typeof(Date), typeof(DateTime)));
    }
}
