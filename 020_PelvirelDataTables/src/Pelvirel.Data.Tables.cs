/*
 * Gives typed access to database tables: each class wraps a DbTable and exposes every column as a
 * property. Each getter calls a FieldGet method chosen by column type, passing the column name,
 * and each setter passes the value to FieldPut. A class either receives its DbTable in the
 * constructor or starts with null and gets one later through SetDecorated, which hands it to the
 * inherited Set. For each named order, a SetOrderFast_X method selects that order, and a Seek_X
 * method selects the same order and then calls SeekIgnoreNullValues with lowercase key names, each
 * paired with the caller's value. Every class is partial, so other declarations of the same class
 * can add members.
 */
namespace Pelvirel.Data.Tables
{
    using System;
    using Pelvirel.Data.Common;

    public partial class ProductMatchRules : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The parameterless constructor passes null as the decorated table; a DbTable can be
        /// attached afterwards through SetDecorated.
        /// </summary>
        public ProductMatchRules() : base(null)
        {
        }

        /// <summary>
        /// Wraps the given DbTable at once by passing it straight to the base constructor.
        /// </summary>
        public ProductMatchRules(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Passes a DbTable to the inherited Set after construction, which is the route for
        /// instances made with the parameterless constructor.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// Id is read as a 64-bit integer through FieldGetLI but written as a double, so a written
        /// value is exact only up to 2^53 (9,007,199,254,740,992); above that the cast rounds it
        /// before FieldPut receives it.
        /// </summary>
        public System.Int64 Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", (double)value); }
        }

        /// <summary>
        /// The string literal is the column name and is separate from the property name, so
        /// renaming the property leaves the column it reads and writes unchanged.
        /// </summary>
        public string Description
        {
            get { return FieldGetC("Description"); }
            set { FieldPut("Description", value); }
        }

        /// <summary>
        /// From here to UseAlternativeArticleIds, every property except MaxParcelAgeDays is a bool
        /// column. Each is read through FieldGetL and written by passing the bool to FieldPut, and
        /// each column string matches its property name exactly.
        /// </summary>
        public bool GrowerGln
        {
            get { return FieldGetL("GrowerGln"); }
            set { FieldPut("GrowerGln", value); }
        }

        public bool PurchasePrice
        {
            get { return FieldGetL("PurchasePrice"); }
            set { FieldPut("PurchasePrice", value); }
        }

        public bool GrowerArticleId
        {
            get { return FieldGetL("GrowerArticleId"); }
            set { FieldPut("GrowerArticleId", value); }
        }

        public bool AuctionArticleId
        {
            get { return FieldGetL("AuctionArticleId"); }
            set { FieldPut("AuctionArticleId", value); }
        }

        public bool S1
        {
            get { return FieldGetL("S1"); }
            set { FieldPut("S1", value); }
        }

        public bool S2
        {
            get { return FieldGetL("S2"); }
            set { FieldPut("S2", value); }
        }

        public bool Price
        {
            get { return FieldGetL("Price"); }
            set { FieldPut("Price", value); }
        }

        public bool SalesUnit
        {
            get { return FieldGetL("SalesUnit"); }
            set { FieldPut("SalesUnit", value); }
        }

        public bool PackageCode
        {
            get { return FieldGetL("PackageCode"); }
            set { FieldPut("PackageCode", value); }
        }

        public bool ArticleId
        {
            get { return FieldGetL("ArticleId"); }
            set { FieldPut("ArticleId", value); }
        }

        public bool ParcelAge
        {
            get { return FieldGetL("ParcelAge"); }
            set { FieldPut("ParcelAge", value); }
        }

        public bool QualityCode
        {
            get { return FieldGetL("QualityCode"); }
            set { FieldPut("QualityCode", value); }
        }

        public bool MatchDescription
        {
            get { return FieldGetL("MatchDescription"); }
            set { FieldPut("MatchDescription", value); }
        }

        public bool ColliContent
        {
            get { return FieldGetL("ColliContent"); }
            set { FieldPut("ColliContent", value); }
        }

        public bool CountryOfOrigin
        {
            get { return FieldGetL("CountryOfOrigin"); }
            set { FieldPut("CountryOfOrigin", value); }
        }

        public bool OrderDate
        {
            get { return FieldGetL("OrderDate"); }
            set { FieldPut("OrderDate", value); }
        }

        public bool HandlingCode
        {
            get { return FieldGetL("HandlingCode"); }
            set { FieldPut("HandlingCode", value); }
        }

        public bool UseArticleIdFallback
        {
            get { return FieldGetL("UseArticleIdFallback"); }
            set { FieldPut("UseArticleIdFallback", value); }
        }

        /// <summary>
        /// This is the one integer column among the flags: it is read through FieldGetI as a 32-bit
        /// int and passed to FieldPut without conversion.
        /// </summary>
        public System.Int32 MaxParcelAgeDays
        {
            get { return FieldGetI("MaxParcelAgeDays"); }
            set { FieldPut("MaxParcelAgeDays", value); }
        }

        public bool StockOrderList
        {
            get { return FieldGetL("StockOrderList"); }
            set { FieldPut("StockOrderList", value); }
        }

        public bool UseAlternativeArticleIds
        {
            get { return FieldGetL("UseAlternativeArticleIds"); }
            set { FieldPut("UseAlternativeArticleIds", value); }
        }

		/// <summary>
		/// Selects the order named "primarykey" and returns SetOrderFast's bool result unchanged.
		/// </summary>
		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}
		/// <summary>
		/// Selects "primarykey" first and discards that call's result, then seeks with the key name
		/// "id". The parameter is typed object, so whatever the caller passes goes to
		/// SeekIgnoreNullValues with no type check here, and only the seek's result is returned.
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}
	}

    public partial class PROFCAT : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Same constructor pair as the other tables: null here, or a DbTable attached later
        /// through SetDecorated.
        /// </summary>
        public PROFCAT() : base(null)
        {
        }

        public PROFCAT(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// CATID is a 32-bit column read through FieldGetI; the same column and order name also
        /// appear in PROFIEL.
        /// </summary>
        public System.Int32 CATID
        {
            get { return FieldGetI("CATID"); }
            set { FieldPut("CATID", value); }
        }

        public string TEXT
        {
            get { return FieldGetC("TEXT"); }
            set { FieldPut("TEXT", value); }
        }

		/// <summary>
		/// Returns SetOrderFast's result for the "CATID" order without further checks.
		/// </summary>
		public bool SetOrderFast_CATID()
		{
			return SetOrderFast("CATID");
		}
		/// <summary>
		/// catid is a non-nullable int, so a value is always passed under the key "catid" once the
		/// "CATID" order has been selected.
		/// </summary>
		public bool Seek_CATID(int catid)
		{
			SetOrderFast("CATID");
			return SeekIgnoreNullValues("catid", catid);
		}
	}

    public partial class PROFFIELDS : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PROFFIELDS() : base(null)
        {
        }

        public PROFFIELDS(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// PROFID is read and written as a 32-bit int, the same type used by the PROFID columns of
        /// PROFIEL, PROFIELDEB and PROFVALUES.
        /// </summary>
        public System.Int32 PROFID
        {
            get { return FieldGetI("PROFID"); }
            set { FieldPut("PROFID", value); }
        }

        public string FIELDNAME
        {
            get { return FieldGetC("FIELDNAME"); }
            set { FieldPut("FIELDNAME", value); }
        }

        /// <summary>
        /// TABLE is a 16-bit column read through FieldGetSI; the setter passes the short to
        /// FieldPut as it is.
        /// </summary>
        public System.Int16 TABLE
        {
            get { return FieldGetSI("TABLE"); }
            set { FieldPut("TABLE", value); }
        }

		public bool SetOrderFast_PROFID()
		{
			return SetOrderFast("PROFID");
		}
		/// <summary>
		/// Selects "PROFID", ignores that result, and returns the outcome of seeking the key
		/// "profid" with the given int.
		/// </summary>
		public bool Seek_PROFID(int profid)
		{
			SetOrderFast("PROFID");
			return SeekIgnoreNullValues("profid", profid);
		}
	}

    public partial class PROFIEL : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PROFIEL() : base(null)
        {
        }

        public PROFIEL(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// CATID, PROFID and DEBNR each have both an order selector and a Seek method below.
        /// </summary>
        public System.Int32 CATID
        {
            get { return FieldGetI("CATID"); }
            set { FieldPut("CATID", value); }
        }

        public System.Int32 PROFID
        {
            get { return FieldGetI("PROFID"); }
            set { FieldPut("PROFID", value); }
        }

        public string TEXT
        {
            get { return FieldGetC("TEXT"); }
            set { FieldPut("TEXT", value); }
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        /// <summary>
        /// Gearchiveerd is a bool flag read through FieldGetL, like the column of the same name in
        /// PROPCONF.
        /// </summary>
        public bool Gearchiveerd
        {
            get { return FieldGetL("Gearchiveerd"); }
            set { FieldPut("Gearchiveerd", value); }
        }

		/// <summary>
		/// Selector for the "CATID" order; it returns the bool from SetOrderFast and does not seek.
		/// </summary>
		public bool SetOrderFast_CATID()
		{
			return SetOrderFast("CATID");
		}
		public bool SetOrderFast_PROFID()
		{
			return SetOrderFast("PROFID");
		}
		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}
		/// <summary>
		/// Each Seek method in this class reselects its own order before seeking. A seek by CATID
		/// is therefore unaffected by an earlier call to SetOrderFast_PROFID or SetOrderFast_DEBNR.
		/// </summary>
		public bool Seek_CATID(int catid)
		{
			SetOrderFast("CATID");
			return SeekIgnoreNullValues("catid", catid);
		}
		public bool Seek_PROFID(int profid)
		{
			SetOrderFast("PROFID");
			return SeekIgnoreNullValues("profid", profid);
		}
		/// <summary>
		/// String keys are taken as SeekString, not string, here and in every other string-keyed
		/// Seek in this file, and are passed to SeekIgnoreNullValues unchanged.
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues("debnr", debnr);
		}
	}

    public partial class PROFIELDEB : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PROFIELDEB() : base(null)
        {
        }

        public PROFIELDEB(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// Holds a DEBNR string paired with a PROFID int, both readable through their own order and
        /// Seek method.
        /// </summary>
        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        public System.Int32 PROFID
        {
            get { return FieldGetI("PROFID"); }
            set { FieldPut("PROFID", value); }
        }

		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}
		public bool SetOrderFast_PROFID()
		{
			return SetOrderFast("PROFID");
		}
		/// <summary>
		/// Selects "DEBNR", discards that result, and returns the outcome of seeking the key
		/// "debnr".
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues("debnr", debnr);
		}
		public bool Seek_PROFID(int profid)
		{
			SetOrderFast("PROFID");
			return SeekIgnoreNullValues("profid", profid);
		}
	}

    public partial class PROFVALUES : DEBITEUR_BASE
    {
        /// <summary>
        /// Derives from DEBITEUR_BASE rather than directly from DecoratedDbTable; both constructors
        /// forward to that base, passing either null or the given table.
        /// </summary>
        public PROFVALUES() : base(null)
        {
        }

        public PROFVALUES(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// PROFID is the only column property declared in this class, read and written as a 32-bit
        /// int.
        /// </summary>
        public System.Int32 PROFID
        {
            get { return FieldGetI("PROFID"); }
            set { FieldPut("PROFID", value); }
        }

		public bool SetOrderFast_PROFID()
		{
			return SetOrderFast("PROFID");
		}
		/// <summary>
		/// Selects "PROFID" and seeks the key "profid" with a non-nullable int, returning only the
		/// seek's result.
		/// </summary>
		public bool Seek_PROFID(int profid)
		{
			SetOrderFast("PROFID");
			return SeekIgnoreNullValues("profid", profid);
		}
	}

    public partial class PrognoseSchema : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PrognoseSchema() : base(null)
        {
        }

        public PrognoseSchema(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// SchemaID is a string column; it is also the order and key used by Seek_SchemaID below.
        /// </summary>
        public string SchemaID
        {
            get { return FieldGetC("SchemaID"); }
            set { FieldPut("SchemaID", value); }
        }

        public string Titel
        {
            get { return FieldGetC("Titel"); }
            set { FieldPut("Titel", value); }
        }

        /// <summary>
        /// Start and Eind are read through FieldGetD, whereas the DateTime columns of PROSTAPPEN
        /// use FieldGetTS.
        /// </summary>
        public System.DateTime Start
        {
            get { return FieldGetD("Start"); }
            set { FieldPut("Start", value); }
        }

        public System.DateTime Eind
        {
            get { return FieldGetD("Eind"); }
            set { FieldPut("Eind", value); }
        }

		public bool SetOrderFast_SchemaID()
		{
			return SetOrderFast("SchemaID");
		}
		/// <summary>
		/// Selects "SchemaID" and seeks the key "schemaid" with the caller's SeekString.
		/// </summary>
		public bool Seek_SchemaID(SeekString schemaid)
		{
			SetOrderFast("SchemaID");
			return SeekIgnoreNullValues("schemaid", schemaid);
		}
	}

    public partial class PrognoseSchemaDag : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PrognoseSchemaDag() : base(null)
        {
        }

        public PrognoseSchemaDag(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// Partijnr is 64-bit and is cast to double on write, so it is exact only up to 2^53, like
        /// every other Int64 column in this file.
        /// </summary>
        public System.Int64 Partijnr
        {
            get { return FieldGetLI("Partijnr"); }
            set { FieldPut("Partijnr", (double)value); }
        }

        public string SchemaID
        {
            get { return FieldGetC("SchemaID"); }
            set { FieldPut("SchemaID", value); }
        }

        public string ID
        {
            get { return FieldGetC("ID"); }
            set { FieldPut("ID", value); }
        }

        /// <summary>
        /// Percentage and Dag are plain 32-bit ints read through FieldGetI and passed to FieldPut
        /// without conversion.
        /// </summary>
        public System.Int32 Percentage
        {
            get { return FieldGetI("Percentage"); }
            set { FieldPut("Percentage", value); }
        }

        public System.Int32 Dag
        {
            get { return FieldGetI("Dag"); }
            set { FieldPut("Dag", value); }
        }

        public string PartijKey
        {
            get { return FieldGetC("PartijKey"); }
            set { FieldPut("PartijKey", value); }
        }

		/// <summary>
		/// The only order in this class is "ID", and it is keyed by the string column ID.
		/// </summary>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}
		/// <summary>
		/// Selects "ID" and seeks the key "id" with a SeekString, returning the seek's result.
		/// </summary>
		public bool Seek_ID(SeekString id)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues("id", id);
		}
	}

    public partial class PROJECT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PROJECT() : base(null)
        {
        }

        public PROJECT(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// PROJID is a 32-bit int; ProjectProjectPhase.ProjectId and ProjectUserGroup.ProjectId use
        /// the same width.
        /// </summary>
        public System.Int32 PROJID
        {
            get { return FieldGetI("PROJID"); }
            set { FieldPut("PROJID", value); }
        }

        public string NAAM
        {
            get { return FieldGetC("NAAM"); }
            set { FieldPut("NAAM", value); }
        }

        /// <summary>
        /// TYPE is read through FieldGetSI as a 16-bit value, while the TYPE column of PROPACT is a
        /// 32-bit int.
        /// </summary>
        public System.Int16 TYPE
        {
            get { return FieldGetSI("TYPE"); }
            set { FieldPut("TYPE", value); }
        }

        public string CODE
        {
            get { return FieldGetC("CODE"); }
            set { FieldPut("CODE", value); }
        }

        public string PROLEIDER
        {
            get { return FieldGetC("PROLEIDER"); }
            set { FieldPut("PROLEIDER", value); }
        }

        public string CONSULTANT
        {
            get { return FieldGetC("CONSULTANT"); }
            set { FieldPut("CONSULTANT", value); }
        }

        /// <summary>
        /// BEGINDATE, ENDDATE and LIVEDATE are all read through FieldGetD and written by passing
        /// the DateTime to FieldPut.
        /// </summary>
        public System.DateTime BEGINDATE
        {
            get { return FieldGetD("BEGINDATE"); }
            set { FieldPut("BEGINDATE", value); }
        }

        public System.DateTime ENDDATE
        {
            get { return FieldGetD("ENDDATE"); }
            set { FieldPut("ENDDATE", value); }
        }

        public string DEBNR
        {
            get { return FieldGetC("DEBNR"); }
            set { FieldPut("DEBNR", value); }
        }

        /// <summary>
        /// COMMID is 64-bit and cast to double on write, so it stays exact only up to 2^53.
        /// </summary>
        public System.Int64 COMMID
        {
            get { return FieldGetLI("COMMID"); }
            set { FieldPut("COMMID", (double)value); }
        }

        /// <summary>
        /// UITGEROLD, AFGEROND and ONHOLD are bool flags read through FieldGetL.
        /// </summary>
        public bool UITGEROLD
        {
            get { return FieldGetL("UITGEROLD"); }
            set { FieldPut("UITGEROLD", value); }
        }

        public string UITROLUSER
        {
            get { return FieldGetC("UITROLUSER"); }
            set { FieldPut("UITROLUSER", value); }
        }

        public System.Int32 PERCENTAGE
        {
            get { return FieldGetI("PERCENTAGE"); }
            set { FieldPut("PERCENTAGE", value); }
        }

        public bool AFGEROND
        {
            get { return FieldGetL("AFGEROND"); }
            set { FieldPut("AFGEROND", value); }
        }

        public System.DateTime LIVEDATE
        {
            get { return FieldGetD("LIVEDATE"); }
            set { FieldPut("LIVEDATE", value); }
        }

        public bool ONHOLD
        {
            get { return FieldGetL("ONHOLD"); }
            set { FieldPut("ONHOLD", value); }
        }

        /// <summary>
        /// StatusId is a 16-bit column read through FieldGetSI.
        /// </summary>
        public System.Int16 StatusId
        {
            get { return FieldGetSI("StatusId"); }
            set { FieldPut("StatusId", value); }
        }

		/// <summary>
		/// There are three orders, PROJID, CODE and DEBNR, each with a selector that returns
		/// SetOrderFast's bool result.
		/// </summary>
		public bool SetOrderFast_PROJID()
		{
			return SetOrderFast("PROJID");
		}
		public bool SetOrderFast_CODE()
		{
			return SetOrderFast("CODE");
		}
		public bool SetOrderFast_DEBNR()
		{
			return SetOrderFast("DEBNR");
		}
		/// <summary>
		/// projid is a non-nullable int, so the key "projid" always receives a value.
		/// </summary>
		public bool Seek_PROJID(int projid)
		{
			SetOrderFast("PROJID");
			return SeekIgnoreNullValues("projid", projid);
		}
		/// <summary>
		/// CODE is searched with a SeekString under the key "code" after its order has been
		/// selected.
		/// </summary>
		public bool Seek_CODE(SeekString code)
		{
			SetOrderFast("CODE");
			return SeekIgnoreNullValues("code", code);
		}
		/// <summary>
		/// Selects "DEBNR", discards that result, and returns the seek's result for the key
		/// "debnr".
		/// </summary>
		public bool Seek_DEBNR(SeekString debnr)
		{
			SetOrderFast("DEBNR");
			return SeekIgnoreNullValues("debnr", debnr);
		}
	}

    public partial class ProjectPhase : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ProjectPhase() : base(null)
        {
        }

        public ProjectPhase(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// Id is 64-bit and cast to double on write, so it is exact only up to 2^53.
        /// </summary>
        public System.Int64 Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", (double)value); }
        }

        public string Description
        {
            get { return FieldGetC("Description"); }
            set { FieldPut("Description", value); }
        }

		/// <summary>
		/// This class has two orders, "primarykey" and "Id", and both Seek methods below pass their
		/// value under the same key "id".
		/// </summary>
		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}
		public bool SetOrderFast_Id()
		{
			return SetOrderFast("Id");
		}
		/// <summary>
		/// Accepts any object and forwards it under "id" after selecting "primarykey"; no type
		/// check happens here.
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}
		/// <summary>
		/// Identical to Seek_primarykey except that it selects the order "Id" before seeking "id".
		/// </summary>
		public bool Seek_Id(object id)
		{
			SetOrderFast("Id");
			return SeekIgnoreNullValues("id", id);
		}
	}

    public partial class ProjectProjectPhase : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ProjectProjectPhase() : base(null)
        {
        }

        public ProjectProjectPhase(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// Id is 64-bit and cast to double on write.
        /// </summary>
        public System.Int64 Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", (double)value); }
        }

        /// <summary>
        /// ProjectId is 32-bit, matching PROJECT.PROJID, while ProjectPhaseId below is 64-bit,
        /// matching ProjectPhase.Id, and goes through the double cast on write.
        /// </summary>
        public System.Int32 ProjectId
        {
            get { return FieldGetI("ProjectId"); }
            set { FieldPut("ProjectId", value); }
        }

        public System.Int64 ProjectPhaseId
        {
            get { return FieldGetLI("ProjectPhaseId"); }
            set { FieldPut("ProjectPhaseId", (double)value); }
        }

		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}
		/// <summary>
		/// Selects "primarykey" and forwards an untyped object under the key "id".
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}
	}

    public partial class ProjectUserGroup : DecoratedDbTable, IStronglyTypedDbTable
    {
        public ProjectUserGroup() : base(null)
        {
        }

        public ProjectUserGroup(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// Id is 64-bit and cast to double on write, like the other Int64 keys in this file.
        /// </summary>
        public System.Int64 Id
        {
            get { return FieldGetLI("Id"); }
            set { FieldPut("Id", (double)value); }
        }

        /// <summary>
        /// ProjectId and UserGroupId are both 32-bit ints read through FieldGetI.
        /// </summary>
        public System.Int32 ProjectId
        {
            get { return FieldGetI("ProjectId"); }
            set { FieldPut("ProjectId", value); }
        }

        public System.Int32 UserGroupId
        {
            get { return FieldGetI("UserGroupId"); }
            set { FieldPut("UserGroupId", value); }
        }

		public bool SetOrderFast_primarykey()
		{
			return SetOrderFast("primarykey");
		}
		/// <summary>
		/// Selects "primarykey", discards that result, and returns the seek's result for the key
		/// "id".
		/// </summary>
		public bool Seek_primarykey(object id)
		{
			SetOrderFast("primarykey");
			return SeekIgnoreNullValues("id", id);
		}
	}

    public partial class PROPACT : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PROPACT() : base(null)
        {
        }

        public PROPACT(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// FLOWID is a string; together with ID it forms the two parts searched by Seek_ID.
        /// </summary>
        public string FLOWID
        {
            get { return FieldGetC("FLOWID"); }
            set { FieldPut("FLOWID", value); }
        }

        /// <summary>
        /// Like NEXTID and ELSEID below, ID is a 32-bit int read through FieldGetI.
        /// </summary>
        public System.Int32 ID
        {
            get { return FieldGetI("ID"); }
            set { FieldPut("ID", value); }
        }

        public System.Int32 RULEID
        {
            get { return FieldGetI("RULEID"); }
            set { FieldPut("RULEID", value); }
        }

        public System.Int32 KOSTTYPE
        {
            get { return FieldGetI("KOSTTYPE"); }
            set { FieldPut("KOSTTYPE", value); }
        }

        public System.Int32 TYPE
        {
            get { return FieldGetI("TYPE"); }
            set { FieldPut("TYPE", value); }
        }

        public System.Int32 ROUNDDEC
        {
            get { return FieldGetI("ROUNDDEC"); }
            set { FieldPut("ROUNDDEC", value); }
        }

        public System.Int32 ROUND
        {
            get { return FieldGetI("ROUND"); }
            set { FieldPut("ROUND", value); }
        }

        public System.Int32 PRIJZEN
        {
            get { return FieldGetI("PRIJZEN"); }
            set { FieldPut("PRIJZEN", value); }
        }

        public System.Int32 OPSLTYPE
        {
            get { return FieldGetI("OPSLTYPE"); }
            set { FieldPut("OPSLTYPE", value); }
        }

        public System.Int32 ACTION
        {
            get { return FieldGetI("ACTION"); }
            set { FieldPut("ACTION", value); }
        }

        public System.Int32 NEXTID
        {
            get { return FieldGetI("NEXTID"); }
            set { FieldPut("NEXTID", value); }
        }

        public System.Int32 ELSEID
        {
            get { return FieldGetI("ELSEID"); }
            set { FieldPut("ELSEID", value); }
        }

        /// <summary>
        /// HFDKLNT, KSTDEBLAST, OVERBASIS and LAATSTESTAPVOORRETAILKOSTPRIJS are bool flags read
        /// through FieldGetL.
        /// </summary>
        public bool HFDKLNT
        {
            get { return FieldGetL("HFDKLNT"); }
            set { FieldPut("HFDKLNT", value); }
        }

        /// <summary>
        /// OPSLVAN is the only 16-bit column in this class and is read through FieldGetSI.
        /// </summary>
        public System.Int16 OPSLVAN
        {
            get { return FieldGetSI("OPSLVAN"); }
            set { FieldPut("OPSLVAN", value); }
        }

        public System.Int32 LGKOSTTYPE
        {
            get { return FieldGetI("LGKOSTTYPE"); }
            set { FieldPut("LGKOSTTYPE", value); }
        }

        public bool KSTDEBLAST
        {
            get { return FieldGetL("KSTDEBLAST"); }
            set { FieldPut("KSTDEBLAST", value); }
        }

        public bool OVERBASIS
        {
            get { return FieldGetL("OVERBASIS"); }
            set { FieldPut("OVERBASIS", value); }
        }

        public bool LAATSTESTAPVOORRETAILKOSTPRIJS
        {
            get { return FieldGetL("LAATSTESTAPVOORRETAILKOSTPRIJS"); }
            set { FieldPut("LAATSTESTAPVOORRETAILKOSTPRIJS", value); }
        }

		/// <summary>
		/// Selects the "ID" order; Seek_ID reselects it on its own before seeking.
		/// </summary>
		public bool SetOrderFast_ID()
		{
			return SetOrderFast("ID");
		}
		/// <summary>
		/// Seeks a two-part key in order: flowid first, then id. Because id is int? and defaults to
		/// null, a caller can pass only flowid, and SeekIgnoreNullValues receives null for "id".
		/// The pairs are passed as name, value, name, value.
		/// </summary>
		public bool Seek_ID(SeekString flowid, int? id = null)
		{
			SetOrderFast("ID");
			return SeekIgnoreNullValues("flowid", flowid, "id", id);
		}
	}

    public partial class PROPCONF : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PROPCONF() : base(null)
        {
        }

        public PROPCONF(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// FLOWID is a string column and is the key searched by Seek_FLOWID.
        /// </summary>
        public string FLOWID
        {
            get { return FieldGetC("FLOWID"); }
            set { FieldPut("FLOWID", value); }
        }

        public string TXT
        {
            get { return FieldGetC("TXT"); }
            set { FieldPut("TXT", value); }
        }

        /// <summary>
        /// Gearchiveerd is a bool flag read through FieldGetL.
        /// </summary>
        public bool Gearchiveerd
        {
            get { return FieldGetL("Gearchiveerd"); }
            set { FieldPut("Gearchiveerd", value); }
        }

		public bool SetOrderFast_FLOWID()
		{
			return SetOrderFast("FLOWID");
		}
		/// <summary>
		/// Selects "FLOWID" and seeks the key "flowid" with the caller's SeekString.
		/// </summary>
		public bool Seek_FLOWID(SeekString flowid)
		{
			SetOrderFast("FLOWID");
			return SeekIgnoreNullValues("flowid", flowid);
		}
	}

    public partial class PROSTAPPEN : DecoratedDbTable, IStronglyTypedDbTable
    {
        public PROSTAPPEN() : base(null)
        {
        }

        public PROSTAPPEN(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated)
        {
            Set(decorated);
        }

        /// <summary>
        /// PROJID and STAPNR are 32-bit ints, and together they are the key parts searched by
        /// Seek_PROSTAP.
        /// </summary>
        public System.Int32 PROJID
        {
            get { return FieldGetI("PROJID"); }
            set { FieldPut("PROJID", value); }
        }

        public System.Int32 STAPNR
        {
            get { return FieldGetI("STAPNR"); }
            set { FieldPut("STAPNR", value); }
        }

        /// <summary>
        /// TEXT is read through FieldGetMemo, unlike every other string column in this file, which
        /// uses FieldGetC; the setter still passes the string to FieldPut.
        /// </summary>
        public string TEXT
        {
            get { return FieldGetMemo("TEXT"); }
            set { FieldPut("TEXT", value); }
        }

        public string OUTUSERID
        {
            get { return FieldGetC("OUTUSERID"); }
            set { FieldPut("OUTUSERID", value); }
        }

        /// <summary>
        /// WTIJD, TIJD and TWTIJD are doubles read through FieldGetF and passed to FieldPut without
        /// conversion.
        /// </summary>
        public double WTIJD
        {
            get { return FieldGetF("WTIJD"); }
            set { FieldPut("WTIJD", value); }
        }

        public double TIJD
        {
            get { return FieldGetF("TIJD"); }
            set { FieldPut("TIJD", value); }
        }

        public double TWTIJD
        {
            get { return FieldGetF("TWTIJD"); }
            set { FieldPut("TWTIJD", value); }
        }

        public string PRESTAP
        {
            get { return FieldGetC("PRESTAP"); }
            set { FieldPut("PRESTAP", value); }
        }

        /// <summary>
        /// INITDATE, GEWDATE and DATE are read through FieldGetTS rather than the FieldGetD used by
        /// PrognoseSchema and PROJECT.
        /// </summary>
        public System.DateTime INITDATE
        {
            get { return FieldGetTS("INITDATE"); }
            set { FieldPut("INITDATE", value); }
        }

        public System.DateTime GEWDATE
        {
            get { return FieldGetTS("GEWDATE"); }
            set { FieldPut("GEWDATE", value); }
        }

        public System.DateTime DATE
        {
            get { return FieldGetTS("DATE"); }
            set { FieldPut("DATE", value); }
        }

        public string DAGNAME
        {
            get { return FieldGetC("DAGNAME"); }
            set { FieldPut("DAGNAME", value); }
        }

        /// <summary>
        /// COMMID is 64-bit and cast to double on write, while Seek_COMMID below passes a long
        /// without that cast.
        /// </summary>
        public System.Int64 COMMID
        {
            get { return FieldGetLI("COMMID"); }
            set { FieldPut("COMMID", (double)value); }
        }

        public System.Int32 COLOR
        {
            get { return FieldGetI("COLOR"); }
            set { FieldPut("COLOR", value); }
        }

        public System.Int32 PRIO
        {
            get { return FieldGetI("PRIO"); }
            set { FieldPut("PRIO", value); }
        }

		public bool SetOrderFast_PROJID()
		{
			return SetOrderFast("PROJID");
		}
		/// <summary>
		/// The order name "PROSTAP" is not a column of this class; Seek_PROSTAP searches it with
		/// the keys "projid" and "stapnr".
		/// </summary>
		public bool SetOrderFast_PROSTAP()
		{
			return SetOrderFast("PROSTAP");
		}
		public bool SetOrderFast_COMMID()
		{
			return SetOrderFast("COMMID");
		}
		/// <summary>
		/// Selects "PROJID" and seeks the key "projid" with a non-nullable int.
		/// </summary>
		public bool Seek_PROJID(int projid)
		{
			SetOrderFast("PROJID");
			return SeekIgnoreNullValues("projid", projid);
		}
		/// <summary>
		/// projid is required and stapnr is an optional int? that defaults to null, so a call with
		/// only projid still passes both key names, with null for "stapnr".
		/// </summary>
		public bool Seek_PROSTAP(int projid, int? stapnr = null)
		{
			SetOrderFast("PROSTAP");
			return SeekIgnoreNullValues("projid", projid, "stapnr", stapnr);
		}
		/// <summary>
		/// commid is passed to SeekIgnoreNullValues as a long, unconverted, after the "COMMID"
		/// order has been selected.
		/// </summary>
		public bool Seek_COMMID(long commid)
		{
			SetOrderFast("COMMID");
			return SeekIgnoreNullValues("commid", commid);
		}
	}
}
