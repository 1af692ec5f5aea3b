/*
 * Runs the entity layer against a live PostgreSQL database. Each test adds entities through a
 * ShopContext and saves them, then reads them back in a new context through LINQ queries, a
 * compiled query, Include with or without a filter, or plain SQL on a management connection. The
 * table models ARTIKEL and BESTELREGEL define the columns and relations. The attributed classes
 * map onto those models by table name, and their property names match the column names. The
 * constructor creates both tables in a fresh database, then points the global configuration at
 * that connection's model and at the same database, so every context opened in a test uses them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using Pelvirel.Data.Entities;
using Pelvirel.Data.Meta;
using Pelvirel.Data.Postgres;
using Xunit;

namespace Pelvirel.Data.Tests;

/// <summary>
/// An order line that points at an ARTIKEL; the database does not enforce the reference, so
/// SaveChanges checks it.
/// </summary>
public class BESTELREGEL : Table<BESTELREGEL>
{
    public FieldPrimaryKey ID;
    public FieldLong ARTIKELID;
    public FieldInteger AANTAL;
    public Relation ARTIKEL;

    public BESTELREGEL() { Name = "BESTELREGEL"; }

    public override void InitFields()
    {
        // ID becomes the primary key with its own index and sequence, like ARTIKEL.ID.
        ID = PrimaryKeyAndIndex("ID");
        ARTIKELID = Long("ARTIKELID");
        AANTAL = Integer("AANTAL");
    }

    public override void InitRelations()
    {
        ARTIKEL = RelationToOne<ARTIKEL>().WithSourceKeys(ARTIKELID).WithDisabledForeignKeyConstraints();
    }
}

/// <summary>
/// Maps onto the ARTIKEL table model by the Table attribute. ID is filled in by SaveChanges, as the
/// Include test uses peer.ID right after saving.
/// </summary>
[Table("ARTIKEL")]
public class Artikel
{
    public long ID { get; set; }
    public string CODE { get; set; }
    public string NAAM { get; set; }
    public int VOORRAAD { get; set; }
}

/// <summary>
/// Plain mapping of BESTELREGEL without navigations, used to add lines and to read them back.
/// </summary>
[Table("BESTELREGEL")]
public class Bestelregel
{
    public long ID { get; set; }
    public long ARTIKELID { get; set; }
    public int AANTAL { get; set; }
}

/// <summary>
/// ARTIKEL with its order lines.
/// </summary>
[Table("ARTIKEL")]
public class ArtikelMetRegels
{
    public long ID { get; set; }
    public string CODE { get; set; }
    /// <summary>
    /// RelationName ties the list to the REGELS relation of the ARTIKEL model, a to-many relation
    /// on target key ARTIKELID.
    /// </summary>
    [RelationName("REGELS")]
    public List<Bestelregel> Regels { get; set; }
}

/// <summary>
/// BESTELREGEL with the ARTIKEL it points at.
/// </summary>
[Table("BESTELREGEL")]
public class BestelregelMetArtikel
{
    public long ID { get; set; }
    public long ARTIKELID { get; set; }
    public int AANTAL { get; set; }
    /// <summary>
    /// Ties the reference to the ARTIKEL relation of the BESTELREGEL model, whose source key is
    /// ARTIKELID.
    /// </summary>
    [RelationName("ARTIKEL")]
    public Artikel Artikel { get; set; }
}

/// <summary>
/// BestelregelMetArtikel's navigation, inherited.
/// </summary>
[Table("BESTELREGEL")]
public class AfgeleideBestelregel : BestelregelMetArtikel
{
}

/// <summary>
/// The stock of an ARTIKEL as a complex value; its member maps to the VOORRAAD column.
/// </summary>
[Pelvirel.Data.Entities.ComplexType]
public class Voorraad
{
    public int VOORRAAD { get; set; }
}

/// <summary>
/// Turns a Voorraad into a one-element array holding its VOORRAAD, and back again. The reverse
/// direction casts slot 0 to int.
/// </summary>
public class VoorraadConverter : ValueConverterProvider<Voorraad, object[]>
{
    public override ValueConverter<Voorraad, object[]> CreateValueConverter()
        => new ValueConverter<Voorraad, object[]>(v => new object[] { v.VOORRAAD }, a => new Voorraad { VOORRAAD = (int)a[0] });
}

[Table("ARTIKEL")]
public class ArtikelMetVoorraad
{
    public long ID { get; set; }
    public string CODE { get; set; }
    public string NAAM { get; set; }
    /// <summary>
    /// The provider attribute makes the entity layer go through VoorraadConverter for this
    /// property; the complex-property test checks that the voorraad column receives 3.
    /// </summary>
    [ValueConverterProvider(typeof(VoorraadConverter))]
    public Voorraad Voorraad { get; set; }
}

/// <summary>
/// BESTELREGEL with the line it follows.
/// </summary>
[Table("BESTELREGEL")]
public class BestelregelMetVorige
{
    public long ID { get; set; }
    public long ARTIKELID { get; set; }
    public int AANTAL { get; set; }
    /// <summary>
    /// The source key ARTIKELID is matched to ID on the same table, so the navigation points at
    /// another BestelregelMetVorige; the clone test sets it to the entity itself.
    /// </summary>
    [Relation(new[] { "ARTIKELID" }, new[] { "ID" })]
    public BestelregelMetVorige Vorige { get; set; }
}

/// <summary>
/// Declares nothing of its own; tests reach entities through Set&lt;T&gt;(), Add and AddClone.
/// </summary>
public class ShopContext : DbContext
{
}

/// <summary>
/// The entity layer on a database of its own, configured through Postgres.Entity.Configuration.
/// The entity configuration is global, so these tests share one class (xunit runs a class's
/// tests one after another).
/// </summary>
public class EntityTests : IDisposable
{
    /// <summary>
    /// xunit builds a new EntityTests for each test, so each test gets its own fixture and
    /// database.
    /// </summary>
    private readonly PostgresFixture db = new PostgresFixture();

    public EntityTests()
    {
        var conn = db.Connect();
        // BESTELREGEL is added only to this connection's model; Connect has already registered
        // ARTIKEL.
        conn.Database.Add("BESTELREGEL", () => new BESTELREGEL());
        // Default functions go in first, then both tables; a result other than Ok fails the
        // constructor and so the test.
        PostgresDbFunctions.InsertDefaultFunctions(conn);
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.CreateTable(conn, conn.Database.Public.Tables.Get<ARTIKEL>()));
        Assert.Equal(PostgresDbResult.Ok, PostgresDbFunctions.CreateTable(conn, conn.Database.Public.Tables.Get<BESTELREGEL>()));
        conn.Close();

        // The model is captured in a local, so the lambda keeps returning this connection's
        // Database after the connection is closed, for every context the test opens.
        var dictionary = conn.Database;
        Entities.Configuration.GetDictionary = () => dictionary;
        // Points the entity layer at the same database the tables were just created in.
        Postgres.Entity.Configuration.Configure($"Host={PostgresFixture.Host};Port={PostgresFixture.Port};Database={db.DatabaseName};Username=postgres;Password={PostgresFixture.Password}");
    }

    public void Dispose()
    {
        // Clears pooled connections opened by the contexts before db.Dispose drops the database.
        Npgsql.NpgsqlConnection.ClearAllPools();
        db.Dispose();
    }

    [Fact]
    public void Entity_Added_Saved_FoundByWhereAndOrderBy_Changed_Saved()
    {
        using (var ctx = new ShopContext())
        {
            ctx.Add(new Artikel { CODE = "PEER", NAAM = "Peer", VOORRAAD = 3 });
            ctx.Add(new Artikel { CODE = "APPEL", NAAM = "Appel", VOORRAAD = 5 });
            ctx.Add(new Artikel { CODE = "KIWI", NAAM = "Kiwi", VOORRAAD = 0 });
            ctx.SaveChanges();
        }

        using (var ctx = new ShopContext())
        {
            // KIWI fails VOORRAAD > 0, so two rows remain, ordered APPEL then PEER. AsTracking
            // puts them under change tracking, so SaveChanges writes the NAAM edit below.
            var found = ctx.Set<Artikel>().AsTracking().Where(a => a.VOORRAAD > 0 && a.CODE != "X").OrderBy(a => a.CODE).ToList();
            Assert.Equal(new[] { "APPEL", "PEER" }, found.Select(a => a.CODE));
            Assert.NotEqual(found[0].ID, found[1].ID);

            found[0].NAAM = "Goudrenet";
            ctx.SaveChanges();
        }

        using (var ctx = new ShopContext())
        {
            Assert.Equal("Goudrenet", ctx.Set<Artikel>().First(a => a.CODE == "APPEL").NAAM.TrimEnd());
            // PEER matches on its code and KIWI on zero stock, and descending code order puts PEER
            // before KIWI. Select(a => a) is an identity projection that must still return whole
            // entities.
            Assert.Equal(new[] { "PEER", "KIWI" }, ctx.Set<Artikel>().Where(a => a.CODE == "PEER" || a.VOORRAAD == 0).OrderByDescending(a => a.CODE).Select(a => a).ToList().Select(a => a.CODE));
            // Count and Any with predicates: two rows have nonzero stock, and none has more than
            // 10.
            Assert.Equal(2, ctx.Set<Artikel>().Count(a => !(a.VOORRAAD == 0)));
            Assert.False(ctx.Set<Artikel>().Any(a => a.VOORRAAD > 10));
        }
    }

    [Fact]
    public void CompiledQuery_TakesItsParameter()
    {
        using (var ctx = new ShopContext())
        {
            ctx.Add(new Artikel { CODE = "PEER", NAAM = "Peer", VOORRAAD = 3 });
            ctx.Add(new Artikel { CODE = "APPEL", NAAM = "Appel", VOORRAAD = 5 });
            ctx.SaveChanges();
        }

        // The query is compiled once and called three times with different codes. KIWI was never
        // added, so FirstOrDefault gives null.
        var byCode = EF.CompileQuery((ShopContext c, string code) => c.Set<Artikel>().Where(a => a.CODE == code).FirstOrDefault());
        using (var ctx = new ShopContext())
        {
            Assert.Equal(5, byCode(ctx, "APPEL").VOORRAAD);
            Assert.Equal(3, byCode(ctx, "PEER").VOORRAAD);
            Assert.Null(byCode(ctx, "KIWI"));
        }
    }

    [Fact]
    public void Include_ReadsTheNavigations_WithTheIncludeFilter()
    {
        using (var ctx = new ShopContext())
        {
            var peer = new Artikel { CODE = "PEER", NAAM = "Peer", VOORRAAD = 3 };
            var appel = new Artikel { CODE = "APPEL", NAAM = "Appel", VOORRAAD = 5 };
            ctx.AddRange([peer, appel]);
            // This SaveChanges fills peer.ID and appel.ID, which the lines need as ARTIKELID, so
            // the lines are added only after it.
            ctx.SaveChanges();
            ctx.AddRange([new Bestelregel { ARTIKELID = peer.ID, AANTAL = 1 }, new Bestelregel { ARTIKELID = peer.ID, AANTAL = 2 }, new Bestelregel { ARTIKELID = appel.ID, AANTAL = 3 }]);
            ctx.SaveChanges();
        }

        using (var ctx = new ShopContext())
        {
            // The filter inside Include keeps only lines with AANTAL above 1. APPEL keeps its line
            // of 3, while PEER drops its line of 1 and keeps the line of 2.
            var artikelen = ctx.Set<ArtikelMetRegels>().Include(a => a.Regels.Where(r => r.AANTAL > 1)).OrderBy(a => a.CODE).ToList();
            Assert.Equal(new[] { "APPEL", "PEER" }, artikelen.Select(a => a.CODE.TrimEnd()));
            Assert.Equal(new[] { 3 }, artikelen[0].Regels.Select(r => r.AANTAL));
            Assert.Equal(new[] { 2 }, artikelen[1].Regels.Select(r => r.AANTAL));

            // Filters on a navigation property: only APPEL's line qualifies, the one with AANTAL
            // 3.
            var regel = ctx.Set<BestelregelMetArtikel>().Include(b => b.Artikel).Where(b => b.Artikel.CODE == "APPEL").First();
            Assert.Equal(3, regel.AANTAL);
            Assert.Equal("Appel", regel.Artikel.NAAM.TrimEnd());
        }
    }

    [Fact]
    public void ForeignKeyViolation_RaisesDbConstraintViolationException_AndSavesNothing()
    {
        long artikelId;
        using (var ctx = new ShopContext())
        {
            var artikel = new Artikel { CODE = "PEER", NAAM = "Peer", VOORRAAD = 3 };
            ctx.Add(artikel);
            ctx.SaveChanges();
            artikelId = artikel.ID;
        }

        // With CheckForeignKeyConstraints set, SaveChanges reports lines whose ARTIKELID has no
        // ARTIKEL. The first line refers to the saved article and passes.
        using (var ctx = new ShopContext { CheckForeignKeyConstraints = true })
        {
            ctx.Add(new Bestelregel { ARTIKELID = artikelId, AANTAL = 1 });
            ctx.SaveChanges();

            // Only one article exists, so artikelId + 1000 names none, and this line is the
            // orphan.
            var orphan = new Bestelregel { ARTIKELID = artikelId + 1000, AANTAL = 2 };
            ctx.Add(orphan);
            var ex = Assert.Throws<DbConstraintViolationException>(() => ctx.SaveChanges());
            // There is one violation, on the ARTIKEL relation, and it lists exactly the orphan
            // entity.
            var violation = Assert.Single(ex.ForeignKeyViolations);
            Assert.Equal("ARTIKEL", violation.Relation.Name);
            Assert.Same(orphan, Assert.Single(violation.Entities));
        }

        using (var ctx = new ShopContext())
        {
            // Only the first line, AANTAL 1, is stored: the failed save wrote nothing, and the
            // earlier save was kept.
            Assert.Equal(new[] { 1 }, ctx.Set<Bestelregel>().ToList().Select(b => b.AANTAL));
        }
    }

    [Fact]
    public void Entity_PropertySetToNull_Saved_IsNullInTheDatabase()
    {
        using (var ctx = new ShopContext())
        {
            ctx.Add(new Artikel { CODE = "PEER", NAAM = "Peer", VOORRAAD = 3 });
            ctx.Add(new Artikel { CODE = "KIWI", NAAM = "Kiwi", VOORRAAD = 0 });
            ctx.SaveChanges();
        }

        using (var ctx = new ShopContext())
        {
            // Ordered by code, found[0] is KIWI and found[1] is PEER; the first gets a new stock
            // and the second a null NAAM.
            var found = ctx.Set<Artikel>().AsTracking().OrderBy(a => a.CODE).ToList();
            found[0].VOORRAAD = 7;
            found[1].NAAM = null;
            ctx.SaveChanges();
        }

        var conn = db.Connect();
        // These SQL checks bypass the entity layer: PEER's naam is null, and KIWI has the new
        // stock with its name untouched.
        Assert.Equal(1L, conn.CommandExecuteScalar<long>("select count(*) from artikel where code = 'PEER' and naam is null"));
        Assert.Equal(1L, conn.CommandExecuteScalar<long>("select count(*) from artikel where code = 'KIWI' and naam = 'Kiwi' and voorraad = 7"));
        conn.Close();
    }

    [Fact]
    public void Entity_WithComplexProperty_Added_Saved_WritesItsColumns()
    {
        using (var ctx = new ShopContext())
        {
            // Saving runs the converter, which turns Voorraad into the single value 3 for the
            // voorraad column; plain SQL then reads that value back.
            ctx.Add(new ArtikelMetVoorraad { CODE = "PEER", NAAM = "Peer", Voorraad = new Voorraad { VOORRAAD = 3 } });
            ctx.SaveChanges();
        }

        var conn = db.Connect();
        Assert.Equal(1L, conn.CommandExecuteScalar<long>("select count(*) from artikel where code = 'PEER' and voorraad = 3"));
        conn.Close();
    }

    [Fact]
    public void AddClone_OfEntityReferringToItself_ClonesTheReference()
    {
        using (var ctx = new ShopContext())
        {
            var regel = new BestelregelMetVorige { ID = 1, ARTIKELID = 7, AANTAL = 2 };
            // The entity refers to itself. AddClone must return a new object whose Vorige is that
            // new object, not the original, so the cycle is copied rather than shared.
            regel.Vorige = regel;
            var clone = ctx.AddClone(regel);
            Assert.NotSame(regel, clone);
            Assert.Same(clone, clone.Vorige);
            Assert.Equal(7, clone.ARTIKELID);
        }
    }

    [Fact]
    public void Entity_WithInheritedNavigation_IsReadWithIt()
    {
        using (var ctx = new ShopContext())
        {
            var peer = new Artikel { CODE = "PEER", NAAM = "Peer", VOORRAAD = 3 };
            ctx.Add(peer);
            ctx.SaveChanges();
            ctx.Add(new Bestelregel { ARTIKELID = peer.ID, AANTAL = 2 });
            ctx.SaveChanges();
        }

        using (var ctx = new ShopContext())
        {
            // AfgeleideBestelregel declares no members; Include of Artikel works through the
            // RelationName inherited from BestelregelMetArtikel.
            var regel = ctx.Set<AfgeleideBestelregel>().Include(b => b.Artikel).First();
            Assert.Equal("Peer", regel.Artikel.NAAM.TrimEnd());
        }
    }
}
