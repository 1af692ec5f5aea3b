using System;
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Holds no fields of its own, so every property is a pass-through to the inherited field
    /// readers and FieldPut, keyed only by a string literal. The methods at the end wrap the
    /// inherited SetOrderFast and SeekIgnoreNullValues for the orders this table offers.
    /// </summary>
    public class LEVER : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Hands null to the base constructor as the decorated table. SetDecorated is the member
        /// here that attaches a table to an instance built this way.
        /// </summary>
        public LEVER() : base(null) { }
        /// <summary>
        /// Wraps an existing table, so every accessor and seek on this instance then acts on that
        /// table through the base class.
        /// </summary>
        public LEVER(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Supplies or replaces the wrapped table after construction by delegating to the inherited
        /// Set. Because no property caches a value, reads made after this call go to the newly set
        /// table.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

		/// <summary>
		/// Key column of the LEVCOD order, which Seek_LEVCOD searches by this value. Text columns
		/// that are not memo columns are read with FieldGetC, as here.
		/// </summary>
		public string LEVCOD
		{
			get
			{
				return FieldGetC("LEVCOD");
			}
			set
			{
				// Writes under the same literal the getter reads. That string is the only link
				// between this property and its column, so renaming one side alone would split the
				// read and the write across two columns.
				FieldPut("LEVCOD", value);
			}
		}

		/// <summary>
		/// Key of its own LEVKEY order, separate from LEVCOD. The two columns are written
		/// independently, and nothing in this class keeps them in step.
		/// </summary>
		public string LEVKEY
		{
			get
			{
				return FieldGetC("LEVKEY");
			}
			set
			{
				FieldPut("LEVKEY", value);
			}
		}

		/// <summary>
		/// Second key of the WEBSERVICE order. Seek_WEBSERVICE passes it as the optional levnaam
		/// value after the webservice flag.
		/// </summary>
		public string LEVNAAM
		{
			get
			{
				return FieldGetC("LEVNAAM");
			}
			set
			{
				FieldPut("LEVNAAM", value);
			}
		}

		/// <summary>
		/// Plain text column. The setter hands the string to FieldPut unchanged, with no trimming,
		/// padding or length check in this class.
		/// </summary>
		public string LEVADRES
		{
			get
			{
				return FieldGetC("LEVADRES");
			}
			set
			{
				FieldPut("LEVADRES", value);
			}
		}

		public string LEVPC
		{
			get
			{
				return FieldGetC("LEVPC");
			}
			set
			{
				FieldPut("LEVPC", value);
			}
		}

		public string LEVPLAATS
		{
			get
			{
				return FieldGetC("LEVPLAATS");
			}
			set
			{
				FieldPut("LEVPLAATS", value);
			}
		}

		/// <summary>
		/// Text read through FieldGetC. Whatever code set it is stored as given, with no lookup or
		/// validation at this level.
		/// </summary>
		public string LEVLANDCD
		{
			get
			{
				return FieldGetC("LEVLANDCD");
			}
			set
			{
				FieldPut("LEVLANDCD", value);
			}
		}

		public string LEVCONT
		{
			get
			{
				return FieldGetC("LEVCONT");
			}
			set
			{
				FieldPut("LEVCONT", value);
			}
		}

		public string LEVTFNR
		{
			get
			{
				return FieldGetC("LEVTFNR");
			}
			set
			{
				FieldPut("LEVTFNR", value);
			}
		}

		public string LEVFAXNR
		{
			get
			{
				return FieldGetC("LEVFAXNR");
			}
			set
			{
				FieldPut("LEVFAXNR", value);
			}
		}

		/// <summary>
		/// First short-typed column, read with FieldGetSI. Callers must supply a value in
		/// -32768..32767; C# arithmetic such as adding 1 to a short yields an int, which needs an
		/// explicit cast back before it can be assigned here.
		/// </summary>
		public short BETTERMIJN
		{
			get
			{
				return FieldGetSI("BETTERMIJN");
			}
			set
			{
				FieldPut("BETTERMIJN", value);
			}
		}

		/// <summary>
		/// A column of its own, distinct from VALCOD below. Writing one of the two leaves the other
		/// unchanged.
		/// </summary>
		public string WSVALCOD
		{
			get
			{
				return FieldGetC("WSVALCOD");
			}
			set
			{
				FieldPut("WSVALCOD", value);
			}
		}

		/// <summary>
		/// Independent of WSVALCOD above, even though the names share a stem. Each has its own
		/// literal and its own column.
		/// </summary>
		public string VALCOD
		{
			get
			{
				return FieldGetC("VALCOD");
			}
			set
			{
				FieldPut("VALCOD", value);
			}
		}

		/// <summary>
		/// Text column without an order in this class, so there is no Seek_ helper for it.
		/// </summary>
		public string BOXCOD
		{
			get
			{
				return FieldGetC("BOXCOD");
			}
			set
			{
				FieldPut("BOXCOD", value);
			}
		}

		/// <summary>
		/// First floating-point property. The reader FieldGetF is followed by an explicit cast to
		/// double, and the setter passes the double unchanged, with no rounding here.
		/// </summary>
		public double LEVINKOP
		{
			get
			{
				// Binary doubles can't hold most decimal fractions exactly, so a comparison of a
				// price such as 0.1 + 0.2 with 0.3 fails. Compare with a tolerance when checking
				// values read here.
				return(double)FieldGetF("LEVINKOP");
			}
			set
			{
				FieldPut("LEVINKOP", value);
			}
		}

		/// <summary>
		/// Boolean columns are read with FieldGetL, and the setter passes the bool to FieldPut as
		/// is.
		/// </summary>
		public bool CALCEMFUST
		{
			get
			{
				return FieldGetL("CALCEMFUST");
			}
			set
			{
				FieldPut("CALCEMFUST", value);
			}
		}

		/// <summary>
		/// Key of the EKTZENDEN order. Seek_EKTZENDEN searches by this flag alone, so every row
		/// sharing the same flag value matches the same key.
		/// </summary>
		public bool EKTZENDEN
		{
			get
			{
				return FieldGetL("EKTZENDEN");
			}
			set
			{
				FieldPut("EKTZENDEN", value);
			}
		}

		/// <summary>
		/// Separate column from EMAIL further down. Setting one address does not set the other.
		/// </summary>
		public string EKTEMAIL
		{
			get
			{
				return FieldGetC("EKTEMAIL");
			}
			set
			{
				FieldPut("EKTEMAIL", value);
			}
		}

		/// <summary>
		/// Stored as plain text. No parsing or format check happens in this class, so a malformed
		/// address is written and read back as given.
		/// </summary>
		public string WSURL
		{
			get
			{
				return FieldGetC("WSURL");
			}
			set
			{
				FieldPut("WSURL", value);
			}
		}

		public string WSUSERID
		{
			get
			{
				return FieldGetC("WSUSERID");
			}
			set
			{
				FieldPut("WSUSERID", value);
			}
		}

		/// <summary>
		/// Read and written as plain text through FieldGetC and FieldPut. This class applies no
		/// transformation to the value.
		/// </summary>
		public string WSWACHTW
		{
			get
			{
				return FieldGetC("WSWACHTW");
			}
			set
			{
				FieldPut("WSWACHTW", value);
			}
		}

		/// <summary>
		/// First key of the WEBSERVICE order. Seek_WEBSERVICE takes it as a bool, optionally
		/// followed by LEVNAAM.
		/// </summary>
		public bool WEBSERVICE
		{
			get
			{
				return FieldGetL("WEBSERVICE");
			}
			set
			{
				FieldPut("WEBSERVICE", value);
			}
		}

		/// <summary>
		/// Key of the FINDEBNR order used by Seek_FINDEBNR. VODEBNR and RETDEBNR further down have
		/// no order among the methods here.
		/// </summary>
		public string FINDEBNR
		{
			get
			{
				return FieldGetC("FINDEBNR");
			}
			set
			{
				FieldPut("FINDEBNR", value);
			}
		}

		/// <summary>
		/// Key of the INVOORCOD order. Seek_INVOORCOD switches to that order before looking the
		/// value up.
		/// </summary>
		public string INVOORCOD
		{
			get
			{
				return FieldGetC("INVOORCOD");
			}
			set
			{
				FieldPut("INVOORCOD", value);
			}
		}

		/// <summary>
		/// Distinct from EKTEMAIL above, with its own literal.
		/// </summary>
		public string EMAIL
		{
			get
			{
				return FieldGetC("EMAIL");
			}
			set
			{
				FieldPut("EMAIL", value);
			}
		}

		public bool ONDERWEG
		{
			get
			{
				return FieldGetL("ONDERWEG");
			}
			set
			{
				FieldPut("ONDERWEG", value);
			}
		}

		public bool EINDKLANT
		{
			get
			{
				return FieldGetL("EINDKLANT");
			}
			set
			{
				FieldPut("EINDKLANT", value);
			}
		}

		public string VEILCOD
		{
			get
			{
				return FieldGetC("VEILCOD");
			}
			set
			{
				FieldPut("VEILCOD", value);
			}
		}

		public string VERKVOORCOD
		{
			get
			{
				return FieldGetC("VERKVOORCOD");
			}
			set
			{
				FieldPut("VERKVOORCOD", value);
			}
		}

		public bool INKNAVERK
		{
			get
			{
				return FieldGetL("INKNAVERK");
			}
			set
			{
				FieldPut("INKNAVERK", value);
			}
		}

		/// <summary>
		/// First int column, read with FieldGetI and written as an int. Only the number is stored;
		/// what each value selects is decided outside this class.
		/// </summary>
		public int WSTYPE
		{
			get
			{
				return FieldGetI("WSTYPE");
			}
			set
			{
				FieldPut("WSTYPE", value);
			}
		}

		public string WSEAN
		{
			get
			{
				return FieldGetC("WSEAN");
			}
			set
			{
				FieldPut("WSEAN", value);
			}
		}

		/// <summary>
		/// Its own column, separate from WSWACHTW, FTPPASS, APISECRET and the other secret-like
		/// text properties. Each is read and written on its own.
		/// </summary>
		public string PASSWORD
		{
			get
			{
				return FieldGetC("PASSWORD");
			}
			set
			{
				FieldPut("PASSWORD", value);
			}
		}

		public string DEFARTGRP
		{
			get
			{
				return FieldGetC("DEFARTGRP");
			}
			set
			{
				FieldPut("DEFARTGRP", value);
			}
		}

		/// <summary>
		/// Text column with no order among this class's methods, unlike DEBNR and FINDEBNR.
		/// </summary>
		public string VODEBNR
		{
			get
			{
				return FieldGetC("VODEBNR");
			}
			set
			{
				FieldPut("VODEBNR", value);
			}
		}

		public string RETDEBNR
		{
			get
			{
				return FieldGetC("RETDEBNR");
			}
			set
			{
				FieldPut("RETDEBNR", value);
			}
		}

		/// <summary>
		/// Key of the DEBNR order. Seek_DEBNR finds a row by this value after switching to that
		/// order.
		/// </summary>
		public string DEBNR
		{
			get
			{
				return FieldGetC("DEBNR");
			}
			set
			{
				FieldPut("DEBNR", value);
			}
		}

		/// <summary>
		/// Bool through FieldGetL. A row where the column is unset reads back as whatever FieldGetL
		/// returns for that case, which is not decided here.
		/// </summary>
		public bool AFREKENING
		{
			get
			{
				return FieldGetL("AFREKENING");
			}
			set
			{
				FieldPut("AFREKENING", value);
			}
		}

		public string VARBNR
		{
			get
			{
				return FieldGetC("VARBNR");
			}
			set
			{
				FieldPut("VARBNR", value);
			}
		}

		public bool FUSTVERREK
		{
			get
			{
				return FieldGetL("FUSTVERREK");
			}
			set
			{
				FieldPut("FUSTVERREK", value);
			}
		}

		public bool EIGENOMS
		{
			get
			{
				return FieldGetL("EIGENOMS");
			}
			set
			{
				FieldPut("EIGENOMS", value);
			}
		}

		public bool VEMEE
		{
			get
			{
				return FieldGetL("VEMEE");
			}
			set
			{
				FieldPut("VEMEE", value);
			}
		}

		public bool USELISTLOC
		{
			get
			{
				return FieldGetL("USELISTLOC");
			}
			set
			{
				FieldPut("USELISTLOC", value);
			}
		}

		/// <summary>
		/// Plain text. The name ends in NR but the value is a string, so leading zeros survive, for
		/// example "007" stays "007".
		/// </summary>
		public string VESTIGNR
		{
			get
			{
				return FieldGetC("VESTIGNR");
			}
			set
			{
				FieldPut("VESTIGNR", value);
			}
		}

		/// <summary>
		/// Bool column. FLAGXENUM further down is a separate int column, and neither is derived
		/// from the other here.
		/// </summary>
		public bool FLAGX
		{
			get
			{
				return FieldGetL("FLAGX");
			}
			set
			{
				FieldPut("FLAGX", value);
			}
		}

		public string ARTGRPADD
		{
			get
			{
				return FieldGetC("ARTGRPADD");
			}
			set
			{
				FieldPut("ARTGRPADD", value);
			}
		}

		/// <summary>
		/// Int column read with FieldGetI. Values are limited to the int range
		/// -2147483648..2147483647.
		/// </summary>
		public int WSSTAFKEY
		{
			get
			{
				return FieldGetI("WSSTAFKEY");
			}
			set
			{
				FieldPut("WSSTAFKEY", value);
			}
		}

		public bool NOVERKPRS
		{
			get
			{
				return FieldGetL("NOVERKPRS");
			}
			set
			{
				FieldPut("NOVERKPRS", value);
			}
		}

		/// <summary>
		/// Second key of the KWEKER order. Seek_KWEKER takes kwekveil first and lets kwekcod be
		/// left out.
		/// </summary>
		public string KWEKCOD
		{
			get
			{
				return FieldGetC("KWEKCOD");
			}
			set
			{
				FieldPut("KWEKCOD", value);
			}
		}

		/// <summary>
		/// First key of the KWEKER order, even though it sits after KWEKCOD among the properties.
		/// The order name KWEKER itself matches no property.
		/// </summary>
		public string KWEKVEIL
		{
			get
			{
				return FieldGetC("KWEKVEIL");
			}
			set
			{
				FieldPut("KWEKVEIL", value);
			}
		}

		public bool SORTAPART
		{
			get
			{
				return FieldGetL("SORTAPART");
			}
			set
			{
				FieldPut("SORTAPART", value);
			}
		}

		/// <summary>
		/// Text column. Any prefix stored here is applied by other code; this class only reads and
		/// writes it.
		/// </summary>
		public string ARTPREFIX
		{
			get
			{
				return FieldGetC("ARTPREFIX");
			}
			set
			{
				FieldPut("ARTPREFIX", value);
			}
		}

		public bool CREATEGRPS
		{
			get
			{
				return FieldGetL("CREATEGRPS");
			}
			set
			{
				FieldPut("CREATEGRPS", value);
			}
		}

		public bool VRDSERVICE
		{
			get
			{
				return FieldGetL("VRDSERVICE");
			}
			set
			{
				FieldPut("VRDSERVICE", value);
			}
		}

		public bool WSEINDKLNT
		{
			get
			{
				return FieldGetL("WSEINDKLNT");
			}
			set
			{
				FieldPut("WSEINDKLNT", value);
			}
		}

		/// <summary>
		/// First DateTime property, read with FieldGetTS. The setter sends the full DateTime, time
		/// of day included, to FieldPut.
		/// </summary>
		public DateTime ZENDTIJD
		{
			get
			{
				return FieldGetTS("ZENDTIJD");
			}
			set
			{
				FieldPut("ZENDTIJD", value);
			}
		}

		/// <summary>
		/// Separate DateTime column from ZENDTIJD, with no link between the two enforced here.
		/// </summary>
		public DateTime DATUMZEND
		{
			get
			{
				return FieldGetTS("DATUMZEND");
			}
			set
			{
				FieldPut("DATUMZEND", value);
			}
		}

		public string LEVLAYCOD
		{
			get
			{
				return FieldGetC("LEVLAYCOD");
			}
			set
			{
				FieldPut("LEVLAYCOD", value);
			}
		}

		/// <summary>
		/// Typed as DateTime and read with FieldGetTS like the timestamp columns, not with
		/// FieldGetT, which the TimeSpan properties use.
		/// </summary>
		public DateTime WSINTERVAL
		{
			get
			{
				return FieldGetTS("WSINTERVAL");
			}
			set
			{
				FieldPut("WSINTERVAL", value);
			}
		}

		/// <summary>
		/// DateTime column. The setter writes the value as given, so its DateTimeKind is not
		/// converted here.
		/// </summary>
		public DateTime WSLASTMOD
		{
			get
			{
				return FieldGetTS("WSLASTMOD");
			}
			set
			{
				FieldPut("WSLASTMOD", value);
			}
		}

		public bool BESTWSVE
		{
			get
			{
				return FieldGetL("BESTWSVE");
			}
			set
			{
				FieldPut("BESTWSVE", value);
			}
		}

		/// <summary>
		/// Short column read with FieldGetSI. The setter takes a short, so an int code above 32767
		/// can't be assigned without an explicit cast.
		/// </summary>
		public short DEFBTWCOD
		{
			get
			{
				return FieldGetSI("DEFBTWCOD");
			}
			set
			{
				FieldPut("DEFBTWCOD", value);
			}
		}

		/// <summary>
		/// First memo column. It is read with FieldGetMemo rather than FieldGetC, yet written
		/// through the same FieldPut call as short strings, so only the getter reflects the
		/// column's memo kind.
		/// </summary>
		public string BETVRWDN
		{
			get
			{
				return FieldGetMemo("BETVRWDN");
			}
			set
			{
				FieldPut("BETVRWDN", value);
			}
		}

		public bool USEGEBRKOL
		{
			get
			{
				return FieldGetL("USEGEBRKOL");
			}
			set
			{
				FieldPut("USEGEBRKOL", value);
			}
		}

		public bool KENMERKMEE
		{
			get
			{
				return FieldGetL("KENMERKMEE");
			}
			set
			{
				FieldPut("KENMERKMEE", value);
			}
		}

		public bool USEVEILART
		{
			get
			{
				return FieldGetL("USEVEILART");
			}
			set
			{
				FieldPut("USEVEILART", value);
			}
		}

		public string VEILART
		{
			get
			{
				return FieldGetC("VEILART");
			}
			set
			{
				FieldPut("VEILART", value);
			}
		}

		public bool WSNOTBTW
		{
			get
			{
				return FieldGetL("WSNOTBTW");
			}
			set
			{
				FieldPut("WSNOTBTW", value);
			}
		}

		/// <summary>
		/// Int column. Only the number is kept, so the meaning of each value lives in the code that
		/// reads it.
		/// </summary>
		public int VERWRKTYPE
		{
			get
			{
				return FieldGetI("VERWRKTYPE");
			}
			set
			{
				FieldPut("VERWRKTYPE", value);
			}
		}

		/// <summary>
		/// Int column read with FieldGetI. STAFOPSTAF, BESTSTAFF and AVERKSTAF are separate
		/// columns.
		/// </summary>
		public int INKSTAFFEL
		{
			get
			{
				return FieldGetI("INKSTAFFEL");
			}
			set
			{
				FieldPut("INKSTAFFEL", value);
			}
		}

		public bool PRODGRPMEE
		{
			get
			{
				return FieldGetL("PRODGRPMEE");
			}
			set
			{
				FieldPut("PRODGRPMEE", value);
			}
		}

		public string GROEPNR
		{
			get
			{
				return FieldGetC("GROEPNR");
			}
			set
			{
				FieldPut("GROEPNR", value);
			}
		}

		public bool INKISVERK
		{
			get
			{
				return FieldGetL("INKISVERK");
			}
			set
			{
				FieldPut("INKISVERK", value);
			}
		}

		public bool NOMODIFY
		{
			get
			{
				return FieldGetL("NOMODIFY");
			}
			set
			{
				FieldPut("NOMODIFY", value);
			}
		}

		public bool OWNCELDESC
		{
			get
			{
				return FieldGetL("OWNCELDESC");
			}
			set
			{
				FieldPut("OWNCELDESC", value);
			}
		}

		/// <summary>
		/// Floating-point column. The getter casts FieldGetF's result to double; the setter does no
		/// scaling or rounding.
		/// </summary>
		public double PRIJSDOOS
		{
			get
			{
				return(double)FieldGetF("PRIJSDOOS");
			}
			set
			{
				FieldPut("PRIJSDOOS", value);
			}
		}

		/// <summary>
		/// Not the same column as GLNCOD, which carries the GLNCOD order and the second key of the
		/// WSEAN order. Writing here does not change what those seeks match.
		/// </summary>
		public string GLNCODE
		{
			get
			{
				return FieldGetC("GLNCODE");
			}
			set
			{
				FieldPut("GLNCODE", value);
			}
		}

		public bool VERDPART
		{
			get
			{
				return FieldGetL("VERDPART");
			}
			set
			{
				FieldPut("VERDPART", value);
			}
		}

		public bool BVERDVERK
		{
			get
			{
				return FieldGetL("BVERDVERK");
			}
			set
			{
				FieldPut("BVERDVERK", value);
			}
		}

		public string WSAFLNR
		{
			get
			{
				return FieldGetC("WSAFLNR");
			}
			set
			{
				FieldPut("WSAFLNR", value);
			}
		}

		/// <summary>
		/// Key of the BRANCHCOD order, which Seek_BRANCHCOD searches with a SeekString.
		/// </summary>
		public string BRANCHCOD
		{
			get
			{
				return FieldGetC("BRANCHCOD");
			}
			set
			{
				FieldPut("BRANCHCOD", value);
			}
		}

		public bool SENDLIJN
		{
			get
			{
				return FieldGetL("SENDLIJN");
			}
			set
			{
				FieldPut("SENDLIJN", value);
			}
		}

		public bool GETVOLUME
		{
			get
			{
				return FieldGetL("GETVOLUME");
			}
			set
			{
				FieldPut("GETVOLUME", value);
			}
		}

		public bool ARTVIAEX
		{
			get
			{
				return FieldGetL("ARTVIAEX");
			}
			set
			{
				FieldPut("ARTVIAEX", value);
			}
		}

		public bool SKIPHIST
		{
			get
			{
				return FieldGetL("SKIPHIST");
			}
			set
			{
				FieldPut("SKIPHIST", value);
			}
		}

		/// <summary>
		/// Double column. A value of 12.345 is passed to FieldPut as 12.345; any rounding to
		/// currency precision happens elsewhere.
		/// </summary>
		public double KUUBPRIJS
		{
			get
			{
				return(double)FieldGetF("KUUBPRIJS");
			}
			set
			{
				FieldPut("KUUBPRIJS", value);
			}
		}

		public bool BERKUUB
		{
			get
			{
				return FieldGetL("BERKUUB");
			}
			set
			{
				FieldPut("BERKUUB", value);
			}
		}

		public bool ADVALSVERK
		{
			get
			{
				return FieldGetL("ADVALSVERK");
			}
			set
			{
				FieldPut("ADVALSVERK", value);
			}
		}

		public bool PARTSTATUS
		{
			get
			{
				return FieldGetL("PARTSTATUS");
			}
			set
			{
				FieldPut("PARTSTATUS", value);
			}
		}

		public bool EKTFUSTCOD
		{
			get
			{
				return FieldGetL("EKTFUSTCOD");
			}
			set
			{
				FieldPut("EKTFUSTCOD", value);
			}
		}

		public bool GEBKOLPRYS
		{
			get
			{
				return FieldGetL("GEBKOLPRYS");
			}
			set
			{
				FieldPut("GEBKOLPRYS", value);
			}
		}

		public bool GEBKOLOPSL
		{
			get
			{
				return FieldGetL("GEBKOLOPSL");
			}
			set
			{
				FieldPut("GEBKOLOPSL", value);
			}
		}

		/// <summary>
		/// Memo column read with FieldGetMemo, so long text is available through the getter.
		/// </summary>
		public string INKFORMULE
		{
			get
			{
				return FieldGetMemo("INKFORMULE");
			}
			set
			{
				FieldPut("INKFORMULE", value);
			}
		}

		public string OMSPREFIX
		{
			get
			{
				return FieldGetC("OMSPREFIX");
			}
			set
			{
				FieldPut("OMSPREFIX", value);
			}
		}

		public bool WSINHUNTCD
		{
			get
			{
				return FieldGetL("WSINHUNTCD");
			}
			set
			{
				FieldPut("WSINHUNTCD", value);
			}
		}

		public bool WSVEMINQUA
		{
			get
			{
				return FieldGetL("WSVEMINQUA");
			}
			set
			{
				FieldPut("WSVEMINQUA", value);
			}
		}

		public string WSINKOPER
		{
			get
			{
				return FieldGetC("WSINKOPER");
			}
			set
			{
				FieldPut("WSINKOPER", value);
			}
		}

		public bool WSLAATX
		{
			get
			{
				return FieldGetL("WSLAATX");
			}
			set
			{
				FieldPut("WSLAATX", value);
			}
		}

		public bool WSAPINKOOP
		{
			get
			{
				return FieldGetL("WSAPINKOOP");
			}
			set
			{
				FieldPut("WSAPINKOOP", value);
			}
		}

		public bool WSNOEXFOTO
		{
			get
			{
				return FieldGetL("WSNOEXFOTO");
			}
			set
			{
				FieldPut("WSNOEXFOTO", value);
			}
		}

		public bool ARTGRPSTAF
		{
			get
			{
				return FieldGetL("ARTGRPSTAF");
			}
			set
			{
				FieldPut("ARTGRPSTAF", value);
			}
		}

		public string PCBEELDURL
		{
			get
			{
				return FieldGetC("PCBEELDURL");
			}
			set
			{
				FieldPut("PCBEELDURL", value);
			}
		}

		public bool WSHELEKOLLI
		{
			get
			{
				return FieldGetL("WSHELEKOLLI");
			}
			set
			{
				FieldPut("WSHELEKOLLI", value);
			}
		}

		public bool VPARTNOLOC
		{
			get
			{
				return FieldGetL("VPARTNOLOC");
			}
			set
			{
				FieldPut("VPARTNOLOC", value);
			}
		}

		/// <summary>
		/// Separate column from AFLEVLOC and AFLLOCVEIL further down; each of the three has its own
		/// literal.
		/// </summary>
		public string AFLEVERLOC
		{
			get
			{
				return FieldGetC("AFLEVERLOC");
			}
			set
			{
				FieldPut("AFLEVERLOC", value);
			}
		}

		/// <summary>
		/// Key of the AANVCODE order used by Seek_AANVCODE.
		/// </summary>
		public string AANVCODE
		{
			get
			{
				return FieldGetC("AANVCODE");
			}
			set
			{
				FieldPut("AANVCODE", value);
			}
		}

		/// <summary>
		/// Int column. The setter accepts any int, and this class does not limit the value to a
		/// known set.
		/// </summary>
		public int PRINTTYPE
		{
			get
			{
				return FieldGetI("PRINTTYPE");
			}
			set
			{
				FieldPut("PRINTTYPE", value);
			}
		}

		public int MAILTYPES
		{
			get
			{
				return FieldGetI("MAILTYPES");
			}
			set
			{
				FieldPut("MAILTYPES", value);
			}
		}

		public string PICKLAYOUT
		{
			get
			{
				return FieldGetC("PICKLAYOUT");
			}
			set
			{
				FieldPut("PICKLAYOUT", value);
			}
		}

		public bool PLANTNUL
		{
			get
			{
				return FieldGetL("PLANTNUL");
			}
			set
			{
				FieldPut("PLANTNUL", value);
			}
		}

		public bool WSFOTOVEIL
		{
			get
			{
				return FieldGetL("WSFOTOVEIL");
			}
			set
			{
				FieldPut("WSFOTOVEIL", value);
			}
		}

		/// <summary>
		/// DateTime column read with FieldGetTS.
		/// </summary>
		public DateTime BESTVERZ
		{
			get
			{
				return FieldGetTS("BESTVERZ");
			}
			set
			{
				FieldPut("BESTVERZ", value);
			}
		}

		public int BESTMINKOL
		{
			get
			{
				return FieldGetI("BESTMINKOL");
			}
			set
			{
				FieldPut("BESTMINKOL", value);
			}
		}

		public int BESTTYDKEY
		{
			get
			{
				return FieldGetI("BESTTYDKEY");
			}
			set
			{
				FieldPut("BESTTYDKEY", value);
			}
		}

		public bool VERKPFORM
		{
			get
			{
				return FieldGetL("VERKPFORM");
			}
			set
			{
				FieldPut("VERKPFORM", value);
			}
		}

		public int VERSTAFFEL
		{
			get
			{
				return FieldGetI("VERSTAFFEL");
			}
			set
			{
				FieldPut("VERSTAFFEL", value);
			}
		}

		public bool WSEINDBARC
		{
			get
			{
				return FieldGetL("WSEINDBARC");
			}
			set
			{
				FieldPut("WSEINDBARC", value);
			}
		}

		public bool URLBEHOUD
		{
			get
			{
				return FieldGetL("URLBEHOUD");
			}
			set
			{
				FieldPut("URLBEHOUD", value);
			}
		}

		/// <summary>
		/// DateTime column read with FieldGetTS. INLEESMIN below is a separate int column, and
		/// nothing here derives one from the other.
		/// </summary>
		public DateTime INLEESTIJD
		{
			get
			{
				return FieldGetTS("INLEESTIJD");
			}
			set
			{
				FieldPut("INLEESTIJD", value);
			}
		}

		/// <summary>
		/// Int column stored beside INLEESTIJD. A caller that changes one has to update the other
		/// itself if they must agree.
		/// </summary>
		public int INLEESMIN
		{
			get
			{
				return FieldGetI("INLEESMIN");
			}
			set
			{
				FieldPut("INLEESMIN", value);
			}
		}

		public string WSSELLER
		{
			get
			{
				return FieldGetC("WSSELLER");
			}
			set
			{
				FieldPut("WSSELLER", value);
			}
		}

		/// <summary>
		/// Int column. Adding this count to a date is left to callers, for example
		/// DateTime.AddDays(LEVERDAGEN).
		/// </summary>
		public int LEVERDAGEN
		{
			get
			{
				return FieldGetI("LEVERDAGEN");
			}
			set
			{
				FieldPut("LEVERDAGEN", value);
			}
		}

		public bool PARTOPNUL
		{
			get
			{
				return FieldGetL("PARTOPNUL");
			}
			set
			{
				FieldPut("PARTOPNUL", value);
			}
		}

		public bool PARTIDBARC
		{
			get
			{
				return FieldGetL("PARTIDBARC");
			}
			set
			{
				FieldPut("PARTIDBARC", value);
			}
		}

		public bool PARTIDARTN
		{
			get
			{
				return FieldGetL("PARTIDARTN");
			}
			set
			{
				FieldPut("PARTIDARTN", value);
			}
		}

		public bool PARTIDOMSC
		{
			get
			{
				return FieldGetL("PARTIDOMSC");
			}
			set
			{
				FieldPut("PARTIDOMSC", value);
			}
		}

		public bool DEFARTGPLD
		{
			get
			{
				return FieldGetL("DEFARTGPLD");
			}
			set
			{
				FieldPut("DEFARTGPLD", value);
			}
		}

		/// <summary>
		/// Short read with FieldGetSI, separate from DEFBTWCOD above.
		/// </summary>
		public short ARTGPLDBTW
		{
			get
			{
				return FieldGetSI("ARTGPLDBTW");
			}
			set
			{
				FieldPut("ARTGPLDBTW", value);
			}
		}

		public string EXCLASTCOL
		{
			get
			{
				return FieldGetC("EXCLASTCOL");
			}
			set
			{
				FieldPut("EXCLASTCOL", value);
			}
		}

		public int EXCSTART
		{
			get
			{
				return FieldGetI("EXCSTART");
			}
			set
			{
				FieldPut("EXCSTART", value);
			}
		}

		public bool EXCNOAANT
		{
			get
			{
				return FieldGetL("EXCNOAANT");
			}
			set
			{
				FieldPut("EXCNOAANT", value);
			}
		}

		public bool FILLBLOBS
		{
			get
			{
				return FieldGetL("FILLBLOBS");
			}
			set
			{
				FieldPut("FILLBLOBS", value);
			}
		}

		public string WSLOCATIE
		{
			get
			{
				return FieldGetC("WSLOCATIE");
			}
			set
			{
				FieldPut("WSLOCATIE", value);
			}
		}

		/// <summary>
		/// First long property, read with FieldGetLI.
		/// </summary>
		public long LASTAVKOP
		{
			get
			{
				return FieldGetLI("LASTAVKOP");
			}
			set
			{
				// The (double) cast makes this call pass a double for the long. Every long of
				// magnitude up to 2^53 (9,007,199,254,740,992) converts exactly, so 123456789 is
				// sent as 123456789.0.
				FieldPut("LASTAVKOP", (double)value);
			}
		}

		public string WSFOTOLOC
		{
			get
			{
				return FieldGetC("WSFOTOLOC");
			}
			set
			{
				FieldPut("WSFOTOLOC", value);
			}
		}

		/// <summary>
		/// First of seven short columns, SCODE1 to SCODE7, each with its own literal. There is no
		/// indexer over them, so code that loops over them must name each property.
		/// </summary>
		public short SCODE1
		{
			get
			{
				return FieldGetSI("SCODE1");
			}
			set
			{
				FieldPut("SCODE1", value);
			}
		}

		public short SCODE2
		{
			get
			{
				return FieldGetSI("SCODE2");
			}
			set
			{
				FieldPut("SCODE2", value);
			}
		}

		public short SCODE3
		{
			get
			{
				return FieldGetSI("SCODE3");
			}
			set
			{
				FieldPut("SCODE3", value);
			}
		}

		public short SCODE4
		{
			get
			{
				return FieldGetSI("SCODE4");
			}
			set
			{
				FieldPut("SCODE4", value);
			}
		}

		/// <summary>
		/// One of the SCODE series. Writing it leaves the other six unchanged.
		/// </summary>
		public short SCODE5
		{
			get
			{
				return FieldGetSI("SCODE5");
			}
			set
			{
				FieldPut("SCODE5", value);
			}
		}

		public short SCODE6
		{
			get
			{
				return FieldGetSI("SCODE6");
			}
			set
			{
				FieldPut("SCODE6", value);
			}
		}

		/// <summary>
		/// Last of the SCODE series, read with FieldGetSI like the rest.
		/// </summary>
		public short SCODE7
		{
			get
			{
				return FieldGetSI("SCODE7");
			}
			set
			{
				FieldPut("SCODE7", value);
			}
		}

		public bool WSVEISLAAG
		{
			get
			{
				return FieldGetL("WSVEISLAAG");
			}
			set
			{
				FieldPut("WSVEISLAAG", value);
			}
		}

		public bool WSVIAEXART
		{
			get
			{
				return FieldGetL("WSVIAEXART");
			}
			set
			{
				FieldPut("WSVIAEXART", value);
			}
		}

		public bool SUPPARTNR
		{
			get
			{
				return FieldGetL("SUPPARTNR");
			}
			set
			{
				FieldPut("SUPPARTNR", value);
			}
		}

		public bool PLANTCONN
		{
			get
			{
				return FieldGetL("PLANTCONN");
			}
			set
			{
				FieldPut("PLANTCONN", value);
			}
		}

		/// <summary>
		/// Different column from MINSUP further down, although the names overlap. The two are read
		/// and written separately.
		/// </summary>
		public bool MINSUPPLY
		{
			get
			{
				return FieldGetL("MINSUPPLY");
			}
			set
			{
				FieldPut("MINSUPPLY", value);
			}
		}

		public bool KOLMINQUA
		{
			get
			{
				return FieldGetL("KOLMINQUA");
			}
			set
			{
				FieldPut("KOLMINQUA", value);
			}
		}

		public bool VERDPRIJS
		{
			get
			{
				return FieldGetL("VERDPRIJS");
			}
			set
			{
				FieldPut("VERDPRIJS", value);
			}
		}

		/// <summary>
		/// Bool column. WSBESTOD just below is a short, so the two names share a stem but not a
		/// type.
		/// </summary>
		public bool WSBESTORD
		{
			get
			{
				return FieldGetL("WSBESTORD");
			}
			set
			{
				FieldPut("WSBESTORD", value);
			}
		}

		/// <summary>
		/// Short read with FieldGetSI. WSBESTORD above is the bool column.
		/// </summary>
		public short WSBESTOD
		{
			get
			{
				return FieldGetSI("WSBESTOD");
			}
			set
			{
				FieldPut("WSBESTOD", value);
			}
		}

		public bool WSBESTINK
		{
			get
			{
				return FieldGetL("WSBESTINK");
			}
			set
			{
				FieldPut("WSBESTINK", value);
			}
		}

		public bool WSSVINK
		{
			get
			{
				return FieldGetL("WSSVINK");
			}
			set
			{
				FieldPut("WSSVINK", value);
			}
		}

		public bool WSNOTE
		{
			get
			{
				return FieldGetL("WSNOTE");
			}
			set
			{
				FieldPut("WSNOTE", value);
			}
		}

		public bool KWFACVERK
		{
			get
			{
				return FieldGetL("KWFACVERK");
			}
			set
			{
				FieldPut("KWFACVERK", value);
			}
		}

		public short WSLEVERCOL
		{
			get
			{
				return FieldGetSI("WSLEVERCOL");
			}
			set
			{
				FieldPut("WSLEVERCOL", value);
			}
		}

		public bool WSBINKPRS
		{
			get
			{
				return FieldGetL("WSBINKPRS");
			}
			set
			{
				FieldPut("WSBINKPRS", value);
			}
		}

		public bool WSKLNTOPM
		{
			get
			{
				return FieldGetL("WSKLNTOPM");
			}
			set
			{
				FieldPut("WSKLNTOPM", value);
			}
		}

		/// <summary>
		/// Int column separate from the bool FLAGX.
		/// </summary>
		public int FLAGXENUM
		{
			get
			{
				return FieldGetI("FLAGXENUM");
			}
			set
			{
				FieldPut("FLAGXENUM", value);
			}
		}

		public int DEFHNDTYPE
		{
			get
			{
				return FieldGetI("DEFHNDTYPE");
			}
			set
			{
				FieldPut("DEFHNDTYPE", value);
			}
		}

		public bool UN2ASYNC
		{
			get
			{
				return FieldGetL("UN2ASYNC");
			}
			set
			{
				FieldPut("UN2ASYNC", value);
			}
		}

		public bool FUSTKOST
		{
			get
			{
				return FieldGetL("FUSTKOST");
			}
			set
			{
				FieldPut("FUSTKOST", value);
			}
		}

		public bool FUSTBESTEL
		{
			get
			{
				return FieldGetL("FUSTBESTEL");
			}
			set
			{
				FieldPut("FUSTBESTEL", value);
			}
		}

		public bool BLSETTINGS
		{
			get
			{
				return FieldGetL("BLSETTINGS");
			}
			set
			{
				FieldPut("BLSETTINGS", value);
			}
		}

		public string CHATDEST
		{
			get
			{
				return FieldGetC("CHATDEST");
			}
			set
			{
				FieldPut("CHATDEST", value);
			}
		}

		public bool WSCELTRANS
		{
			get
			{
				return FieldGetL("WSCELTRANS");
			}
			set
			{
				FieldPut("WSCELTRANS", value);
			}
		}

		public bool WSVOLLOS
		{
			get
			{
				return FieldGetL("WSVOLLOS");
			}
			set
			{
				FieldPut("WSVOLLOS", value);
			}
		}

		public short ARTGRPOPSLAG
		{
			get
			{
				return FieldGetSI("ARTGRPOPSLAG");
			}
			set
			{
				FieldPut("ARTGRPOPSLAG", value);
			}
		}

		public int PARTIJTEMPL
		{
			get
			{
				return FieldGetI("PARTIJTEMPL");
			}
			set
			{
				FieldPut("PARTIJTEMPL", value);
			}
		}

		public int WSORDSYS
		{
			get
			{
				return FieldGetI("WSORDSYS");
			}
			set
			{
				FieldPut("WSORDSYS", value);
			}
		}

		public bool PARTFOTO
		{
			get
			{
				return FieldGetL("PARTFOTO");
			}
			set
			{
				FieldPut("PARTFOTO", value);
			}
		}

		public string FILTERATT
		{
			get
			{
				return FieldGetC("FILTERATT");
			}
			set
			{
				FieldPut("FILTERATT", value);
			}
		}

		public bool WSPRODGRP
		{
			get
			{
				return FieldGetL("WSPRODGRP");
			}
			set
			{
				FieldPut("WSPRODGRP", value);
			}
		}

		public bool VIAEXKWEK
		{
			get
			{
				return FieldGetL("VIAEXKWEK");
			}
			set
			{
				FieldPut("VIAEXKWEK", value);
			}
		}

		public bool STASMINAF
		{
			get
			{
				return FieldGetL("STASMINAF");
			}
			set
			{
				FieldPut("STASMINAF", value);
			}
		}

		public string WSEXTVRD
		{
			get
			{
				return FieldGetC("WSEXTVRD");
			}
			set
			{
				FieldPut("WSEXTVRD", value);
			}
		}

		public bool WSBESTEX
		{
			get
			{
				return FieldGetL("WSBESTEX");
			}
			set
			{
				FieldPut("WSBESTEX", value);
			}
		}

		public bool WSEDIREGEL
		{
			get
			{
				return FieldGetL("WSEDIREGEL");
			}
			set
			{
				FieldPut("WSEDIREGEL", value);
			}
		}

		public int WSLEVDAGEN
		{
			get
			{
				return FieldGetI("WSLEVDAGEN");
			}
			set
			{
				FieldPut("WSLEVDAGEN", value);
			}
		}

		public bool WSSENDORDD
		{
			get
			{
				return FieldGetL("WSSENDORDD");
			}
			set
			{
				FieldPut("WSSENDORDD", value);
			}
		}

		/// <summary>
		/// Memo column. Any path text stored here is read back with FieldGetMemo and is not checked
		/// against the file system.
		/// </summary>
		public string WSSENDPATH
		{
			get
			{
				return FieldGetMemo("WSSENDPATH");
			}
			set
			{
				FieldPut("WSSENDPATH", value);
			}
		}

		/// <summary>
		/// Int column. Its values are interpreted outside this class.
		/// </summary>
		public int WSSENDTYPE
		{
			get
			{
				return FieldGetI("WSSENDTYPE");
			}
			set
			{
				FieldPut("WSSENDTYPE", value);
			}
		}

		public bool INVOERB
		{
			get
			{
				return FieldGetL("INVOERB");
			}
			set
			{
				FieldPut("INVOERB", value);
			}
		}

		public bool WSBESTPRS
		{
			get
			{
				return FieldGetL("WSBESTPRS");
			}
			set
			{
				FieldPut("WSBESTPRS", value);
			}
		}

		/// <summary>
		/// Double column. The setter stores the number unchanged, so the scale callers use (for
		/// example 5 or 0.05) must agree between writer and reader.
		/// </summary>
		public double KORTING
		{
			get
			{
				return(double)FieldGetF("KORTING");
			}
			set
			{
				FieldPut("KORTING", value);
			}
		}

		public bool BESTMINIM
		{
			get
			{
				return FieldGetL("BESTMINIM");
			}
			set
			{
				FieldPut("BESTMINIM", value);
			}
		}

		public bool WSBESTDEL
		{
			get
			{
				return FieldGetL("WSBESTDEL");
			}
			set
			{
				FieldPut("WSBESTDEL", value);
			}
		}

		public bool WSHELEVE
		{
			get
			{
				return FieldGetL("WSHELEVE");
			}
			set
			{
				FieldPut("WSHELEVE", value);
			}
		}

		public bool WSKOLMIN
		{
			get
			{
				return FieldGetL("WSKOLMIN");
			}
			set
			{
				FieldPut("WSKOLMIN", value);
			}
		}

		/// <summary>
		/// Short column read with FieldGetSI.
		/// </summary>
		public short ZICHTBAAR3
		{
			get
			{
				return FieldGetSI("ZICHTBAAR3");
			}
			set
			{
				FieldPut("ZICHTBAAR3", value);
			}
		}

		public int PREFQUAL
		{
			get
			{
				return FieldGetI("PREFQUAL");
			}
			set
			{
				FieldPut("PREFQUAL", value);
			}
		}

		public bool AANTANNUL
		{
			get
			{
				return FieldGetL("AANTANNUL");
			}
			set
			{
				FieldPut("AANTANNUL", value);
			}
		}

		/// <summary>
		/// Short column. An id above 32767 can't be held here.
		/// </summary>
		public short TIMERID
		{
			get
			{
				return FieldGetSI("TIMERID");
			}
			set
			{
				FieldPut("TIMERID", value);
			}
		}

		/// <summary>
		/// Memo column, read with FieldGetMemo.
		/// </summary>
		public string KWALOPMERK
		{
			get
			{
				return FieldGetMemo("KWALOPMERK");
			}
			set
			{
				FieldPut("KWALOPMERK", value);
			}
		}

		public bool WSDELPRICE
		{
			get
			{
				return FieldGetL("WSDELPRICE");
			}
			set
			{
				FieldPut("WSDELPRICE", value);
			}
		}

		public string ADMINNR
		{
			get
			{
				return FieldGetC("ADMINNR");
			}
			set
			{
				FieldPut("ADMINNR", value);
			}
		}

		public bool WSINHPCKG
		{
			get
			{
				return FieldGetL("WSINHPCKG");
			}
			set
			{
				FieldPut("WSINHPCKG", value);
			}
		}

		public bool NOREGKOPEN
		{
			get
			{
				return FieldGetL("NOREGKOPEN");
			}
			set
			{
				FieldPut("NOREGKOPEN", value);
			}
		}

		public bool WSNOMUTS
		{
			get
			{
				return FieldGetL("WSNOMUTS");
			}
			set
			{
				FieldPut("WSNOMUTS", value);
			}
		}

		public bool BESTDEBOVN
		{
			get
			{
				return FieldGetL("BESTDEBOVN");
			}
			set
			{
				FieldPut("BESTDEBOVN", value);
			}
		}

		public bool BESTSPRIJS
		{
			get
			{
				return FieldGetL("BESTSPRIJS");
			}
			set
			{
				FieldPut("BESTSPRIJS", value);
			}
		}

		public bool BATCHSALE
		{
			get
			{
				return FieldGetL("BATCHSALE");
			}
			set
			{
				FieldPut("BATCHSALE", value);
			}
		}

		public bool WSBSTORDN
		{
			get
			{
				return FieldGetL("WSBSTORDN");
			}
			set
			{
				FieldPut("WSBSTORDN", value);
			}
		}

		public bool GS1APERAK
		{
			get
			{
				return FieldGetL("GS1APERAK");
			}
			set
			{
				FieldPut("GS1APERAK", value);
			}
		}

		public bool WSFEATURE
		{
			get
			{
				return FieldGetL("WSFEATURE");
			}
			set
			{
				FieldPut("WSFEATURE", value);
			}
		}

		/// <summary>
		/// Text read through FieldGetC, unlike APIBEARER and APIREFRESH, which are memo columns.
		/// </summary>
		public string AUTHTOKEN
		{
			get
			{
				return FieldGetC("AUTHTOKEN");
			}
			set
			{
				FieldPut("AUTHTOKEN", value);
			}
		}

		public bool WSVERDDAT
		{
			get
			{
				return FieldGetL("WSVERDDAT");
			}
			set
			{
				FieldPut("WSVERDDAT", value);
			}
		}

		public bool EANIPVEIND
		{
			get
			{
				return FieldGetL("EANIPVEIND");
			}
			set
			{
				FieldPut("EANIPVEIND", value);
			}
		}

		/// <summary>
		/// Key of the GLNCOD order and the optional second key of the WSEAN order. Both Seek_GLNCOD
		/// and Seek_WSEAN match this column.
		/// </summary>
		public string GLNCOD
		{
			get
			{
				return FieldGetC("GLNCOD");
			}
			set
			{
				FieldPut("GLNCOD", value);
			}
		}

		public bool INACTIEF
		{
			get
			{
				return FieldGetL("INACTIEF");
			}
			set
			{
				FieldPut("INACTIEF", value);
			}
		}

		public bool WSBESTHAND
		{
			get
			{
				return FieldGetL("WSBESTHAND");
			}
			set
			{
				FieldPut("WSBESTHAND", value);
			}
		}

		public string CUSTCODE
		{
			get
			{
				return FieldGetC("CUSTCODE");
			}
			set
			{
				FieldPut("CUSTCODE", value);
			}
		}

		public string CUSTNAME
		{
			get
			{
				return FieldGetC("CUSTNAME");
			}
			set
			{
				FieldPut("CUSTNAME", value);
			}
		}

		public string CARRCODE
		{
			get
			{
				return FieldGetC("CARRCODE");
			}
			set
			{
				FieldPut("CARRCODE", value);
			}
		}

		public string CARRNAME
		{
			get
			{
				return FieldGetC("CARRNAME");
			}
			set
			{
				FieldPut("CARRNAME", value);
			}
		}

		/// <summary>
		/// Bool column distinct from UN2ASYNC and FLASYNC.
		/// </summary>
		public bool ASYNC
		{
			get
			{
				return FieldGetL("ASYNC");
			}
			set
			{
				FieldPut("ASYNC", value);
			}
		}

		/// <summary>
		/// Memo column, so a long body text goes through FieldGetMemo when read.
		/// </summary>
		public string EMAILBODY
		{
			get
			{
				return FieldGetMemo("EMAILBODY");
			}
			set
			{
				FieldPut("EMAILBODY", value);
			}
		}

		public bool AANVONDERW
		{
			get
			{
				return FieldGetL("AANVONDERW");
			}
			set
			{
				FieldPut("AANVONDERW", value);
			}
		}

		public bool WSMAILSSL
		{
			get
			{
				return FieldGetL("WSMAILSSL");
			}
			set
			{
				FieldPut("WSMAILSSL", value);
			}
		}

		public bool WSKWEKOPSL
		{
			get
			{
				return FieldGetL("WSKWEKOPSL");
			}
			set
			{
				FieldPut("WSKWEKOPSL", value);
			}
		}

		/// <summary>
		/// Same stem as WSBSTORDN but a short read with FieldGetSI, while WSBSTORDN is a bool. Code
		/// copying between them needs an explicit conversion.
		/// </summary>
		public short WSBSTORDN2
		{
			get
			{
				return FieldGetSI("WSBSTORDN2");
			}
			set
			{
				FieldPut("WSBSTORDN2", value);
			}
		}

		public bool WSEXTCONST
		{
			get
			{
				return FieldGetL("WSEXTCONST");
			}
			set
			{
				FieldPut("WSEXTCONST", value);
			}
		}

		/// <summary>
		/// Key of the MAILKOPEN order. Seek_MAILKOPEN searches it with a bool.
		/// </summary>
		public bool MAILKOPEN
		{
			get
			{
				return FieldGetL("MAILKOPEN");
			}
			set
			{
				FieldPut("MAILKOPEN", value);
			}
		}

		/// <summary>
		/// Int column. MAILFREQ and LEVMAILTYD nearby are stored separately.
		/// </summary>
		public int MAILMODTYD
		{
			get
			{
				return FieldGetI("MAILMODTYD");
			}
			set
			{
				FieldPut("MAILMODTYD", value);
			}
		}

		public int MAILFREQ
		{
			get
			{
				return FieldGetI("MAILFREQ");
			}
			set
			{
				FieldPut("MAILFREQ", value);
			}
		}

		/// <summary>
		/// DateTime column read with FieldGetTS.
		/// </summary>
		public DateTime LEVMAILTYD
		{
			get
			{
				return FieldGetTS("LEVMAILTYD");
			}
			set
			{
				FieldPut("LEVMAILTYD", value);
			}
		}

		public string LEVMAILLAY
		{
			get
			{
				return FieldGetC("LEVMAILLAY");
			}
			set
			{
				FieldPut("LEVMAILLAY", value);
			}
		}

		public bool WSBESTINKP
		{
			get
			{
				return FieldGetL("WSBESTINKP");
			}
			set
			{
				FieldPut("WSBESTINKP", value);
			}
		}

		public bool WSNOTEOMS
		{
			get
			{
				return FieldGetL("WSNOTEOMS");
			}
			set
			{
				FieldPut("WSNOTEOMS", value);
			}
		}

		public bool WSOUDBSTPT
		{
			get
			{
				return FieldGetL("WSOUDBSTPT");
			}
			set
			{
				FieldPut("WSOUDBSTPT", value);
			}
		}

		public int GS1SUBDAT
		{
			get
			{
				return FieldGetI("GS1SUBDAT");
			}
			set
			{
				FieldPut("GS1SUBDAT", value);
			}
		}

		public int BESTSTAFF
		{
			get
			{
				return FieldGetI("BESTSTAFF");
			}
			set
			{
				FieldPut("BESTSTAFF", value);
			}
		}

		public bool BESTCALCEM
		{
			get
			{
				return FieldGetL("BESTCALCEM");
			}
			set
			{
				FieldPut("BESTCALCEM", value);
			}
		}

		public bool BESTOPSLAG
		{
			get
			{
				return FieldGetL("BESTOPSLAG");
			}
			set
			{
				FieldPut("BESTOPSLAG", value);
			}
		}

		public bool GNHPTYNUL
		{
			get
			{
				return FieldGetL("GNHPTYNUL");
			}
			set
			{
				FieldPut("GNHPTYNUL", value);
			}
		}

		public bool BESTPRYSST
		{
			get
			{
				return FieldGetL("BESTPRYSST");
			}
			set
			{
				FieldPut("BESTPRYSST", value);
			}
		}

		public bool WSBARTBAR
		{
			get
			{
				return FieldGetL("WSBARTBAR");
			}
			set
			{
				FieldPut("WSBARTBAR", value);
			}
		}

		public bool WSHPTYSTAF
		{
			get
			{
				return FieldGetL("WSHPTYSTAF");
			}
			set
			{
				FieldPut("WSHPTYSTAF", value);
			}
		}

		public bool WSBSTPRSGP
		{
			get
			{
				return FieldGetL("WSBSTPRSGP");
			}
			set
			{
				FieldPut("WSBSTPRSGP", value);
			}
		}

		public int AVEENHEID
		{
			get
			{
				return FieldGetI("AVEENHEID");
			}
			set
			{
				FieldPut("AVEENHEID", value);
			}
		}

		public bool STAFOPSTAF
		{
			get
			{
				return FieldGetL("STAFOPSTAF");
			}
			set
			{
				FieldPut("STAFOPSTAF", value);
			}
		}

		public bool WSARTASEX2
		{
			get
			{
				return FieldGetL("WSARTASEX2");
			}
			set
			{
				FieldPut("WSARTASEX2", value);
			}
		}

		public bool SENDINKPR2
		{
			get
			{
				return FieldGetL("SENDINKPR2");
			}
			set
			{
				FieldPut("SENDINKPR2", value);
			}
		}

		public bool NOVERDID
		{
			get
			{
				return FieldGetL("NOVERDID");
			}
			set
			{
				FieldPut("NOVERDID", value);
			}
		}

		public int GRPOVTYPE
		{
			get
			{
				return FieldGetI("GRPOVTYPE");
			}
			set
			{
				FieldPut("GRPOVTYPE", value);
			}
		}

		public bool NONWPRIJS
		{
			get
			{
				return FieldGetL("NONWPRIJS");
			}
			set
			{
				FieldPut("NONWPRIJS", value);
			}
		}

		public bool EXPART2REL
		{
			get
			{
				return FieldGetL("EXPART2REL");
			}
			set
			{
				FieldPut("EXPART2REL", value);
			}
		}

		public bool BESTARTEX
		{
			get
			{
				return FieldGetL("BESTARTEX");
			}
			set
			{
				FieldPut("BESTARTEX", value);
			}
		}

		/// <summary>
		/// Int column. The setter passes any int, including zero or negative values; no lower bound
		/// is applied here.
		/// </summary>
		public int TIMEOUTSEC
		{
			get
			{
				return FieldGetI("TIMEOUTSEC");
			}
			set
			{
				FieldPut("TIMEOUTSEC", value);
			}
		}

		/// <summary>
		/// Memo column read with FieldGetMemo.
		/// </summary>
		public string NOREGVERD
		{
			get
			{
				return FieldGetMemo("NOREGVERD");
			}
			set
			{
				FieldPut("NOREGVERD", value);
			}
		}

		public bool WSFUSTVERD
		{
			get
			{
				return FieldGetL("WSFUSTVERD");
			}
			set
			{
				FieldPut("WSFUSTVERD", value);
			}
		}

		public int GENPARSER
		{
			get
			{
				return FieldGetI("GENPARSER");
			}
			set
			{
				FieldPut("GENPARSER", value);
			}
		}

		public bool WSETVEUNIT
		{
			get
			{
				return FieldGetL("WSETVEUNIT");
			}
			set
			{
				FieldPut("WSETVEUNIT", value);
			}
		}

		public bool WSNOCOLOR
		{
			get
			{
				return FieldGetL("WSNOCOLOR");
			}
			set
			{
				FieldPut("WSNOCOLOR", value);
			}
		}

		public string FUSTVRDCOD
		{
			get
			{
				return FieldGetC("FUSTVRDCOD");
			}
			set
			{
				FieldPut("FUSTVRDCOD", value);
			}
		}

		public bool WSVOLKAR
		{
			get
			{
				return FieldGetL("WSVOLKAR");
			}
			set
			{
				FieldPut("WSVOLKAR", value);
			}
		}

		/// <summary>
		/// Double column written as given. No clamping to a range such as 0..100 happens in this
		/// class.
		/// </summary>
		public double WSAANTPERC
		{
			get
			{
				return(double)FieldGetF("WSAANTPERC");
			}
			set
			{
				FieldPut("WSAANTPERC", value);
			}
		}

		public string WSCUSTEAN
		{
			get
			{
				return FieldGetC("WSCUSTEAN");
			}
			set
			{
				FieldPut("WSCUSTEAN", value);
			}
		}

		public bool LEVLOGDEB
		{
			get
			{
				return FieldGetL("LEVLOGDEB");
			}
			set
			{
				FieldPut("LEVLOGDEB", value);
			}
		}

		/// <summary>
		/// Short column, so day counts are limited to 32767.
		/// </summary>
		public short TRANSDAGEN
		{
			get
			{
				return FieldGetSI("TRANSDAGEN");
			}
			set
			{
				FieldPut("TRANSDAGEN", value);
			}
		}

		public bool WSAUTODAG
		{
			get
			{
				return FieldGetL("WSAUTODAG");
			}
			set
			{
				FieldPut("WSAUTODAG", value);
			}
		}

		public bool ONVERTREKD
		{
			get
			{
				return FieldGetL("ONVERTREKD");
			}
			set
			{
				FieldPut("ONVERTREKD", value);
			}
		}

		public string ETKENMERK
		{
			get
			{
				return FieldGetC("ETKENMERK");
			}
			set
			{
				FieldPut("ETKENMERK", value);
			}
		}

		public string ETWAARDE
		{
			get
			{
				return FieldGetC("ETWAARDE");
			}
			set
			{
				FieldPut("ETWAARDE", value);
			}
		}

		public short ETBARCTYPE
		{
			get
			{
				return FieldGetSI("ETBARCTYPE");
			}
			set
			{
				FieldPut("ETBARCTYPE", value);
			}
		}

		public short DEFMPS
		{
			get
			{
				return FieldGetSI("DEFMPS");
			}
			set
			{
				FieldPut("DEFMPS", value);
			}
		}

		public bool WSEXTPRS
		{
			get
			{
				return FieldGetL("WSEXTPRS");
			}
			set
			{
				FieldPut("WSEXTPRS", value);
			}
		}

		public short WSNOTEOPT
		{
			get
			{
				return FieldGetSI("WSNOTEOPT");
			}
			set
			{
				FieldPut("WSNOTEOPT", value);
			}
		}

		public bool NIETANNUL
		{
			get
			{
				return FieldGetL("NIETANNUL");
			}
			set
			{
				FieldPut("NIETANNUL", value);
			}
		}

		/// <summary>
		/// Stored as text only. Nothing here resolves it with TimeZoneInfo or checks that it names
		/// a zone.
		/// </summary>
		public string TIMEZONEID
		{
			get
			{
				return FieldGetC("TIMEZONEID");
			}
			set
			{
				FieldPut("TIMEZONEID", value);
			}
		}

		public bool NOBEVMAIL
		{
			get
			{
				return FieldGetL("NOBEVMAIL");
			}
			set
			{
				FieldPut("NOBEVMAIL", value);
			}
		}

		public bool WSPARTLOC
		{
			get
			{
				return FieldGetL("WSPARTLOC");
			}
			set
			{
				FieldPut("WSPARTLOC", value);
			}
		}

		public bool WSHUBKEY
		{
			get
			{
				return FieldGetL("WSHUBKEY");
			}
			set
			{
				FieldPut("WSHUBKEY", value);
			}
		}

		/// <summary>
		/// Int column. BESTMARK is a bool and LEVERMARK is a string, so these similarly named
		/// columns differ in type.
		/// </summary>
		public int PARTIJMARK
		{
			get
			{
				return FieldGetI("PARTIJMARK");
			}
			set
			{
				FieldPut("PARTIJMARK", value);
			}
		}

		/// <summary>
		/// DateTime column read with FieldGetTS.
		/// </summary>
		public DateTime PARTONDRW
		{
			get
			{
				return FieldGetTS("PARTONDRW");
			}
			set
			{
				FieldPut("PARTONDRW", value);
			}
		}

		public int PARTVERT
		{
			get
			{
				return FieldGetI("PARTVERT");
			}
			set
			{
				FieldPut("PARTVERT", value);
			}
		}

		public bool BESTMARK
		{
			get
			{
				return FieldGetL("BESTMARK");
			}
			set
			{
				FieldPut("BESTMARK", value);
			}
		}

		public string COMMVRD
		{
			get
			{
				return FieldGetC("COMMVRD");
			}
			set
			{
				FieldPut("COMMVRD", value);
			}
		}

		public bool ETADDVEILC
		{
			get
			{
				return FieldGetL("ETADDVEILC");
			}
			set
			{
				FieldPut("ETADDVEILC", value);
			}
		}

		public bool WSVERDHAND
		{
			get
			{
				return FieldGetL("WSVERDHAND");
			}
			set
			{
				FieldPut("WSVERDHAND", value);
			}
		}

		public bool WSMYOMS
		{
			get
			{
				return FieldGetL("WSMYOMS");
			}
			set
			{
				FieldPut("WSMYOMS", value);
			}
		}

		public bool WSMYPRIJS
		{
			get
			{
				return FieldGetL("WSMYPRIJS");
			}
			set
			{
				FieldPut("WSMYPRIJS", value);
			}
		}

		/// <summary>
		/// Separate bool column from WSMYPRIJS just above, despite the shared prefix.
		/// </summary>
		public bool WSMYPRIJSFOREVER
		{
			get
			{
				return FieldGetL("WSMYPRIJSFOREVER");
			}
			set
			{
				FieldPut("WSMYPRIJSFOREVER", value);
			}
		}

		public bool WSINCVE
		{
			get
			{
				return FieldGetL("WSINCVE");
			}
			set
			{
				FieldPut("WSINCVE", value);
			}
		}

		public bool WSSCNCODIN
		{
			get
			{
				return FieldGetL("WSSCNCODIN");
			}
			set
			{
				FieldPut("WSSCNCODIN", value);
			}
		}

		public bool GEENPICK
		{
			get
			{
				return FieldGetL("GEENPICK");
			}
			set
			{
				FieldPut("GEENPICK", value);
			}
		}

		public bool WSXMLCONF
		{
			get
			{
				return FieldGetL("WSXMLCONF");
			}
			set
			{
				FieldPut("WSXMLCONF", value);
			}
		}

		public bool WSRESERVAT
		{
			get
			{
				return FieldGetL("WSRESERVAT");
			}
			set
			{
				FieldPut("WSRESERVAT", value);
			}
		}

		/// <summary>
		/// Int column. The value selects behaviour elsewhere; this class only stores it.
		/// </summary>
		public int ORDBBEPAAL
		{
			get
			{
				return FieldGetI("ORDBBEPAAL");
			}
			set
			{
				FieldPut("ORDBBEPAAL", value);
			}
		}

		public bool FORMA
		{
			get
			{
				return FieldGetL("FORMA");
			}
			set
			{
				FieldPut("FORMA", value);
			}
		}

		public bool BESTPRGRP
		{
			get
			{
				return FieldGetL("BESTPRGRP");
			}
			set
			{
				FieldPut("BESTPRGRP", value);
			}
		}

		public bool WSBINKFORM
		{
			get
			{
				return FieldGetL("WSBINKFORM");
			}
			set
			{
				FieldPut("WSBINKFORM", value);
			}
		}

		public bool ARTGRPISTF
		{
			get
			{
				return FieldGetL("ARTGRPISTF");
			}
			set
			{
				FieldPut("ARTGRPISTF", value);
			}
		}

		public bool ETREADMARK
		{
			get
			{
				return FieldGetL("ETREADMARK");
			}
			set
			{
				FieldPut("ETREADMARK", value);
			}
		}

		public bool WSINKFORM
		{
			get
			{
				return FieldGetL("WSINKFORM");
			}
			set
			{
				FieldPut("WSINKFORM", value);
			}
		}

		public string WSDEBPRCON
		{
			get
			{
				return FieldGetC("WSDEBPRCON");
			}
			set
			{
				FieldPut("WSDEBPRCON", value);
			}
		}

		public string WSINVOICID
		{
			get
			{
				return FieldGetC("WSINVOICID");
			}
			set
			{
				FieldPut("WSINVOICID", value);
			}
		}

		public bool WSWIJZIG
		{
			get
			{
				return FieldGetL("WSWIJZIG");
			}
			set
			{
				FieldPut("WSWIJZIG", value);
			}
		}

		public bool NOWSPRCO1
		{
			get
			{
				return FieldGetL("NOWSPRCO1");
			}
			set
			{
				FieldPut("NOWSPRCO1", value);
			}
		}

		public bool WSARTGRPVE
		{
			get
			{
				return FieldGetL("WSARTGRPVE");
			}
			set
			{
				FieldPut("WSARTGRPVE", value);
			}
		}

		public bool ETKOLCONV
		{
			get
			{
				return FieldGetL("ETKOLCONV");
			}
			set
			{
				FieldPut("ETKOLCONV", value);
			}
		}

		public bool MAXANDBEST
		{
			get
			{
				return FieldGetL("MAXANDBEST");
			}
			set
			{
				FieldPut("MAXANDBEST", value);
			}
		}

		public bool FLORAMONDO
		{
			get
			{
				return FieldGetL("FLORAMONDO");
			}
			set
			{
				FieldPut("FLORAMONDO", value);
			}
		}

		public string AANVINKVAL
		{
			get
			{
				return FieldGetC("AANVINKVAL");
			}
			set
			{
				FieldPut("AANVINKVAL", value);
			}
		}

		public bool ETHELESTAF
		{
			get
			{
				return FieldGetL("ETHELESTAF");
			}
			set
			{
				FieldPut("ETHELESTAF", value);
			}
		}

		public string INCLPRSDEB
		{
			get
			{
				return FieldGetC("INCLPRSDEB");
			}
			set
			{
				FieldPut("INCLPRSDEB", value);
			}
		}

		public bool INKHIST
		{
			get
			{
				return FieldGetL("INKHIST");
			}
			set
			{
				FieldPut("INKHIST", value);
			}
		}

		public string VEILCODART
		{
			get
			{
				return FieldGetC("VEILCODART");
			}
			set
			{
				FieldPut("VEILCODART", value);
			}
		}

		public bool ETTRANSLAT
		{
			get
			{
				return FieldGetL("ETTRANSLAT");
			}
			set
			{
				FieldPut("ETTRANSLAT", value);
			}
		}

		public bool ET7L11INHB
		{
			get
			{
				return FieldGetL("ET7L11INHB");
			}
			set
			{
				FieldPut("ET7L11INHB", value);
			}
		}

		public bool DVNOBINNEN
		{
			get
			{
				return FieldGetL("DVNOBINNEN");
			}
			set
			{
				FieldPut("DVNOBINNEN", value);
			}
		}

		public int GS1DTMTYPE
		{
			get
			{
				return FieldGetI("GS1DTMTYPE");
			}
			set
			{
				FieldPut("GS1DTMTYPE", value);
			}
		}

		public bool MINAFBESTP
		{
			get
			{
				return FieldGetL("MINAFBESTP");
			}
			set
			{
				FieldPut("MINAFBESTP", value);
			}
		}

		/// <summary>
		/// Double column. PRSPERKUUB, VSPRSPKUUB and DAMPERKUUB are separate columns written
		/// independently.
		/// </summary>
		public double PRSPERKUUB
		{
			get
			{
				return(double)FieldGetF("PRSPERKUUB");
			}
			set
			{
				FieldPut("PRSPERKUUB", value);
			}
		}

		public double VSPRSPKUUB
		{
			get
			{
				return(double)FieldGetF("VSPRSPKUUB");
			}
			set
			{
				FieldPut("VSPRSPKUUB", value);
			}
		}

		/// <summary>
		/// Double column. The value passes through unchanged in both directions.
		/// </summary>
		public double VSAFDPERC
		{
			get
			{
				return(double)FieldGetF("VSAFDPERC");
			}
			set
			{
				FieldPut("VSAFDPERC", value);
			}
		}

		public bool HPDETDL
		{
			get
			{
				return FieldGetL("HPDETDL");
			}
			set
			{
				FieldPut("HPDETDL", value);
			}
		}

		public bool WSNEWPART
		{
			get
			{
				return FieldGetL("WSNEWPART");
			}
			set
			{
				FieldPut("WSNEWPART", value);
			}
		}

		/// <summary>
		/// Double column read via FieldGetF and cast to double.
		/// </summary>
		public double AINKOPFUST
		{
			get
			{
				return(double)FieldGetF("AINKOPFUST");
			}
			set
			{
				FieldPut("AINKOPFUST", value);
			}
		}

		public int AVERKSTAF
		{
			get
			{
				return FieldGetI("AVERKSTAF");
			}
			set
			{
				FieldPut("AVERKSTAF", value);
			}
		}

		public double DAMPERKUUB
		{
			get
			{
				return(double)FieldGetF("DAMPERKUUB");
			}
			set
			{
				FieldPut("DAMPERKUUB", value);
			}
		}

		public int EXPORTTYPE
		{
			get
			{
				return FieldGetI("EXPORTTYPE");
			}
			set
			{
				FieldPut("EXPORTTYPE", value);
			}
		}

		/// <summary>
		/// Plain text host value. No check of the host name happens here.
		/// </summary>
		public string FTPHOST
		{
			get
			{
				return FieldGetC("FTPHOST");
			}
			set
			{
				FieldPut("FTPHOST", value);
			}
		}

		public string FTPUSER
		{
			get
			{
				return FieldGetC("FTPUSER");
			}
			set
			{
				FieldPut("FTPUSER", value);
			}
		}

		/// <summary>
		/// Plain text read with FieldGetC and written unchanged, like the other credential-like
		/// columns.
		/// </summary>
		public string FTPPASS
		{
			get
			{
				return FieldGetC("FTPPASS");
			}
			set
			{
				FieldPut("FTPPASS", value);
			}
		}

		public bool VERDNOFACT
		{
			get
			{
				return FieldGetL("VERDNOFACT");
			}
			set
			{
				FieldPut("VERDNOFACT", value);
			}
		}

		public bool NOCOPYLINK
		{
			get
			{
				return FieldGetL("NOCOPYLINK");
			}
			set
			{
				FieldPut("NOCOPYLINK", value);
			}
		}

		public bool BARCTOEFAC
		{
			get
			{
				return FieldGetL("BARCTOEFAC");
			}
			set
			{
				FieldPut("BARCTOEFAC", value);
			}
		}

		public bool WSHPARTDAT
		{
			get
			{
				return FieldGetL("WSHPARTDAT");
			}
			set
			{
				FieldPut("WSHPARTDAT", value);
			}
		}

		public bool WSLOCTKMST
		{
			get
			{
				return FieldGetL("WSLOCTKMST");
			}
			set
			{
				FieldPut("WSLOCTKMST", value);
			}
		}

		/// <summary>
		/// Memo column, read with FieldGetMemo.
		/// </summary>
		public string WSLEVOPM
		{
			get
			{
				return FieldGetMemo("WSLEVOPM");
			}
			set
			{
				FieldPut("WSLEVOPM", value);
			}
		}

		/// <summary>
		/// Int column. Only the number is stored.
		/// </summary>
		public int KLEUR
		{
			get
			{
				return FieldGetI("KLEUR");
			}
			set
			{
				FieldPut("KLEUR", value);
			}
		}

		public bool SCANEXPART
		{
			get
			{
				return FieldGetL("SCANEXPART");
			}
			set
			{
				FieldPut("SCANEXPART", value);
			}
		}

		/// <summary>
		/// String column, unlike the int PARTIJMARK and the bool BESTMARK.
		/// </summary>
		public string LEVERMARK
		{
			get
			{
				return FieldGetC("LEVERMARK");
			}
			set
			{
				FieldPut("LEVERMARK", value);
			}
		}

		public bool LEESEXARTNR
		{
			get
			{
				return FieldGetL("LEESEXARTNR");
			}
			set
			{
				FieldPut("LEESEXARTNR", value);
			}
		}

		public bool EXDEBEIND
		{
			get
			{
				return FieldGetL("EXDEBEIND");
			}
			set
			{
				FieldPut("EXDEBEIND", value);
			}
		}

		public bool TAKESERVCOD
		{
			get
			{
				return FieldGetL("TAKESERVCOD");
			}
			set
			{
				FieldPut("TAKESERVCOD", value);
			}
		}

		public int FTXCOITYPE
		{
			get
			{
				return FieldGetI("FTXCOITYPE");
			}
			set
			{
				FieldPut("FTXCOITYPE", value);
			}
		}

		public int ORDSYSDEB
		{
			get
			{
				return FieldGetI("ORDSYSDEB");
			}
			set
			{
				FieldPut("ORDSYSDEB", value);
			}
		}

		public bool INKFORMSTF
		{
			get
			{
				return FieldGetL("INKFORMSTF");
			}
			set
			{
				FieldPut("INKFORMSTF", value);
			}
		}

		public string FINUNIT
		{
			get
			{
				return FieldGetC("FINUNIT");
			}
			set
			{
				FieldPut("FINUNIT", value);
			}
		}

		public short WSVOLVIA
		{
			get
			{
				return FieldGetSI("WSVOLVIA");
			}
			set
			{
				FieldPut("WSVOLVIA", value);
			}
		}

		public bool SENDUSERID
		{
			get
			{
				return FieldGetL("SENDUSERID");
			}
			set
			{
				FieldPut("SENDUSERID", value);
			}
		}

		public bool MAILWEBCL
		{
			get
			{
				return FieldGetL("MAILWEBCL");
			}
			set
			{
				FieldPut("MAILWEBCL", value);
			}
		}

		public bool FLASYNC
		{
			get
			{
				return FieldGetL("FLASYNC");
			}
			set
			{
				FieldPut("FLASYNC", value);
			}
		}

		public bool ARTFILBEST
		{
			get
			{
				return FieldGetL("ARTFILBEST");
			}
			set
			{
				FieldPut("ARTFILBEST", value);
			}
		}

		public bool PARTIJSCAN
		{
			get
			{
				return FieldGetL("PARTIJSCAN");
			}
			set
			{
				FieldPut("PARTIJSCAN", value);
			}
		}

		/// <summary>
		/// Double written without scaling.
		/// </summary>
		public double KALEPERC
		{
			get
			{
				return(double)FieldGetF("KALEPERC");
			}
			set
			{
				FieldPut("KALEPERC", value);
			}
		}

		public int WSINKFTYPE
		{
			get
			{
				return FieldGetI("WSINKFTYPE");
			}
			set
			{
				FieldPut("WSINKFTYPE", value);
			}
		}

		public bool DEFARTPRYS
		{
			get
			{
				return FieldGetL("DEFARTPRYS");
			}
			set
			{
				FieldPut("DEFARTPRYS", value);
			}
		}

		public bool DESADVVERD
		{
			get
			{
				return FieldGetL("DESADVVERD");
			}
			set
			{
				FieldPut("DESADVVERD", value);
			}
		}

		public bool WSORDVNDG
		{
			get
			{
				return FieldGetL("WSORDVNDG");
			}
			set
			{
				FieldPut("WSORDVNDG", value);
			}
		}

		public bool WSXRDONLY
		{
			get
			{
				return FieldGetL("WSXRDONLY");
			}
			set
			{
				FieldPut("WSXRDONLY", value);
			}
		}

		public bool WSDELHPART
		{
			get
			{
				return FieldGetL("WSDELHPART");
			}
			set
			{
				FieldPut("WSDELHPART", value);
			}
		}

		public bool AANVFORM
		{
			get
			{
				return FieldGetL("AANVFORM");
			}
			set
			{
				FieldPut("AANVFORM", value);
			}
		}

		public bool WSKVVRGPRS
		{
			get
			{
				return FieldGetL("WSKVVRGPRS");
			}
			set
			{
				FieldPut("WSKVVRGPRS", value);
			}
		}

		public bool EDILEVDTM2
		{
			get
			{
				return FieldGetL("EDILEVDTM2");
			}
			set
			{
				FieldPut("EDILEVDTM2", value);
			}
		}

		public int INHOPSKEY
		{
			get
			{
				return FieldGetI("INHOPSKEY");
			}
			set
			{
				FieldPut("INHOPSKEY", value);
			}
		}

		public bool FOTODWNPIC
		{
			get
			{
				return FieldGetL("FOTODWNPIC");
			}
			set
			{
				FieldPut("FOTODWNPIC", value);
			}
		}

		public int ETPRICETYP
		{
			get
			{
				return FieldGetI("ETPRICETYP");
			}
			set
			{
				FieldPut("ETPRICETYP", value);
			}
		}

		public bool NIETSMNVGN
		{
			get
			{
				return FieldGetL("NIETSMNVGN");
			}
			set
			{
				FieldPut("NIETSMNVGN", value);
			}
		}

		public bool BVMAGZEND
		{
			get
			{
				return FieldGetL("BVMAGZEND");
			}
			set
			{
				FieldPut("BVMAGZEND", value);
			}
		}

		public bool WSEIGENCEL
		{
			get
			{
				return FieldGetL("WSEIGENCEL");
			}
			set
			{
				FieldPut("WSEIGENCEL", value);
			}
		}

		public string SOFTLEV
		{
			get
			{
				return FieldGetC("SOFTLEV");
			}
			set
			{
				FieldPut("SOFTLEV", value);
			}
		}

		public int ETEINDTYPE
		{
			get
			{
				return FieldGetI("ETEINDTYPE");
			}
			set
			{
				FieldPut("ETEINDTYPE", value);
			}
		}

		public string VERZBESLAY
		{
			get
			{
				return FieldGetC("VERZBESLAY");
			}
			set
			{
				FieldPut("VERZBESLAY", value);
			}
		}

		public bool WSXVINK
		{
			get
			{
				return FieldGetL("WSXVINK");
			}
			set
			{
				FieldPut("WSXVINK", value);
			}
		}

		public bool ET7EKSPACE
		{
			get
			{
				return FieldGetL("ET7EKSPACE");
			}
			set
			{
				FieldPut("ET7EKSPACE", value);
			}
		}

		public bool NOINVOER
		{
			get
			{
				return FieldGetL("NOINVOER");
			}
			set
			{
				FieldPut("NOINVOER", value);
			}
		}

		public bool USEKWEKEAN
		{
			get
			{
				return FieldGetL("USEKWEKEAN");
			}
			set
			{
				FieldPut("USEKWEKEAN", value);
			}
		}

		/// <summary>
		/// First TimeSpan property, read with FieldGetT. A value such as new TimeSpan(14, 30, 0) is
		/// passed to FieldPut as a TimeSpan, not as a DateTime.
		/// </summary>
		public TimeSpan UITBESTIJD
		{
			get
			{
				return FieldGetT("UITBESTIJD");
			}
			set
			{
				FieldPut("UITBESTIJD", value);
			}
		}

		/// <summary>
		/// TimeSpan column. A TimeSpan can exceed 24 hours, for example TimeSpan.FromHours(30), and
		/// this setter passes it on without limiting it to one day.
		/// </summary>
		public TimeSpan LEVERTIJD
		{
			get
			{
				return FieldGetT("LEVERTIJD");
			}
			set
			{
				FieldPut("LEVERTIJD", value);
			}
		}

		/// <summary>
		/// Separate from AFLEVERLOC above and AFLLOCVEIL below.
		/// </summary>
		public string AFLEVLOC
		{
			get
			{
				return FieldGetC("AFLEVLOC");
			}
			set
			{
				FieldPut("AFLEVLOC", value);
			}
		}

		/// <summary>
		/// TimeSpan column read with FieldGetT.
		/// </summary>
		public TimeSpan TRANSPTIJD
		{
			get
			{
				return FieldGetT("TRANSPTIJD");
			}
			set
			{
				FieldPut("TRANSPTIJD", value);
			}
		}

		public bool LEVVOLGDAG
		{
			get
			{
				return FieldGetL("LEVVOLGDAG");
			}
			set
			{
				FieldPut("LEVVOLGDAG", value);
			}
		}

		public string AFLLOCVEIL
		{
			get
			{
				return FieldGetC("AFLLOCVEIL");
			}
			set
			{
				FieldPut("AFLLOCVEIL", value);
			}
		}

		public bool SENDHUBCOD
		{
			get
			{
				return FieldGetL("SENDHUBCOD");
			}
			set
			{
				FieldPut("SENDHUBCOD", value);
			}
		}

		/// <summary>
		/// Key of the AUTOPRINT order. Seek_AUTOPRINT searches it with a bool.
		/// </summary>
		public bool AUTOPRINT
		{
			get
			{
				return FieldGetL("AUTOPRINT");
			}
			set
			{
				FieldPut("AUTOPRINT", value);
			}
		}

		public string AUTOLAYOUT
		{
			get
			{
				return FieldGetC("AUTOLAYOUT");
			}
			set
			{
				FieldPut("AUTOLAYOUT", value);
			}
		}

		/// <summary>
		/// Separate bool column from NOCOPYLINK.
		/// </summary>
		public bool NOCOPYLIN2
		{
			get
			{
				return FieldGetL("NOCOPYLIN2");
			}
			set
			{
				FieldPut("NOCOPYLIN2", value);
			}
		}

		public bool WSEXOPMVUL
		{
			get
			{
				return FieldGetL("WSEXOPMVUL");
			}
			set
			{
				FieldPut("WSEXOPMVUL", value);
			}
		}

		public string AUTOPRNTR
		{
			get
			{
				return FieldGetC("AUTOPRNTR");
			}
			set
			{
				FieldPut("AUTOPRNTR", value);
			}
		}

		public string BETCONDID
		{
			get
			{
				return FieldGetC("BETCONDID");
			}
			set
			{
				FieldPut("BETCONDID", value);
			}
		}

		/// <summary>
		/// Short column. HAVAANKID below is its own column.
		/// </summary>
		public short HAVVERTID
		{
			get
			{
				return FieldGetSI("HAVVERTID");
			}
			set
			{
				FieldPut("HAVVERTID", value);
			}
		}

		public short HAVAANKID
		{
			get
			{
				return FieldGetSI("HAVAANKID");
			}
			set
			{
				FieldPut("HAVAANKID", value);
			}
		}

		public bool AANVINKRO
		{
			get
			{
				return FieldGetL("AANVINKRO");
			}
			set
			{
				FieldPut("AANVINKRO", value);
			}
		}

		public string OSYSBEST
		{
			get
			{
				return FieldGetC("OSYSBEST");
			}
			set
			{
				FieldPut("OSYSBEST", value);
			}
		}

		public bool USESORTREQ
		{
			get
			{
				return FieldGetL("USESORTREQ");
			}
			set
			{
				FieldPut("USESORTREQ", value);
			}
		}

		public short EXPARTAFB
		{
			get
			{
				return FieldGetSI("EXPARTAFB");
			}
			set
			{
				FieldPut("EXPARTAFB", value);
			}
		}

		public bool HELEKOLPR
		{
			get
			{
				return FieldGetL("HELEKOLPR");
			}
			set
			{
				FieldPut("HELEKOLPR", value);
			}
		}

		/// <summary>
		/// Text column separate from LEVCOD and LEVKEY. It has no order in this class.
		/// </summary>
		public string LEVID
		{
			get
			{
				return FieldGetC("LEVID");
			}
			set
			{
				FieldPut("LEVID", value);
			}
		}

		/// <summary>
		/// Not the MINSUPPLY column. The shorter name reads and writes a different literal.
		/// </summary>
		public bool MINSUP
		{
			get
			{
				return FieldGetL("MINSUP");
			}
			set
			{
				FieldPut("MINSUP", value);
			}
		}

		public bool MARKETCHECK
		{
			get
			{
				return FieldGetL("MARKETCHECK");
			}
			set
			{
				FieldPut("MARKETCHECK", value);
			}
		}

		public string WSFROMVAL
		{
			get
			{
				return FieldGetC("WSFROMVAL");
			}
			set
			{
				FieldPut("WSFROMVAL", value);
			}
		}

		public bool FSINTBARC
		{
			get
			{
				return FieldGetL("FSINTBARC");
			}
			set
			{
				FieldPut("FSINTBARC", value);
			}
		}

		public bool ARTFILTINV
		{
			get
			{
				return FieldGetL("ARTFILTINV");
			}
			set
			{
				FieldPut("ARTFILTINV", value);
			}
		}

		public int ETDLDTMIN
		{
			get
			{
				return FieldGetI("ETDLDTMIN");
			}
			set
			{
				FieldPut("ETDLDTMIN", value);
			}
		}

		public bool AANVWEBPRS
		{
			get
			{
				return FieldGetL("AANVWEBPRS");
			}
			set
			{
				FieldPut("AANVWEBPRS", value);
			}
		}

		public bool AVWEBNOPRS
		{
			get
			{
				return FieldGetL("AVWEBNOPRS");
			}
			set
			{
				FieldPut("AVWEBNOPRS", value);
			}
		}

		public bool WSCODE64
		{
			get
			{
				return FieldGetL("WSCODE64");
			}
			set
			{
				FieldPut("WSCODE64", value);
			}
		}

		public bool WSARTVE
		{
			get
			{
				return FieldGetL("WSARTVE");
			}
			set
			{
				FieldPut("WSARTVE", value);
			}
		}

		public short FSBARCSGM
		{
			get
			{
				return FieldGetSI("FSBARCSGM");
			}
			set
			{
				FieldPut("FSBARCSGM", value);
			}
		}

		public bool INHKOLVE
		{
			get
			{
				return FieldGetL("INHKOLVE");
			}
			set
			{
				FieldPut("INHKOLVE", value);
			}
		}

		public bool WSHIDENAAM
		{
			get
			{
				return FieldGetL("WSHIDENAAM");
			}
			set
			{
				FieldPut("WSHIDENAAM", value);
			}
		}

		public bool XMLOPSLAAN
		{
			get
			{
				return FieldGetL("XMLOPSLAAN");
			}
			set
			{
				FieldPut("XMLOPSLAAN", value);
			}
		}

		public short ETPRODGRP
		{
			get
			{
				return FieldGetSI("ETPRODGRP");
			}
			set
			{
				FieldPut("ETPRODGRP", value);
			}
		}

		public bool BACVSSEND
		{
			get
			{
				return FieldGetL("BACVSSEND");
			}
			set
			{
				FieldPut("BACVSSEND", value);
			}
		}

		public bool WSREADOPM
		{
			get
			{
				return FieldGetL("WSREADOPM");
			}
			set
			{
				FieldPut("WSREADOPM", value);
			}
		}

		public bool ETPGVERTON
		{
			get
			{
				return FieldGetL("ETPGVERTON");
			}
			set
			{
				FieldPut("ETPGVERTON", value);
			}
		}

		public bool LATPARTDAT
		{
			get
			{
				return FieldGetL("LATPARTDAT");
			}
			set
			{
				FieldPut("LATPARTDAT", value);
			}
		}

		public bool KALEPRVERK
		{
			get
			{
				return FieldGetL("KALEPRVERK");
			}
			set
			{
				FieldPut("KALEPRVERK", value);
			}
		}

		public bool ARTFILTEXT
		{
			get
			{
				return FieldGetL("ARTFILTEXT");
			}
			set
			{
				FieldPut("ARTFILTEXT", value);
			}
		}

		public bool PARTIJOPH
		{
			get
			{
				return FieldGetL("PARTIJOPH");
			}
			set
			{
				FieldPut("PARTIJOPH", value);
			}
		}

		public bool HSTKOLFUST
		{
			get
			{
				return FieldGetL("HSTKOLFUST");
			}
			set
			{
				FieldPut("HSTKOLFUST", value);
			}
		}

		public bool XMLKOPEN
		{
			get
			{
				return FieldGetL("XMLKOPEN");
			}
			set
			{
				FieldPut("XMLKOPEN", value);
			}
		}

		/// <summary>
		/// DateTime column read with FieldGetTS.
		/// </summary>
		public DateTime KPLOGDATE
		{
			get
			{
				return FieldGetTS("KPLOGDATE");
			}
			set
			{
				FieldPut("KPLOGDATE", value);
			}
		}

		public bool FACTFLIP
		{
			get
			{
				return FieldGetL("FACTFLIP");
			}
			set
			{
				FieldPut("FACTFLIP", value);
			}
		}

		/// <summary>
		/// Key of the CONNECKWEK order used by Seek_CONNECKWEK.
		/// </summary>
		public string CONNECKWEK
		{
			get
			{
				return FieldGetC("CONNECKWEK");
			}
			set
			{
				FieldPut("CONNECKWEK", value);
			}
		}

		public bool GS1OBIART6
		{
			get
			{
				return FieldGetL("GS1OBIART6");
			}
			set
			{
				FieldPut("GS1OBIART6", value);
			}
		}

		public string SJABLOON
		{
			get
			{
				return FieldGetC("SJABLOON");
			}
			set
			{
				FieldPut("SJABLOON", value);
			}
		}

		public bool WSPRSGRPSERV
		{
			get
			{
				return FieldGetL("WSPRSGRPSERV");
			}
			set
			{
				FieldPut("WSPRSGRPSERV", value);
			}
		}

		public string WSPREINKST
		{
			get
			{
				return FieldGetC("WSPREINKST");
			}
			set
			{
				FieldPut("WSPREINKST", value);
			}
		}

		public int WSANNMINTN
		{
			get
			{
				return FieldGetI("WSANNMINTN");
			}
			set
			{
				FieldPut("WSANNMINTN", value);
			}
		}

		public bool BESAUTOACC
		{
			get
			{
				return FieldGetL("BESAUTOACC");
			}
			set
			{
				FieldPut("BESAUTOACC", value);
			}
		}

		public int BESAUTOKEY
		{
			get
			{
				return FieldGetI("BESAUTOKEY");
			}
			set
			{
				FieldPut("BESAUTOKEY", value);
			}
		}

		public short WSDELIVLOC
		{
			get
			{
				return FieldGetSI("WSDELIVLOC");
			}
			set
			{
				FieldPut("WSDELIVLOC", value);
			}
		}

		public bool WSVERKPIN
		{
			get
			{
				return FieldGetL("WSVERKPIN");
			}
			set
			{
				FieldPut("WSVERKPIN", value);
			}
		}

		public bool WSFXCHECK
		{
			get
			{
				return FieldGetL("WSFXCHECK");
			}
			set
			{
				FieldPut("WSFXCHECK", value);
			}
		}

		public bool WSEDDTRTYD
		{
			get
			{
				return FieldGetL("WSEDDTRTYD");
			}
			set
			{
				FieldPut("WSEDDTRTYD", value);
			}
		}

		public bool WSNONEWART
		{
			get
			{
				return FieldGetL("WSNONEWART");
			}
			set
			{
				FieldPut("WSNONEWART", value);
			}
		}

		public bool INKVERKIMP
		{
			get
			{
				return FieldGetL("INKVERKIMP");
			}
			set
			{
				FieldPut("INKVERKIMP", value);
			}
		}

		public int AVKPRSSTAF
		{
			get
			{
				return FieldGetI("AVKPRSSTAF");
			}
			set
			{
				FieldPut("AVKPRSSTAF", value);
			}
		}

		public string RETRLOCEAN
		{
			get
			{
				return FieldGetC("RETRLOCEAN");
			}
			set
			{
				FieldPut("RETRLOCEAN", value);
			}
		}

		public short ETVOLVIA
		{
			get
			{
				return FieldGetSI("ETVOLVIA");
			}
			set
			{
				FieldPut("ETVOLVIA", value);
			}
		}

		public string XVINKSTPPN
		{
			get
			{
				return FieldGetC("XVINKSTPPN");
			}
			set
			{
				FieldPut("XVINKSTPPN", value);
			}
		}

		public bool EXFOTOLEV
		{
			get
			{
				return FieldGetL("EXFOTOLEV");
			}
			set
			{
				FieldPut("EXFOTOLEV", value);
			}
		}

		public bool HOOFDEIND
		{
			get
			{
				return FieldGetL("HOOFDEIND");
			}
			set
			{
				FieldPut("HOOFDEIND", value);
			}
		}

		public bool AFVIADEB
		{
			get
			{
				return FieldGetL("AFVIADEB");
			}
			set
			{
				FieldPut("AFVIADEB", value);
			}
		}

		public bool WSDELIVDT
		{
			get
			{
				return FieldGetL("WSDELIVDT");
			}
			set
			{
				FieldPut("WSDELIVDT", value);
			}
		}

		public string BESTCOD
		{
			get
			{
				return FieldGetC("BESTCOD");
			}
			set
			{
				FieldPut("BESTCOD", value);
			}
		}

		/// <summary>
		/// Memo column, read with FieldGetMemo.
		/// </summary>
		public string WSIMPDIR
		{
			get
			{
				return FieldGetMemo("WSIMPDIR");
			}
			set
			{
				FieldPut("WSIMPDIR", value);
			}
		}

		public bool WSWEBDELIV
		{
			get
			{
				return FieldGetL("WSWEBDELIV");
			}
			set
			{
				FieldPut("WSWEBDELIV", value);
			}
		}

		public int ALTSCHEMA
		{
			get
			{
				return FieldGetI("ALTSCHEMA");
			}
			set
			{
				FieldPut("ALTSCHEMA", value);
			}
		}

		/// <summary>
		/// TimeSpan column read with FieldGetT.
		/// </summary>
		public TimeSpan AUTOPRTIJD
		{
			get
			{
				return FieldGetT("AUTOPRTIJD");
			}
			set
			{
				FieldPut("AUTOPRTIJD", value);
			}
		}

		public string ACCBESTZPL
		{
			get
			{
				return FieldGetC("ACCBESTZPL");
			}
			set
			{
				FieldPut("ACCBESTZPL", value);
			}
		}

		/// <summary>
		/// Typed int and read with FieldGetI, not a DateTime like the FieldGetTS columns.
		/// </summary>
		public int WSENDDATE
		{
			get
			{
				return FieldGetI("WSENDDATE");
			}
			set
			{
				FieldPut("WSENDDATE", value);
			}
		}

		public bool WSBSTAFLTD
		{
			get
			{
				return FieldGetL("WSBSTAFLTD");
			}
			set
			{
				FieldPut("WSBSTAFLTD", value);
			}
		}

		public bool WSMAXDAG
		{
			get
			{
				return FieldGetL("WSMAXDAG");
			}
			set
			{
				FieldPut("WSMAXDAG", value);
			}
		}

		public bool DELKLNRTOD
		{
			get
			{
				return FieldGetL("DELKLNRTOD");
			}
			set
			{
				FieldPut("DELKLNRTOD", value);
			}
		}

		/// <summary>
		/// Memo column, unlike BASEPATH and APIPICPATH below, which use FieldGetC.
		/// </summary>
		public string AUTHSITE
		{
			get
			{
				return FieldGetMemo("AUTHSITE");
			}
			set
			{
				FieldPut("AUTHSITE", value);
			}
		}

		public string BASEPATH
		{
			get
			{
				return FieldGetC("BASEPATH");
			}
			set
			{
				FieldPut("BASEPATH", value);
			}
		}

		public string APIPICPATH
		{
			get
			{
				return FieldGetC("APIPICPATH");
			}
			set
			{
				FieldPut("APIPICPATH", value);
			}
		}

		public string APIID
		{
			get
			{
				return FieldGetC("APIID");
			}
			set
			{
				FieldPut("APIID", value);
			}
		}

		/// <summary>
		/// Plain text through FieldGetC. This class does not transform the value on either path.
		/// </summary>
		public string APISECRET
		{
			get
			{
				return FieldGetC("APISECRET");
			}
			set
			{
				FieldPut("APISECRET", value);
			}
		}

		/// <summary>
		/// Memo column, read with FieldGetMemo, while APIKEY below uses FieldGetC.
		/// </summary>
		public string APIBEARER
		{
			get
			{
				return FieldGetMemo("APIBEARER");
			}
			set
			{
				FieldPut("APIBEARER", value);
			}
		}

		public string APIREFRESH
		{
			get
			{
				return FieldGetMemo("APIREFRESH");
			}
			set
			{
				FieldPut("APIREFRESH", value);
			}
		}

		/// <summary>
		/// Text column separate from APIID and APISECRET.
		/// </summary>
		public string APIKEY
		{
			get
			{
				return FieldGetC("APIKEY");
			}
			set
			{
				FieldPut("APIKEY", value);
			}
		}

		public bool PLAATALSVE
		{
			get
			{
				return FieldGetL("PLAATALSVE");
			}
			set
			{
				FieldPut("PLAATALSVE", value);
			}
		}

		public bool DKIPVDEBNR
		{
			get
			{
				return FieldGetL("DKIPVDEBNR");
			}
			set
			{
				FieldPut("DKIPVDEBNR", value);
			}
		}

		public string DEFWAREHOUSE
		{
			get
			{
				return FieldGetC("DEFWAREHOUSE");
			}
			set
			{
				FieldPut("DEFWAREHOUSE", value);
			}
		}

		public bool LEESKKEN
		{
			get
			{
				return FieldGetL("LEESKKEN");
			}
			set
			{
				FieldPut("LEESKKEN", value);
			}
		}

		public string INKFACT
		{
			get
			{
				return FieldGetC("INKFACT");
			}
			set
			{
				FieldPut("INKFACT", value);
			}
		}

		public string FINCODE
		{
			get
			{
				return FieldGetC("FINCODE");
			}
			set
			{
				FieldPut("FINCODE", value);
			}
		}

		public bool APBNOTBINM
		{
			get
			{
				return FieldGetL("APBNOTBINM");
			}
			set
			{
				FieldPut("APBNOTBINM", value);
			}
		}

		public bool VERDPRSVAL
		{
			get
			{
				return FieldGetL("VERDPRSVAL");
			}
			set
			{
				FieldPut("VERDPRSVAL", value);
			}
		}

		public string BESTPRLAY
		{
			get
			{
				return FieldGetC("BESTPRLAY");
			}
			set
			{
				FieldPut("BESTPRLAY", value);
			}
		}

		public string BESTXPRLAY
		{
			get
			{
				return FieldGetC("BESTXPRLAY");
			}
			set
			{
				FieldPut("BESTXPRLAY", value);
			}
		}

		public string CERTCODE
		{
			get
			{
				return FieldGetC("CERTCODE");
			}
			set
			{
				FieldPut("CERTCODE", value);
			}
		}

		/// <summary>
		/// First property whose column literal is mixed case rather than upper case. The getter and
		/// setter repeat this literal character for character.
		/// </summary>
		public bool UpdateInkoopPrijsFormuleVolumeKolo
		{
			get
			{
				return FieldGetL("UpdateInkoopPrijsFormuleVolumeKolo");
			}
			set
			{
				FieldPut("UpdateInkoopPrijsFormuleVolumeKolo", value);
			}
		}

		public bool UpdateInkoopPrijsFormuleInhoudFust
		{
			get
			{
				return FieldGetL("UpdateInkoopPrijsFormuleInhoudFust");
			}
			set
			{
				FieldPut("UpdateInkoopPrijsFormuleInhoudFust", value);
			}
		}

		public bool PartijenNietVerwijderenBijInlezenNieuwAanbod
		{
			get
			{
				return FieldGetL("PartijenNietVerwijderenBijInlezenNieuwAanbod");
			}
			set
			{
				FieldPut("PartijenNietVerwijderenBijInlezenNieuwAanbod", value);
			}
		}

		public bool UpdateInkoopPrijsFormuleKalePrijs
		{
			get
			{
				return FieldGetL("UpdateInkoopPrijsFormuleKalePrijs");
			}
			set
			{
				FieldPut("UpdateInkoopPrijsFormuleKalePrijs", value);
			}
		}

		public bool InkoopPrijsFormuleUpdateInkoopPrijs
		{
			get
			{
				return FieldGetL("InkoopPrijsFormuleUpdateInkoopPrijs");
			}
			set
			{
				FieldPut("InkoopPrijsFormuleUpdateInkoopPrijs", value);
			}
		}

		public bool RetailPrijsWijzigingSturen
		{
			get
			{
				return FieldGetL("RetailPrijsWijzigingSturen");
			}
			set
			{
				FieldPut("RetailPrijsWijzigingSturen", value);
			}
		}

		public bool VbnNummerOpslaanAlsVeilingArtikelnummer
		{
			get
			{
				return FieldGetL("VbnNummerOpslaanAlsVeilingArtikelnummer");
			}
			set
			{
				FieldPut("VbnNummerOpslaanAlsVeilingArtikelnummer", value);
			}
		}

		public bool PartijUniekeIDMetShipmentNo
		{
			get
			{
				return FieldGetL("PartijUniekeIDMetShipmentNo");
			}
			set
			{
				FieldPut("PartijUniekeIDMetShipmentNo", value);
			}
		}

		/// <summary>
		/// Separate text column from AFLEVGLN, LOCGLN, GLNCODE and GLNCOD.
		/// </summary>
		public string REGIOGLN
		{
			get
			{
				return FieldGetC("REGIOGLN");
			}
			set
			{
				FieldPut("REGIOGLN", value);
			}
		}

		public string AFLEVGLN
		{
			get
			{
				return FieldGetC("AFLEVGLN");
			}
			set
			{
				FieldPut("AFLEVGLN", value);
			}
		}

		public bool FloricastPartijenTonen
		{
			get
			{
				return FieldGetL("FloricastPartijenTonen");
			}
			set
			{
				FieldPut("FloricastPartijenTonen", value);
			}
		}

		public bool WSEERSTEWEBDELIV
		{
			get
			{
				return FieldGetL("WSEERSTEWEBDELIV");
			}
			set
			{
				FieldPut("WSEERSTEWEBDELIV", value);
			}
		}

		public bool LeverancierUitsluitenCommissieFactuur
		{
			get
			{
				return FieldGetL("LeverancierUitsluitenCommissieFactuur");
			}
			set
			{
				FieldPut("LeverancierUitsluitenCommissieFactuur", value);
			}
		}

		public string WebServiceDefaultFustCode
		{
			get
			{
				return FieldGetC("WebServiceDefaultFustCode");
			}
			set
			{
				FieldPut("WebServiceDefaultFustCode", value);
			}
		}

		/// <summary>
		/// Long column. Like the other long setters here, it passes the value to FieldPut as a
		/// double.
		/// </summary>
		public long SalesOrderSequenceNummer
		{
			get
			{
				return FieldGetLI("SalesOrderSequenceNummer");
			}
			set
			{
				FieldPut("SalesOrderSequenceNummer", (double)value);
			}
		}

		public bool MaakKwekerFoto
		{
			get
			{
				return FieldGetL("MaakKwekerFoto");
			}
			set
			{
				FieldPut("MaakKwekerFoto", value);
			}
		}

		public bool InhoudBosAlsInhoudKolli
		{
			get
			{
				return FieldGetL("InhoudBosAlsInhoudKolli");
			}
			set
			{
				FieldPut("InhoudBosAlsInhoudKolli", value);
			}
		}

		public bool VerdelingenNietVersturenWelMarkeren
		{
			get
			{
				return FieldGetL("VerdelingenNietVersturenWelMarkeren");
			}
			set
			{
				FieldPut("VerdelingenNietVersturenWelMarkeren", value);
			}
		}

		public bool MinAfnameVullenMetFust
		{
			get
			{
				return FieldGetL("MinAfnameVullenMetFust");
			}
			set
			{
				FieldPut("MinAfnameVullenMetFust", value);
			}
		}

		public bool WSFUSTCODEALTIJD
		{
			get
			{
				return FieldGetL("WSFUSTCODEALTIJD");
			}
			set
			{
				FieldPut("WSFUSTCODEALTIJD", value);
			}
		}

		public bool WebServiceSaleCategoriesOvernemen
		{
			get
			{
				return FieldGetL("WebServiceSaleCategoriesOvernemen");
			}
			set
			{
				FieldPut("WebServiceSaleCategoriesOvernemen", value);
			}
		}

		public bool WebServiceMinimaleAfnameOvernemen
		{
			get
			{
				return FieldGetL("WebServiceMinimaleAfnameOvernemen");
			}
			set
			{
				FieldPut("WebServiceMinimaleAfnameOvernemen", value);
			}
		}

		public string WebServiceMinimaleAfnamePrijsConfigDebnr
		{
			get
			{
				return FieldGetC("WebServiceMinimaleAfnamePrijsConfigDebnr");
			}
			set
			{
				FieldPut("WebServiceMinimaleAfnamePrijsConfigDebnr", value);
			}
		}

		public bool WebServiceMinimaleAfname2Overnemen
		{
			get
			{
				return FieldGetL("WebServiceMinimaleAfname2Overnemen");
			}
			set
			{
				FieldPut("WebServiceMinimaleAfname2Overnemen", value);
			}
		}

		public string WebServiceMinimaleAfname2PrijsConfigDebnr
		{
			get
			{
				return FieldGetC("WebServiceMinimaleAfname2PrijsConfigDebnr");
			}
			set
			{
				FieldPut("WebServiceMinimaleAfname2PrijsConfigDebnr", value);
			}
		}

		public int InkoopFactuurParserType
		{
			get
			{
				return FieldGetI("InkoopFactuurParserType");
			}
			set
			{
				FieldPut("InkoopFactuurParserType", value);
			}
		}

		public bool WebserviceKlantBarcodeVersturen
		{
			get
			{
				return FieldGetL("WebserviceKlantBarcodeVersturen");
			}
			set
			{
				FieldPut("WebserviceKlantBarcodeVersturen", value);
			}
		}

		public bool WebserviceVerkoopEenheidViaArtikel
		{
			get
			{
				return FieldGetL("WebserviceVerkoopEenheidViaArtikel");
			}
			set
			{
				FieldPut("WebserviceVerkoopEenheidViaArtikel", value);
			}
		}

		public short VoorraadPartijDatumNaDoorboeken
		{
			get
			{
				return FieldGetSI("VoorraadPartijDatumNaDoorboeken");
			}
			set
			{
				FieldPut("VoorraadPartijDatumNaDoorboeken", value);
			}
		}

		public bool EndUserPartyNameMeesturen
		{
			get
			{
				return FieldGetL("EndUserPartyNameMeesturen");
			}
			set
			{
				FieldPut("EndUserPartyNameMeesturen", value);
			}
		}

		/// <summary>
		/// Long column. A caller that advances it, for example from 41 to 42, reads, adds and
		/// writes back; the class does no incrementing itself.
		/// </summary>
		public long FloridaySupplyLineSequence
		{
			get
			{
				return FieldGetLI("FloridaySupplyLineSequence");
			}
			set
			{
				FieldPut("FloridaySupplyLineSequence", (double)value);
			}
		}

		public long FloridayTradeItemSequence
		{
			get
			{
				return FieldGetLI("FloridayTradeItemSequence");
			}
			set
			{
				FieldPut("FloridayTradeItemSequence", (double)value);
			}
		}

		public long FloridayFulfillmentInboundSequence
		{
			get
			{
				return FieldGetLI("FloridayFulfillmentInboundSequence");
			}
			set
			{
				FieldPut("FloridayFulfillmentInboundSequence", (double)value);
			}
		}

		public string WSURLFOTO
		{
			get
			{
				return FieldGetC("WSURLFOTO");
			}
			set
			{
				FieldPut("WSURLFOTO", value);
			}
		}

		public bool LeverancierOpzoekenViaKwekerEan
		{
			get
			{
				return FieldGetL("LeverancierOpzoekenViaKwekerEan");
			}
			set
			{
				FieldPut("LeverancierOpzoekenViaKwekerEan", value);
			}
		}

		public short EtradeArtikelgroepOvernemen
		{
			get
			{
				return FieldGetSI("EtradeArtikelgroepOvernemen");
			}
			set
			{
				FieldPut("EtradeArtikelgroepOvernemen", value);
			}
		}

		public bool EtradeKenmerkUitSorteringSFT
		{
			get
			{
				return FieldGetL("EtradeKenmerkUitSorteringSFT");
			}
			set
			{
				FieldPut("EtradeKenmerkUitSorteringSFT", value);
			}
		}

		public bool FloridaySavePacking
		{
			get
			{
				return FieldGetL("FloridaySavePacking");
			}
			set
			{
				FieldPut("FloridaySavePacking", value);
			}
		}

		public bool BoxAantalUitBarcode
		{
			get
			{
				return FieldGetL("BoxAantalUitBarcode");
			}
			set
			{
				FieldPut("BoxAantalUitBarcode", value);
			}
		}

		/// <summary>
		/// Short column paired with the Max property that follows. Nothing in this class checks
		/// that this value stays at or below that one.
		/// </summary>
		public short FloridayTradePeriodMin
		{
			get
			{
				return FieldGetSI("FloridayTradePeriodMin");
			}
			set
			{
				FieldPut("FloridayTradePeriodMin", value);
			}
		}

		/// <summary>
		/// Short, read and written independently of the Min property above.
		/// </summary>
		public short FloridayTradePeriodMax
		{
			get
			{
				return FieldGetSI("FloridayTradePeriodMax");
			}
			set
			{
				FieldPut("FloridayTradePeriodMax", value);
			}
		}

		/// <summary>
		/// Long read with FieldGetLI and written as a double.
		/// </summary>
		public long XCodesPerID
		{
			get
			{
				return FieldGetLI("XCodesPerID");
			}
			set
			{
				FieldPut("XCodesPerID", (double)value);
			}
		}

		public string FloridayPrefixOrdernummer
		{
			get
			{
				return FieldGetC("FloridayPrefixOrdernummer");
			}
			set
			{
				FieldPut("FloridayPrefixOrdernummer", value);
			}
		}

		public long FloridayDeliveryOrderSequence
		{
			get
			{
				return FieldGetLI("FloridayDeliveryOrderSequence");
			}
			set
			{
				FieldPut("FloridayDeliveryOrderSequence", (double)value);
			}
		}

		public int WebserviceArtikelGroepCodeType
		{
			get
			{
				return FieldGetI("WebserviceArtikelGroepCodeType");
			}
			set
			{
				FieldPut("WebserviceArtikelGroepCodeType", value);
			}
		}

		public int WSPelvirelArtikelCodeType
		{
			get
			{
				return FieldGetI("WSPelvirelArtikelCodeType");
			}
			set
			{
				FieldPut("WSPelvirelArtikelCodeType", value);
			}
		}

		public int WSPelvirelArtikelGroepOvernemen
		{
			get
			{
				return FieldGetI("WSPelvirelArtikelGroepOvernemen");
			}
			set
			{
				FieldPut("WSPelvirelArtikelGroepOvernemen", value);
			}
		}

		public string WSTemplateArtikelGroepCode
		{
			get
			{
				return FieldGetC("WSTemplateArtikelGroepCode");
			}
			set
			{
				FieldPut("WSTemplateArtikelGroepCode", value);
			}
		}

		public bool ProductgroepLocatieGebruiken
		{
			get
			{
				return FieldGetL("ProductgroepLocatieGebruiken");
			}
			set
			{
				FieldPut("ProductgroepLocatieGebruiken", value);
			}
		}

		public string AfwijsEmail
		{
			get
			{
				return FieldGetC("AfwijsEmail");
			}
			set
			{
				FieldPut("AfwijsEmail", value);
			}
		}

		public bool IncVeViaUnitcode
		{
			get
			{
				return FieldGetL("IncVeViaUnitcode");
			}
			set
			{
				FieldPut("IncVeViaUnitcode", value);
			}
		}

		public int ETradeDistributieBarcodeType
		{
			get
			{
				return FieldGetI("ETradeDistributieBarcodeType");
			}
			set
			{
				FieldPut("ETradeDistributieBarcodeType", value);
			}
		}

		public bool InkoopPrijsFormuleUpdateNietVerkoopPijs
		{
			get
			{
				return FieldGetL("InkoopPrijsFormuleUpdateNietVerkoopPijs");
			}
			set
			{
				FieldPut("InkoopPrijsFormuleUpdateNietVerkoopPijs", value);
			}
		}

		/// <summary>
		/// Short column. The literal repeats the property name exactly as spelled.
		/// </summary>
		public short InkoopPijsForuleStartPrijs
		{
			get
			{
				return FieldGetSI("InkoopPijsForuleStartPrijs");
			}
			set
			{
				FieldPut("InkoopPijsForuleStartPrijs", value);
			}
		}

		public bool WebserviceGebrKolliOverKalePrijs
		{
			get
			{
				return FieldGetL("WebserviceGebrKolliOverKalePrijs");
			}
			set
			{
				FieldPut("WebserviceGebrKolliOverKalePrijs", value);
			}
		}

		public bool WebserviceDefaultXKenmerkenOvernemen
		{
			get
			{
				return FieldGetL("WebserviceDefaultXKenmerkenOvernemen");
			}
			set
			{
				FieldPut("WebserviceDefaultXKenmerkenOvernemen", value);
			}
		}

		/// <summary>
		/// Int column. The DateTime property just below is stored separately.
		/// </summary>
		public int WSVolledigAanbodTijdenKey
		{
			get
			{
				return FieldGetI("WSVolledigAanbodTijdenKey");
			}
			set
			{
				FieldPut("WSVolledigAanbodTijdenKey", value);
			}
		}

		/// <summary>
		/// DateTime column read with FieldGetTS.
		/// </summary>
		public DateTime WSLaatsteVolledigAanbodOphaalActie
		{
			get
			{
				return FieldGetTS("WSLaatsteVolledigAanbodOphaalActie");
			}
			set
			{
				FieldPut("WSLaatsteVolledigAanbodOphaalActie", value);
			}
		}

		public bool WebserviceInlezenSplitsCodes
		{
			get
			{
				return FieldGetL("WebserviceInlezenSplitsCodes");
			}
			set
			{
				FieldPut("WebserviceInlezenSplitsCodes", value);
			}
		}

		public int OpeningstijdenBestellijstTijdenKey
		{
			get
			{
				return FieldGetI("OpeningstijdenBestellijstTijdenKey");
			}
			set
			{
				FieldPut("OpeningstijdenBestellijstTijdenKey", value);
			}
		}

		public bool WebserviceWebdelivSturenMiddelOrderDatum
		{
			get
			{
				return FieldGetL("WebserviceWebdelivSturenMiddelOrderDatum");
			}
			set
			{
				FieldPut("WebserviceWebdelivSturenMiddelOrderDatum", value);
			}
		}

		public bool WebservicePartijDebVulDefaultPrijsMitsLeeg
		{
			get
			{
				return FieldGetL("WebservicePartijDebVulDefaultPrijsMitsLeeg");
			}
			set
			{
				FieldPut("WebservicePartijDebVulDefaultPrijsMitsLeeg", value);
			}
		}

		public bool WebserviceUpdateBestelpartij
		{
			get
			{
				return FieldGetL("WebserviceUpdateBestelpartij");
			}
			set
			{
				FieldPut("WebserviceUpdateBestelpartij", value);
			}
		}

		public bool CultureCodesCorrigerenVoorInlezen
		{
			get
			{
				return FieldGetL("CultureCodesCorrigerenVoorInlezen");
			}
			set
			{
				FieldPut("CultureCodesCorrigerenVoorInlezen", value);
			}
		}

		/// <summary>
		/// Int column. The token and URL nearby are separate text columns.
		/// </summary>
		public int LogistiekWebserviceID
		{
			get
			{
				return FieldGetI("LogistiekWebserviceID");
			}
			set
			{
				FieldPut("LogistiekWebserviceID", value);
			}
		}

		/// <summary>
		/// Plain text read with FieldGetC.
		/// </summary>
		public string LogistiekWebserviceAuthenticationToken
		{
			get
			{
				return FieldGetC("LogistiekWebserviceAuthenticationToken");
			}
			set
			{
				FieldPut("LogistiekWebserviceAuthenticationToken", value);
			}
		}

		/// <summary>
		/// Int column. Only the number is stored.
		/// </summary>
		public int OriginAirportID
		{
			get
			{
				return FieldGetI("OriginAirportID");
			}
			set
			{
				FieldPut("OriginAirportID", value);
			}
		}

		public string FarmCode
		{
			get
			{
				return FieldGetC("FarmCode");
			}
			set
			{
				FieldPut("FarmCode", value);
			}
		}

		public string LogistiekWebserviceURL
		{
			get
			{
				return FieldGetC("LogistiekWebserviceURL");
			}
			set
			{
				FieldPut("LogistiekWebserviceURL", value);
			}
		}

		public bool AccorderenInkoopPrijsFormuleUpdateVerkoopPrijs
		{
			get
			{
				return FieldGetL("AccorderenInkoopPrijsFormuleUpdateVerkoopPrijs");
			}
			set
			{
				FieldPut("AccorderenInkoopPrijsFormuleUpdateVerkoopPrijs", value);
			}
		}

		public string VERKOOPNR
		{
			get
			{
				return FieldGetC("VERKOOPNR");
			}
			set
			{
				FieldPut("VERKOOPNR", value);
			}
		}

		public bool WSGewijzigdeVENietOverschrijven
		{
			get
			{
				return FieldGetL("WSGewijzigdeVENietOverschrijven");
			}
			set
			{
				FieldPut("WSGewijzigdeVENietOverschrijven", value);
			}
		}

		public bool WebserviceVerkoopEenheidHalveInhKolliL11
		{
			get
			{
				return FieldGetL("WebserviceVerkoopEenheidHalveInhKolliL11");
			}
			set
			{
				FieldPut("WebserviceVerkoopEenheidHalveInhKolliL11", value);
			}
		}

		public string DefaultLandVanHerkomst
		{
			get
			{
				return FieldGetC("DefaultLandVanHerkomst");
			}
			set
			{
				FieldPut("DefaultLandVanHerkomst", value);
			}
		}

		public int StartEindDatumType
		{
			get
			{
				return FieldGetI("StartEindDatumType");
			}
			set
			{
				FieldPut("StartEindDatumType", value);
			}
		}

		public bool WSKoppelingsBeheerder
		{
			get
			{
				return FieldGetL("WSKoppelingsBeheerder");
			}
			set
			{
				FieldPut("WSKoppelingsBeheerder", value);
			}
		}

		public string BestelTotaalKostPrijsPrijsConfigDebNr
		{
			get
			{
				return FieldGetC("BestelTotaalKostPrijsPrijsConfigDebNr");
			}
			set
			{
				FieldPut("BestelTotaalKostPrijsPrijsConfigDebNr", value);
			}
		}

		public long FloridayBatchSequence
		{
			get
			{
				return FieldGetLI("FloridayBatchSequence");
			}
			set
			{
				FieldPut("FloridayBatchSequence", (double)value);
			}
		}

		public string FloridayVerschilDebiteur
		{
			get
			{
				return FieldGetC("FloridayVerschilDebiteur");
			}
			set
			{
				FieldPut("FloridayVerschilDebiteur", value);
			}
		}

		/// <summary>
		/// Long column written through the double cast.
		/// </summary>
		public long DocumentTypeId
		{
			get
			{
				return FieldGetLI("DocumentTypeId");
			}
			set
			{
				FieldPut("DocumentTypeId", (double)value);
			}
		}

		/// <summary>
		/// Short column read with FieldGetSI.
		/// </summary>
		public short GoederenStatus
		{
			get
			{
				return FieldGetSI("GoederenStatus");
			}
			set
			{
				FieldPut("GoederenStatus", value);
			}
		}

		public bool WebserviceKwekerArtnrOvernemen
		{
			get
			{
				return FieldGetL("WebserviceKwekerArtnrOvernemen");
			}
			set
			{
				FieldPut("WebserviceKwekerArtnrOvernemen", value);
			}
		}

		public long FloridayKoperSelectedTradeItemMaxSequence
		{
			get
			{
				return FieldGetLI("FloridayKoperSelectedTradeItemMaxSequence");
			}
			set
			{
				FieldPut("FloridayKoperSelectedTradeItemMaxSequence", (double)value);
			}
		}

		public short ZPLAccorderenBestelingBevestigen
		{
			get
			{
				return FieldGetSI("ZPLAccorderenBestelingBevestigen");
			}
			set
			{
				FieldPut("ZPLAccorderenBestelingBevestigen", value);
			}
		}

		public short ZPLAccorderenWachtOpFactuur
		{
			get
			{
				return FieldGetSI("ZPLAccorderenWachtOpFactuur");
			}
			set
			{
				FieldPut("ZPLAccorderenWachtOpFactuur", value);
			}
		}

		/// <summary>
		/// Short counter. Raising it takes (short)(VrdKoppelingMisluktCounter + 1), because short +
		/// int is an int; at 32767 an unchecked cast wraps to -32768.
		/// </summary>
		public short VrdKoppelingMisluktCounter
		{
			get
			{
				return FieldGetSI("VrdKoppelingMisluktCounter");
			}
			set
			{
				FieldPut("VrdKoppelingMisluktCounter", value);
			}
		}

		/// <summary>
		/// Short limit read separately from the counter above. This class does not compare the two.
		/// </summary>
		public short MaxAantalMislukkingen
		{
			get
			{
				return FieldGetSI("MaxAantalMislukkingen");
			}
			set
			{
				FieldPut("MaxAantalMislukkingen", value);
			}
		}

		/// <summary>
		/// Text column separate from the other GLN-named columns.
		/// </summary>
		public string LOCGLN
		{
			get
			{
				return FieldGetC("LOCGLN");
			}
			set
			{
				FieldPut("LOCGLN", value);
			}
		}

		public short WebserviceHubCodeZenden
		{
			get
			{
				return FieldGetSI("WebserviceHubCodeZenden");
			}
			set
			{
				FieldPut("WebserviceHubCodeZenden", value);
			}
		}

		public short PickorderBarcodeType
		{
			get
			{
				return FieldGetSI("PickorderBarcodeType");
			}
			set
			{
				FieldPut("PickorderBarcodeType", value);
			}
		}

		public string StandaardPartijMarkering
		{
			get
			{
				return FieldGetC("StandaardPartijMarkering");
			}
			set
			{
				FieldPut("StandaardPartijMarkering", value);
			}
		}

		public bool InkPrijsFormuleBijSelectieAlsAssortiment
		{
			get
			{
				return FieldGetL("InkPrijsFormuleBijSelectieAlsAssortiment");
			}
			set
			{
				FieldPut("InkPrijsFormuleBijSelectieAlsAssortiment", value);
			}
		}

		public string BoxVerdeelStickerSort
		{
			get
			{
				return FieldGetC("BoxVerdeelStickerSort");
			}
			set
			{
				FieldPut("BoxVerdeelStickerSort", value);
			}
		}

		public bool WsKentekenSturen
		{
			get
			{
				return FieldGetL("WsKentekenSturen");
			}
			set
			{
				FieldPut("WsKentekenSturen", value);
			}
		}

		public string BestelBasisPrijsPrijsConfigDebNr
		{
			get
			{
				return FieldGetC("BestelBasisPrijsPrijsConfigDebNr");
			}
			set
			{
				FieldPut("BestelBasisPrijsPrijsConfigDebNr", value);
			}
		}

		public bool BestellijstInkPrijsWijzigUpdateBestelPrijs
		{
			get
			{
				return FieldGetL("BestellijstInkPrijsWijzigUpdateBestelPrijs");
			}
			set
			{
				FieldPut("BestellijstInkPrijsWijzigUpdateBestelPrijs", value);
			}
		}

		public string WebserviceVolumeDrager
		{
			get
			{
				return FieldGetC("WebserviceVolumeDrager");
			}
			set
			{
				FieldPut("WebserviceVolumeDrager", value);
			}
		}

		public int BoxBarcodeAantalFallBackType
		{
			get
			{
				return FieldGetI("BoxBarcodeAantalFallBackType");
			}
			set
			{
				FieldPut("BoxBarcodeAantalFallBackType", value);
			}
		}

		public string BtwNummer
		{
			get
			{
				return FieldGetC("BtwNummer");
			}
			set
			{
				FieldPut("BtwNummer", value);
			}
		}

		public bool WebserviceVoorraadAantalMinOngeprintePickorders
		{
			get
			{
				return FieldGetL("WebserviceVoorraadAantalMinOngeprintePickorders");
			}
			set
			{
				FieldPut("WebserviceVoorraadAantalMinOngeprintePickorders", value);
			}
		}

		/// <summary>
		/// Memo column read with FieldGetMemo.
		/// </summary>
		public string WSVerkoopEenheidVolgorde
		{
			get
			{
				return FieldGetMemo("WSVerkoopEenheidVolgorde");
			}
			set
			{
				FieldPut("WSVerkoopEenheidVolgorde", value);
			}
		}

		public bool BESTELOMSCHRIJVING
		{
			get
			{
				return FieldGetL("BESTELOMSCHRIJVING");
			}
			set
			{
				FieldPut("BESTELOMSCHRIJVING", value);
			}
		}

		public string XlsLayout
		{
			get
			{
				return FieldGetC("XlsLayout");
			}
			set
			{
				FieldPut("XlsLayout", value);
			}
		}

		public bool AccordeerVerzendXls
		{
			get
			{
				return FieldGetL("AccordeerVerzendXls");
			}
			set
			{
				FieldPut("AccordeerVerzendXls", value);
			}
		}

		public string StandaardTransporteur
		{
			get
			{
				return FieldGetC("StandaardTransporteur");
			}
			set
			{
				FieldPut("StandaardTransporteur", value);
			}
		}

		/// <summary>
		/// Long column, while StandaardLeverwijze just below is an int.
		/// </summary>
		public long StandaardLeverlocatie
		{
			get
			{
				return FieldGetLI("StandaardLeverlocatie");
			}
			set
			{
				FieldPut("StandaardLeverlocatie", (double)value);
			}
		}

		/// <summary>
		/// Int column read with FieldGetI.
		/// </summary>
		public int StandaardLeverwijze
		{
			get
			{
				return FieldGetI("StandaardLeverwijze");
			}
			set
			{
				FieldPut("StandaardLeverwijze", value);
			}
		}

		public string PaklijstMailOnderwerp
		{
			get
			{
				return FieldGetC("PaklijstMailOnderwerp");
			}
			set
			{
				FieldPut("PaklijstMailOnderwerp", value);
			}
		}

		public bool BoxVpartBinnenPrintN
		{
			get
			{
				return FieldGetL("BoxVpartBinnenPrintN");
			}
			set
			{
				FieldPut("BoxVpartBinnenPrintN", value);
			}
		}

		public bool NieuwePartijScancodeViaVpartij
		{
			get
			{
				return FieldGetL("NieuwePartijScancodeViaVpartij");
			}
			set
			{
				FieldPut("NieuwePartijScancodeViaVpartij", value);
			}
		}

		public bool SyncInkPrijs1
		{
			get
			{
				return FieldGetL("SyncInkPrijs1");
			}
			set
			{
				FieldPut("SyncInkPrijs1", value);
			}
		}

		public bool WebserviceLeverancierVeilingInPartij
		{
			get
			{
				return FieldGetL("WebserviceLeverancierVeilingInPartij");
			}
			set
			{
				FieldPut("WebserviceLeverancierVeilingInPartij", value);
			}
		}

		public int ETradeLeverDagBepaling
		{
			get
			{
				return FieldGetI("ETradeLeverDagBepaling");
			}
			set
			{
				FieldPut("ETradeLeverDagBepaling", value);
			}
		}

		public string ArtnrsVoorCloneBijImport
		{
			get
			{
				return FieldGetC("ArtnrsVoorCloneBijImport");
			}
			set
			{
				FieldPut("ArtnrsVoorCloneBijImport", value);
			}
		}

		/// <summary>
		/// Short column. Its values are interpreted outside this class.
		/// </summary>
		public short ArtikelAanmaakmethode
		{
			get
			{
				return FieldGetSI("ArtikelAanmaakmethode");
			}
			set
			{
				FieldPut("ArtikelAanmaakmethode", value);
			}
		}

		public string AccorderenBestellingenSupportedLayouts
		{
			get
			{
				return FieldGetC("AccorderenBestellingenSupportedLayouts");
			}
			set
			{
				FieldPut("AccorderenBestellingenSupportedLayouts", value);
			}
		}

		public string AccorderenBestellingenPDFLayout
		{
			get
			{
				return FieldGetC("AccorderenBestellingenPDFLayout");
			}
			set
			{
				FieldPut("AccorderenBestellingenPDFLayout", value);
			}
		}

		public string StandaardLadgingDrager
		{
			get
			{
				return FieldGetC("StandaardLadgingDrager");
			}
			set
			{
				FieldPut("StandaardLadgingDrager", value);
			}
		}

		public long FloridayServiceOrganizationMaxSequence
		{
			get
			{
				return FieldGetLI("FloridayServiceOrganizationMaxSequence");
			}
			set
			{
				FieldPut("FloridayServiceOrganizationMaxSequence", (double)value);
			}
		}

		public short ActuelePartijenMaxDagenVoorEtOrdDat
		{
			get
			{
				return FieldGetSI("ActuelePartijenMaxDagenVoorEtOrdDat");
			}
			set
			{
				FieldPut("ActuelePartijenMaxDagenVoorEtOrdDat", value);
			}
		}

		public int GenericExcelEmailSettingsID
		{
			get
			{
				return FieldGetI("GenericExcelEmailSettingsID");
			}
			set
			{
				FieldPut("GenericExcelEmailSettingsID", value);
			}
		}

		public bool AANVKARPUBLICATIEAPARTEPARTIJPERREGEL
		{
			get
			{
				return FieldGetL("AANVKARPUBLICATIEAPARTEPARTIJPERREGEL");
			}
			set
			{
				FieldPut("AANVKARPUBLICATIEAPARTEPARTIJPERREGEL", value);
			}
		}

		/// <summary>
		/// TimeSpan column read with FieldGetT. A time such as 16:00 is stored as new TimeSpan(16,
		/// 0, 0).
		/// </summary>
		public TimeSpan TijdVoorOvernemenVolgendeWerkdag
		{
			get
			{
				return FieldGetT("TijdVoorOvernemenVolgendeWerkdag");
			}
			set
			{
				FieldPut("TijdVoorOvernemenVolgendeWerkdag", value);
			}
		}

		public bool FloridaySupplierPrijsGroepen
		{
			get
			{
				return FieldGetL("FloridaySupplierPrijsGroepen");
			}
			set
			{
				FieldPut("FloridaySupplierPrijsGroepen", value);
			}
		}

		public bool EstDelDatTransporttijdAftrekken
		{
			get
			{
				return FieldGetL("EstDelDatTransporttijdAftrekken");
			}
			set
			{
				FieldPut("EstDelDatTransporttijdAftrekken", value);
			}
		}

		public bool WSDagenSchemaGebruikenVoorWSBESTOD
		{
			get
			{
				return FieldGetL("WSDagenSchemaGebruikenVoorWSBESTOD");
			}
			set
			{
				FieldPut("WSDagenSchemaGebruikenVoorWSBESTOD", value);
			}
		}

		public int ArtikelGroepOpslagDebGroep
		{
			get
			{
				return FieldGetI("ArtikelGroepOpslagDebGroep");
			}
			set
			{
				FieldPut("ArtikelGroepOpslagDebGroep", value);
			}
		}

		public int WSEmailSettingsID
		{
			get
			{
				return FieldGetI("WSEmailSettingsID");
			}
			set
			{
				FieldPut("WSEmailSettingsID", value);
			}
		}

		public long FloridayCustomSyncSupplySequence
		{
			get
			{
				return FieldGetLI("FloridayCustomSyncSupplySequence");
			}
			set
			{
				FieldPut("FloridayCustomSyncSupplySequence", (double)value);
			}
		}

		public bool TransactieKostenBerekenen
		{
			get
			{
				return FieldGetL("TransactieKostenBerekenen");
			}
			set
			{
				FieldPut("TransactieKostenBerekenen", value);
			}
		}

		public bool FloridayFactuurPerAfleverGLNLoc
		{
			get
			{
				return FieldGetL("FloridayFactuurPerAfleverGLNLoc");
			}
			set
			{
				FieldPut("FloridayFactuurPerAfleverGLNLoc", value);
			}
		}

		public string FloridayProductSrtBloemVoorcod
		{
			get
			{
				return FieldGetC("FloridayProductSrtBloemVoorcod");
			}
			set
			{
				FieldPut("FloridayProductSrtBloemVoorcod", value);
			}
		}

		public string FloridayProductSrtPlantVoorcod
		{
			get
			{
				return FieldGetC("FloridayProductSrtPlantVoorcod");
			}
			set
			{
				FieldPut("FloridayProductSrtPlantVoorcod", value);
			}
		}

		public string FloridayProductSrtTuinplantVoorcod
		{
			get
			{
				return FieldGetC("FloridayProductSrtTuinplantVoorcod");
			}
			set
			{
				FieldPut("FloridayProductSrtTuinplantVoorcod", value);
			}
		}

		public string FloridayProductSrtDecoratieVoorcod
		{
			get
			{
				return FieldGetC("FloridayProductSrtDecoratieVoorcod");
			}
			set
			{
				FieldPut("FloridayProductSrtDecoratieVoorcod", value);
			}
		}

		public int WebserviceExternePrijsgroep
		{
			get
			{
				return FieldGetI("WebserviceExternePrijsgroep");
			}
			set
			{
				FieldPut("WebserviceExternePrijsgroep", value);
			}
		}

		public bool FloridayInhKarAlsPartijVolume
		{
			get
			{
				return FieldGetL("FloridayInhKarAlsPartijVolume");
			}
			set
			{
				FieldPut("FloridayInhKarAlsPartijVolume", value);
			}
		}

		public string WebserviceCustomerID
		{
			get
			{
				return FieldGetC("WebserviceCustomerID");
			}
			set
			{
				FieldPut("WebserviceCustomerID", value);
			}
		}

		public bool FloridayXVinkAanLegeEstDelDat
		{
			get
			{
				return FieldGetL("FloridayXVinkAanLegeEstDelDat");
			}
			set
			{
				FieldPut("FloridayXVinkAanLegeEstDelDat", value);
			}
		}

		public bool FotoDownAanmakenBijKoop
		{
			get
			{
				return FieldGetL("FotoDownAanmakenBijKoop");
			}
			set
			{
				FieldPut("FotoDownAanmakenBijKoop", value);
			}
		}

		public bool BestellijstKoppelingKleurCodeOverslaan
		{
			get
			{
				return FieldGetL("BestellijstKoppelingKleurCodeOverslaan");
			}
			set
			{
				FieldPut("BestellijstKoppelingKleurCodeOverslaan", value);
			}
		}

		public bool KwekerEANVoorraadPartijenUpdaten
		{
			get
			{
				return FieldGetL("KwekerEANVoorraadPartijenUpdaten");
			}
			set
			{
				FieldPut("KwekerEANVoorraadPartijenUpdaten", value);
			}
		}

		/// <summary>
		/// Memo column, read with FieldGetMemo.
		/// </summary>
		public string BestelAccorderenKwekerStatussen
		{
			get
			{
				return FieldGetMemo("BestelAccorderenKwekerStatussen");
			}
			set
			{
				FieldPut("BestelAccorderenKwekerStatussen", value);
			}
		}

		public bool KoopValidatieViaEstDelDat
		{
			get
			{
				return FieldGetL("KoopValidatieViaEstDelDat");
			}
			set
			{
				FieldPut("KoopValidatieViaEstDelDat", value);
			}
		}

		public bool BestellijstKoppelingKwekArtNrOverslaan
		{
			get
			{
				return FieldGetL("BestellijstKoppelingKwekArtNrOverslaan");
			}
			set
			{
				FieldPut("BestellijstKoppelingKwekArtNrOverslaan", value);
			}
		}

		public string UnosofBillCustomer
		{
			get
			{
				return FieldGetC("UnosofBillCustomer");
			}
			set
			{
				FieldPut("UnosofBillCustomer", value);
			}
		}

		public string UnosofShipCustomer
		{
			get
			{
				return FieldGetC("UnosofShipCustomer");
			}
			set
			{
				FieldPut("UnosofShipCustomer", value);
			}
		}

		public string UnosofCargoagency
		{
			get
			{
				return FieldGetC("UnosofCargoagency");
			}
			set
			{
				FieldPut("UnosofCargoagency", value);
			}
		}

		public string UnosofApiKey
		{
			get
			{
				return FieldGetC("UnosofApiKey");
			}
			set
			{
				FieldPut("UnosofApiKey", value);
			}
		}

		/// <summary>
		/// Long version value written through the double cast like the sequence columns.
		/// </summary>
		public long FloridaySupplyLineVersion
		{
			get
			{
				return FieldGetLI("FloridaySupplyLineVersion");
			}
			set
			{
				FieldPut("FloridaySupplyLineVersion", (double)value);
			}
		}

		public string VerdelingVerplaatsenNaarVoorraad
		{
			get
			{
				return FieldGetC("VerdelingVerplaatsenNaarVoorraad");
			}
			set
			{
				FieldPut("VerdelingVerplaatsenNaarVoorraad", value);
			}
		}

		public bool FloridayCatalogusPrijzen
		{
			get
			{
				return FieldGetL("FloridayCatalogusPrijzen");
			}
			set
			{
				FieldPut("FloridayCatalogusPrijzen", value);
			}
		}

		/// <summary>
		/// Long column. It is separate from the trade-item version just below.
		/// </summary>
		public long FloridaySelectedTradeItemVersion
		{
			get
			{
				return FieldGetLI("FloridaySelectedTradeItemVersion");
			}
			set
			{
				FieldPut("FloridaySelectedTradeItemVersion", (double)value);
			}
		}

		public long FloridayTradeItemVersion
		{
			get
			{
				return FieldGetLI("FloridayTradeItemVersion");
			}
			set
			{
				FieldPut("FloridayTradeItemVersion", (double)value);
			}
		}

		public bool WSBestellingenInPeriode
		{
			get
			{
				return FieldGetL("WSBestellingenInPeriode");
			}
			set
			{
				FieldPut("WSBestellingenInPeriode", value);
			}
		}

		public string FloridayConnectLeverancier
		{
			get
			{
				return FieldGetC("FloridayConnectLeverancier");
			}
			set
			{
				FieldPut("FloridayConnectLeverancier", value);
			}
		}

		public string FloridayConnectPackingOrganizationGLN
		{
			get
			{
				return FieldGetC("FloridayConnectPackingOrganizationGLN");
			}
			set
			{
				FieldPut("FloridayConnectPackingOrganizationGLN", value);
			}
		}

		public string TaalCode
		{
			get
			{
				return FieldGetC("TaalCode");
			}
			set
			{
				FieldPut("TaalCode", value);
			}
		}

		public string FloridayConnectBestellijstCode
		{
			get
			{
				return FieldGetC("FloridayConnectBestellijstCode");
			}
			set
			{
				FieldPut("FloridayConnectBestellijstCode", value);
			}
		}

		/// <summary>
		/// Long column read with FieldGetLI.
		/// </summary>
		public long FloridayConnectBestelPartijTemplate
		{
			get
			{
				return FieldGetLI("FloridayConnectBestelPartijTemplate");
			}
			set
			{
				FieldPut("FloridayConnectBestelPartijTemplate", (double)value);
			}
		}

		public string PdfLayout
		{
			get
			{
				return FieldGetC("PdfLayout");
			}
			set
			{
				FieldPut("PdfLayout", value);
			}
		}

		public bool AccordeerVerzendPdf
		{
			get
			{
				return FieldGetL("AccordeerVerzendPdf");
			}
			set
			{
				FieldPut("AccordeerVerzendPdf", value);
			}
		}

		public bool FloridayPartijPerPackingConfiguration
		{
			get
			{
				return FieldGetL("FloridayPartijPerPackingConfiguration");
			}
			set
			{
				FieldPut("FloridayPartijPerPackingConfiguration", value);
			}
		}

		public bool FustConversieHanteren
		{
			get
			{
				return FieldGetL("FustConversieHanteren");
			}
			set
			{
				FieldPut("FustConversieHanteren", value);
			}
		}

		public bool StaffelAantalUnitHanterenVoorKoop
		{
			get
			{
				return FieldGetL("StaffelAantalUnitHanterenVoorKoop");
			}
			set
			{
				FieldPut("StaffelAantalUnitHanterenVoorKoop", value);
			}
		}

		public bool WSAlsKwekerOnbekendNaarTussenVoorraad
		{
			get
			{
				return FieldGetL("WSAlsKwekerOnbekendNaarTussenVoorraad");
			}
			set
			{
				FieldPut("WSAlsKwekerOnbekendNaarTussenVoorraad", value);
			}
		}

		public bool UitsluitenFloriShieldWebserviceMeldingen
		{
			get
			{
				return FieldGetL("UitsluitenFloriShieldWebserviceMeldingen");
			}
			set
			{
				FieldPut("UitsluitenFloriShieldWebserviceMeldingen", value);
			}
		}

		public bool UitsluitenDouaneIndelen
		{
			get
			{
				return FieldGetL("UitsluitenDouaneIndelen");
			}
			set
			{
				FieldPut("UitsluitenDouaneIndelen", value);
			}
		}

		public bool FloridayAanvoerbrievenInlezen
		{
			get
			{
				return FieldGetL("FloridayAanvoerbrievenInlezen");
			}
			set
			{
				FieldPut("FloridayAanvoerbrievenInlezen", value);
			}
		}

		/// <summary>
		/// Long sequence column. The Version long further down is its own column.
		/// </summary>
		public long FloridayShippingNoticeSequence
		{
			get
			{
				return FieldGetLI("FloridayShippingNoticeSequence");
			}
			set
			{
				FieldPut("FloridayShippingNoticeSequence", (double)value);
			}
		}

		public bool FloridayKwekerCodeOvernemen
		{
			get
			{
				return FieldGetL("FloridayKwekerCodeOvernemen");
			}
			set
			{
				FieldPut("FloridayKwekerCodeOvernemen", value);
			}
		}

		public bool PelvirelSendUserId
		{
			get
			{
				return FieldGetL("PelvirelSendUserId");
			}
			set
			{
				FieldPut("PelvirelSendUserId", value);
			}
		}

		public bool FlorecomFloridayAddOrderId
		{
			get
			{
				return FieldGetL("FlorecomFloridayAddOrderId");
			}
			set
			{
				FieldPut("FlorecomFloridayAddOrderId", value);
			}
		}

		public bool SkipSentOrders
		{
			get
			{
				return FieldGetL("SkipSentOrders");
			}
			set
			{
				FieldPut("SkipSentOrders", value);
			}
		}

		public bool VerschepingenGebruiken
		{
			get
			{
				return FieldGetL("VerschepingenGebruiken");
			}
			set
			{
				FieldPut("VerschepingenGebruiken", value);
			}
		}

		public bool DebiteurOpBasisVanEanEnGlnCode
		{
			get
			{
				return FieldGetL("DebiteurOpBasisVanEanEnGlnCode");
			}
			set
			{
				FieldPut("DebiteurOpBasisVanEanEnGlnCode", value);
			}
		}

		public bool ReverseImportOrder
		{
			get
			{
				return FieldGetL("ReverseImportOrder");
			}
			set
			{
				FieldPut("ReverseImportOrder", value);
			}
		}

		public string GrowerEan
		{
			get
			{
				return FieldGetC("GrowerEan");
			}
			set
			{
				FieldPut("GrowerEan", value);
			}
		}

		/// <summary>
		/// Memo column. Any override text is returned as stored.
		/// </summary>
		public string BBBestelPartijZoekOverride
		{
			get
			{
				return FieldGetMemo("BBBestelPartijZoekOverride");
			}
			set
			{
				FieldPut("BBBestelPartijZoekOverride", value);
			}
		}

		/// <summary>
		/// Memo column read with FieldGetMemo.
		/// </summary>
		public string FSProxyBestelPartijKenmerkenOverride
		{
			get
			{
				return FieldGetMemo("FSProxyBestelPartijKenmerkenOverride");
			}
			set
			{
				FieldPut("FSProxyBestelPartijKenmerkenOverride", value);
			}
		}

		public int PrintPrijsStickerOvernemenVia
		{
			get
			{
				return FieldGetI("PrintPrijsStickerOvernemenVia");
			}
			set
			{
				FieldPut("PrintPrijsStickerOvernemenVia", value);
			}
		}

		public int DefaultPrintPrijsStickerStatus
		{
			get
			{
				return FieldGetI("DefaultPrintPrijsStickerStatus");
			}
			set
			{
				FieldPut("DefaultPrintPrijsStickerStatus", value);
			}
		}

		public bool PartijLocatieSturen
		{
			get
			{
				return FieldGetL("PartijLocatieSturen");
			}
			set
			{
				FieldPut("PartijLocatieSturen", value);
			}
		}

		public bool CheckValidCertificate
		{
			get
			{
				return FieldGetL("CheckValidCertificate");
			}
			set
			{
				FieldPut("CheckValidCertificate", value);
			}
		}

		/// <summary>
		/// Short column read with FieldGetSI.
		/// </summary>
		public short AccordeerStatus
		{
			get
			{
				return FieldGetSI("AccordeerStatus");
			}
			set
			{
				FieldPut("AccordeerStatus", value);
			}
		}

		public bool ScanCodeHanterenAlsCbsCode
		{
			get
			{
				return FieldGetL("ScanCodeHanterenAlsCbsCode");
			}
			set
			{
				FieldPut("ScanCodeHanterenAlsCbsCode", value);
			}
		}

		public string DefaultVeilArtikel
		{
			get
			{
				return FieldGetC("DefaultVeilArtikel");
			}
			set
			{
				FieldPut("DefaultVeilArtikel", value);
			}
		}

		public bool BestellingAccorderenPrintSubLevKolDBF
		{
			get
			{
				return FieldGetL("BestellingAccorderenPrintSubLevKolDBF");
			}
			set
			{
				FieldPut("BestellingAccorderenPrintSubLevKolDBF", value);
			}
		}

		/// <summary>
		/// Int count of days. The plants counterpart below is stored independently.
		/// </summary>
		public int KeuringBloemenDagenGeldig
		{
			get
			{
				return FieldGetI("KeuringBloemenDagenGeldig");
			}
			set
			{
				FieldPut("KeuringBloemenDagenGeldig", value);
			}
		}

		/// <summary>
		/// Int column separate from the one above.
		/// </summary>
		public int KeuringPlantenDagenGeldig
		{
			get
			{
				return FieldGetI("KeuringPlantenDagenGeldig");
			}
			set
			{
				FieldPut("KeuringPlantenDagenGeldig", value);
			}
		}

		public bool SVinkUitBijVerwijderdePartijen
		{
			get
			{
				return FieldGetL("SVinkUitBijVerwijderdePartijen");
			}
			set
			{
				FieldPut("SVinkUitBijVerwijderdePartijen", value);
			}
		}

		public long FloridaySalesOrderSequence
		{
			get
			{
				return FieldGetLI("FloridaySalesOrderSequence");
			}
			set
			{
				FieldPut("FloridaySalesOrderSequence", (double)value);
			}
		}

		public long FloridaySalesOrderCorrectionRequestSequence
		{
			get
			{
				return FieldGetLI("FloridaySalesOrderCorrectionRequestSequence");
			}
			set
			{
				FieldPut("FloridaySalesOrderCorrectionRequestSequence", (double)value);
			}
		}

		public long FloridaySubCustomerSalesOrderSequence
		{
			get
			{
				return FieldGetLI("FloridaySubCustomerSalesOrderSequence");
			}
			set
			{
				FieldPut("FloridaySubCustomerSalesOrderSequence", (double)value);
			}
		}

		public bool FloridaySalesOrdersInlezen
		{
			get
			{
				return FieldGetL("FloridaySalesOrdersInlezen");
			}
			set
			{
				FieldPut("FloridaySalesOrdersInlezen", value);
			}
		}

		public long FloridayShippingNoticeVersion
		{
			get
			{
				return FieldGetLI("FloridayShippingNoticeVersion");
			}
			set
			{
				FieldPut("FloridayShippingNoticeVersion", (double)value);
			}
		}

		public int LogistiekeWebserviceBarcodeType
		{
			get
			{
				return FieldGetI("LogistiekeWebserviceBarcodeType");
			}
			set
			{
				FieldPut("LogistiekeWebserviceBarcodeType", value);
			}
		}

		public bool LogistiekeWebserviceDoosPerVolume
		{
			get
			{
				return FieldGetL("LogistiekeWebserviceDoosPerVolume");
			}
			set
			{
				FieldPut("LogistiekeWebserviceDoosPerVolume", value);
			}
		}

		public long FloridaySalesOrderVersion
		{
			get
			{
				return FieldGetLI("FloridaySalesOrderVersion");
			}
			set
			{
				FieldPut("FloridaySalesOrderVersion", (double)value);
			}
		}

		public string FloridaySalesOrdersVerdelenNaar
		{
			get
			{
				return FieldGetC("FloridaySalesOrdersVerdelenNaar");
			}
			set
			{
				FieldPut("FloridaySalesOrdersVerdelenNaar", value);
			}
		}

		public bool FloridayInlezenGTIN
		{
			get
			{
				return FieldGetL("FloridayInlezenGTIN");
			}
			set
			{
				FieldPut("FloridayInlezenGTIN", value);
			}
		}

		/// <summary>
		/// Int column. The WSLastAutoInc series further down follows the same int pattern, one
		/// column per property.
		/// </summary>
		public int WSLastAutoIncVerpakkingen
		{
			get
			{
				return FieldGetI("WSLastAutoIncVerpakkingen");
			}
			set
			{
				FieldPut("WSLastAutoIncVerpakkingen", value);
			}
		}

		public int WSLastAutoIncDoosInh
		{
			get
			{
				return FieldGetI("WSLastAutoIncDoosInh");
			}
			set
			{
				FieldPut("WSLastAutoIncDoosInh", value);
			}
		}

		public bool FloridayInlezenUpdateEtDelDat
		{
			get
			{
				return FieldGetL("FloridayInlezenUpdateEtDelDat");
			}
			set
			{
				FieldPut("FloridayInlezenUpdateEtDelDat", value);
			}
		}

		public bool FloridayUpdateMinAfnamePrijs2BijPrijsUpdateBestaandePartij
		{
			get
			{
				return FieldGetL("FloridayUpdateMinAfnamePrijs2BijPrijsUpdateBestaandePartij");
			}
			set
			{
				FieldPut("FloridayUpdateMinAfnamePrijs2BijPrijsUpdateBestaandePartij", value);
			}
		}

		public string LogistiekeWebserviceBarcodePreFix
		{
			get
			{
				return FieldGetC("LogistiekeWebserviceBarcodePreFix");
			}
			set
			{
				FieldPut("LogistiekeWebserviceBarcodePreFix", value);
			}
		}

		public bool BestellijstKalePrijsWijzigUpdateBestelInkPrijs
		{
			get
			{
				return FieldGetL("BestellijstKalePrijsWijzigUpdateBestelInkPrijs");
			}
			set
			{
				FieldPut("BestellijstKalePrijsWijzigUpdateBestelInkPrijs", value);
			}
		}

		public bool OverslaanBarcodeUitDesAdv
		{
			get
			{
				return FieldGetL("OverslaanBarcodeUitDesAdv");
			}
			set
			{
				FieldPut("OverslaanBarcodeUitDesAdv", value);
			}
		}

		public bool PrijsGroepenNaarValuta
		{
			get
			{
				return FieldGetL("PrijsGroepenNaarValuta");
			}
			set
			{
				FieldPut("PrijsGroepenNaarValuta", value);
			}
		}

		public bool WSLeverancierAlsDefaultKweker
		{
			get
			{
				return FieldGetL("WSLeverancierAlsDefaultKweker");
			}
			set
			{
				FieldPut("WSLeverancierAlsDefaultKweker", value);
			}
		}

		public bool FloridayMultiFustPackingConfigurations
		{
			get
			{
				return FieldGetL("FloridayMultiFustPackingConfigurations");
			}
			set
			{
				FieldPut("FloridayMultiFustPackingConfigurations", value);
			}
		}

		public bool WSBestellingOpServerVerwerkenViaVoorraadCtrlB
		{
			get
			{
				return FieldGetL("WSBestellingOpServerVerwerkenViaVoorraadCtrlB");
			}
			set
			{
				FieldPut("WSBestellingOpServerVerwerkenViaVoorraadCtrlB", value);
			}
		}

		public string WSBestelKoppelingAPIURL
		{
			get
			{
				return FieldGetC("WSBestelKoppelingAPIURL");
			}
			set
			{
				FieldPut("WSBestelKoppelingAPIURL", value);
			}
		}

		public bool IgnoreZeroPriceOnImport
		{
			get
			{
				return FieldGetL("IgnoreZeroPriceOnImport");
			}
			set
			{
				FieldPut("IgnoreZeroPriceOnImport", value);
			}
		}

		public bool FloridayCustomerSpecificPartijen
		{
			get
			{
				return FieldGetL("FloridayCustomerSpecificPartijen");
			}
			set
			{
				FieldPut("FloridayCustomerSpecificPartijen", value);
			}
		}

		public bool FloridayDownloadFulfilmentOrder
		{
			get
			{
				return FieldGetL("FloridayDownloadFulfilmentOrder");
			}
			set
			{
				FieldPut("FloridayDownloadFulfilmentOrder", value);
			}
		}

		public bool CopyTranslationsFromArticle
		{
			get
			{
				return FieldGetL("CopyTranslationsFromArticle");
			}
			set
			{
				FieldPut("CopyTranslationsFromArticle", value);
			}
		}

		public bool WebserviceGeenFactuurRegelsAanmaken
		{
			get
			{
				return FieldGetL("WebserviceGeenFactuurRegelsAanmaken");
			}
			set
			{
				FieldPut("WebserviceGeenFactuurRegelsAanmaken", value);
			}
		}

		public bool FSProxyBestelPartijFinderDisableDefault
		{
			get
			{
				return FieldGetL("FSProxyBestelPartijFinderDisableDefault");
			}
			set
			{
				FieldPut("FSProxyBestelPartijFinderDisableDefault", value);
			}
		}

		public bool FloridaySupplierSyncTables
		{
			get
			{
				return FieldGetL("FloridaySupplierSyncTables");
			}
			set
			{
				FieldPut("FloridaySupplierSyncTables", value);
			}
		}

		public string WebserviceBestellijstCode
		{
			get
			{
				return FieldGetC("WebserviceBestellijstCode");
			}
			set
			{
				FieldPut("WebserviceBestellijstCode", value);
			}
		}

		public string WebserviceReserveBestellijstCode
		{
			get
			{
				return FieldGetC("WebserviceReserveBestellijstCode");
			}
			set
			{
				FieldPut("WebserviceReserveBestellijstCode", value);
			}
		}

		public bool BestelPartijScanCodeOvernemen
		{
			get
			{
				return FieldGetL("BestelPartijScanCodeOvernemen");
			}
			set
			{
				FieldPut("BestelPartijScanCodeOvernemen", value);
			}
		}

		public bool FloridayUpdateTradeItem
		{
			get
			{
				return FieldGetL("FloridayUpdateTradeItem");
			}
			set
			{
				FieldPut("FloridayUpdateTradeItem", value);
			}
		}

		public bool FloridayUpdateTradeItemPhoto
		{
			get
			{
				return FieldGetL("FloridayUpdateTradeItemPhoto");
			}
			set
			{
				FieldPut("FloridayUpdateTradeItemPhoto", value);
			}
		}

		public int LogistiekeWebserviceProductDescription
		{
			get
			{
				return FieldGetI("LogistiekeWebserviceProductDescription");
			}
			set
			{
				FieldPut("LogistiekeWebserviceProductDescription", value);
			}
		}

		public int LogistiekeWebserviceEstimatedDate
		{
			get
			{
				return FieldGetI("LogistiekeWebserviceEstimatedDate");
			}
			set
			{
				FieldPut("LogistiekeWebserviceEstimatedDate", value);
			}
		}

		public bool WebserviceGeenBandUitgangPrefixSturen
		{
			get
			{
				return FieldGetL("WebserviceGeenBandUitgangPrefixSturen");
			}
			set
			{
				FieldPut("WebserviceGeenBandUitgangPrefixSturen", value);
			}
		}

		public bool FloridaySetAsConnect
		{
			get
			{
				return FieldGetL("FloridaySetAsConnect");
			}
			set
			{
				FieldPut("FloridaySetAsConnect", value);
			}
		}

		public long FloridayCustomSyncWarehouseSequence
		{
			get
			{
				return FieldGetLI("FloridayCustomSyncWarehouseSequence");
			}
			set
			{
				FieldPut("FloridayCustomSyncWarehouseSequence", (double)value);
			}
		}

		public bool FloridayGetMinimalQuantity
		{
			get
			{
				return FieldGetL("FloridayGetMinimalQuantity");
			}
			set
			{
				FieldPut("FloridayGetMinimalQuantity", value);
			}
		}

		public bool FloridayMinimumQuantityBasedOnSalesUnit
		{
			get
			{
				return FieldGetL("FloridayMinimumQuantityBasedOnSalesUnit");
			}
			set
			{
				FieldPut("FloridayMinimumQuantityBasedOnSalesUnit", value);
			}
		}

		public bool FloridayUseGrowerArticleId
		{
			get
			{
				return FieldGetL("FloridayUseGrowerArticleId");
			}
			set
			{
				FieldPut("FloridayUseGrowerArticleId", value);
			}
		}

		public long FloridaySyncAdditionalServiceSequence
		{
			get
			{
				return FieldGetLI("FloridaySyncAdditionalServiceSequence");
			}
			set
			{
				FieldPut("FloridaySyncAdditionalServiceSequence", (double)value);
			}
		}

		public long FloridaySyncSupplySequence
		{
			get
			{
				return FieldGetLI("FloridaySyncSupplySequence");
			}
			set
			{
				FieldPut("FloridaySyncSupplySequence", (double)value);
			}
		}

		public bool ETrade0P7InlezenLinearDimension
		{
			get
			{
				return FieldGetL("ETrade0P7InlezenLinearDimension");
			}
			set
			{
				FieldPut("ETrade0P7InlezenLinearDimension", value);
			}
		}

		public bool FloridaySupplierPostSalesOrders
		{
			get
			{
				return FieldGetL("FloridaySupplierPostSalesOrders");
			}
			set
			{
				FieldPut("FloridaySupplierPostSalesOrders", value);
			}
		}

		public bool FloridaySupplierOnlySendSalesOrdersForPickedOrders
		{
			get
			{
				return FieldGetL("FloridaySupplierOnlySendSalesOrdersForPickedOrders");
			}
			set
			{
				FieldPut("FloridaySupplierOnlySendSalesOrdersForPickedOrders", value);
			}
		}

		public bool FloridaySupplierReadClockSales
		{
			get
			{
				return FieldGetL("FloridaySupplierReadClockSales");
			}
			set
			{
				FieldPut("FloridaySupplierReadClockSales", value);
			}
		}

		public int BestellijstWebserviceKalePrijsType
		{
			get
			{
				return FieldGetI("BestellijstWebserviceKalePrijsType");
			}
			set
			{
				FieldPut("BestellijstWebserviceKalePrijsType", value);
			}
		}

		public bool FloridaySupplierProcessSalesOrdersBelowStockAmount
		{
			get
			{
				return FieldGetL("FloridaySupplierProcessSalesOrdersBelowStockAmount");
			}
			set
			{
				FieldPut("FloridaySupplierProcessSalesOrdersBelowStockAmount", value);
			}
		}

		public bool FloridaySupplierSalesOrderUseDeliveryDateAsOrderDate
		{
			get
			{
				return FieldGetL("FloridaySupplierSalesOrderUseDeliveryDateAsOrderDate");
			}
			set
			{
				FieldPut("FloridaySupplierSalesOrderUseDeliveryDateAsOrderDate", value);
			}
		}

		/// <summary>
		/// Memo column, so a long token is read with FieldGetMemo. The expiry just below is a
		/// separate DateTime that this class does not compare with the clock.
		/// </summary>
		public string BusinessCentralAuthToken
		{
			get
			{
				return FieldGetMemo("BusinessCentralAuthToken");
			}
			set
			{
				FieldPut("BusinessCentralAuthToken", value);
			}
		}

		/// <summary>
		/// DateTime column read with FieldGetTS.
		/// </summary>
		public DateTime BusinessCentralAuthExpiration
		{
			get
			{
				return FieldGetTS("BusinessCentralAuthExpiration");
			}
			set
			{
				FieldPut("BusinessCentralAuthExpiration", value);
			}
		}

		/// <summary>
		/// First Guid property, read with FieldGetG. The setter passes the Guid value to FieldPut.
		/// </summary>
		public Guid BusinessCentralClientId
		{
			get
			{
				return FieldGetG("BusinessCentralClientId");
			}
			set
			{
				FieldPut("BusinessCentralClientId", value);
			}
		}

		/// <summary>
		/// Plain text read with FieldGetC.
		/// </summary>
		public string BusinessCentralClientSecret
		{
			get
			{
				return FieldGetC("BusinessCentralClientSecret");
			}
			set
			{
				FieldPut("BusinessCentralClientSecret", value);
			}
		}

		/// <summary>
		/// Short column. Only the number is stored.
		/// </summary>
		public short BusinessCentralEnvironment
		{
			get
			{
				return FieldGetSI("BusinessCentralEnvironment");
			}
			set
			{
				FieldPut("BusinessCentralEnvironment", value);
			}
		}

		/// <summary>
		/// Guid column read with FieldGetG.
		/// </summary>
		public Guid BusinessCentralCompanyId
		{
			get
			{
				return FieldGetG("BusinessCentralCompanyId");
			}
			set
			{
				FieldPut("BusinessCentralCompanyId", value);
			}
		}

		/// <summary>
		/// Guid column separate from the client and company ids.
		/// </summary>
		public Guid BusinessCentralTenantId
		{
			get
			{
				return FieldGetG("BusinessCentralTenantId");
			}
			set
			{
				FieldPut("BusinessCentralTenantId", value);
			}
		}

		/// <summary>
		/// Int column. A batch size of zero or below is passed on as given; no check happens here.
		/// </summary>
		public int BusinessCentralBatchSize
		{
			get
			{
				return FieldGetI("BusinessCentralBatchSize");
			}
			set
			{
				FieldPut("BusinessCentralBatchSize", value);
			}
		}

		public bool BusinessCentralFilterStockZero
		{
			get
			{
				return FieldGetL("BusinessCentralFilterStockZero");
			}
			set
			{
				FieldPut("BusinessCentralFilterStockZero", value);
			}
		}

		public string BusinessCentralCustomParcelEndpoint
		{
			get
			{
				return FieldGetC("BusinessCentralCustomParcelEndpoint");
			}
			set
			{
				FieldPut("BusinessCentralCustomParcelEndpoint", value);
			}
		}

		public long FloridaySyncTradeItemGroupSelectionSequence
		{
			get
			{
				return FieldGetLI("FloridaySyncTradeItemGroupSelectionSequence");
			}
			set
			{
				FieldPut("FloridaySyncTradeItemGroupSelectionSequence", (double)value);
			}
		}

		public long FloridaySyncTradeItemGroupSelectionTradeItemSequence
		{
			get
			{
				return FieldGetLI("FloridaySyncTradeItemGroupSelectionTradeItemSequence");
			}
			set
			{
				FieldPut("FloridaySyncTradeItemGroupSelectionTradeItemSequence", (double)value);
			}
		}

		public string PartijDoorschuivenEnkelBijVoorCod
		{
			get
			{
				return FieldGetC("PartijDoorschuivenEnkelBijVoorCod");
			}
			set
			{
				FieldPut("PartijDoorschuivenEnkelBijVoorCod", value);
			}
		}

		public int BestickeringsOptie
		{
			get
			{
				return FieldGetI("BestickeringsOptie");
			}
			set
			{
				FieldPut("BestickeringsOptie", value);
			}
		}

		/// <summary>
		/// Double column. The three prices here are separate columns.
		/// </summary>
		public double BestickeringFCAfdrukkenPrijs
		{
			get
			{
				return(double)FieldGetF("BestickeringFCAfdrukkenPrijs");
			}
			set
			{
				FieldPut("BestickeringFCAfdrukkenPrijs", value);
			}
		}

		public double BestickeringFCPlakkenPrijs
		{
			get
			{
				return(double)FieldGetF("BestickeringFCPlakkenPrijs");
			}
			set
			{
				FieldPut("BestickeringFCPlakkenPrijs", value);
			}
		}

		public double BestickeringFCFustPlakkenPrijs
		{
			get
			{
				return(double)FieldGetF("BestickeringFCFustPlakkenPrijs");
			}
			set
			{
				FieldPut("BestickeringFCFustPlakkenPrijs", value);
			}
		}

		public bool VerdeelprijsAlsKalePrijs
		{
			get
			{
				return FieldGetL("VerdeelprijsAlsKalePrijs");
			}
			set
			{
				FieldPut("VerdeelprijsAlsKalePrijs", value);
			}
		}

		public int BestellingAccorderenMailTextId
		{
			get
			{
				return FieldGetI("BestellingAccorderenMailTextId");
			}
			set
			{
				FieldPut("BestellingAccorderenMailTextId", value);
			}
		}

		public string FloridaySupplierSalesOrderStockCode
		{
			get
			{
				return FieldGetC("FloridaySupplierSalesOrderStockCode");
			}
			set
			{
				FieldPut("FloridaySupplierSalesOrderStockCode", value);
			}
		}

		public bool Gearchiveerd
		{
			get
			{
				return FieldGetL("Gearchiveerd");
			}
			set
			{
				FieldPut("Gearchiveerd", value);
			}
		}

		public string ProductGroupPrefix
		{
			get
			{
				return FieldGetC("ProductGroupPrefix");
			}
			set
			{
				FieldPut("ProductGroupPrefix", value);
			}
		}

		public string FloridayImageDimensionParameters
		{
			get
			{
				return FieldGetC("FloridayImageDimensionParameters");
			}
			set
			{
				FieldPut("FloridayImageDimensionParameters", value);
			}
		}

		/// <summary>
		/// Guid column read with FieldGetG.
		/// </summary>
		public Guid FloridayBestellijstTradeItemGroupSelectionId
		{
			get
			{
				return FieldGetG("FloridayBestellijstTradeItemGroupSelectionId");
			}
			set
			{
				FieldPut("FloridayBestellijstTradeItemGroupSelectionId", value);
			}
		}

		public bool FloridaySupplierReadTradeItems
		{
			get
			{
				return FieldGetL("FloridaySupplierReadTradeItems");
			}
			set
			{
				FieldPut("FloridaySupplierReadTradeItems", value);
			}
		}

		public string FloridaySupplierOrderlist
		{
			get
			{
				return FieldGetC("FloridaySupplierOrderlist");
			}
			set
			{
				FieldPut("FloridaySupplierOrderlist", value);
			}
		}

		public bool SkipParcelsWithNoPhoto
		{
			get
			{
				return FieldGetL("SkipParcelsWithNoPhoto");
			}
			set
			{
				FieldPut("SkipParcelsWithNoPhoto", value);
			}
		}

		public bool DontFillMinQtyIfVeEqual
		{
			get
			{
				return FieldGetL("DontFillMinQtyIfVeEqual");
			}
			set
			{
				FieldPut("DontFillMinQtyIfVeEqual", value);
			}
		}

		public int WSPelvirelProductGroepOvernemen
		{
			get
			{
				return FieldGetI("WSPelvirelProductGroepOvernemen");
			}
			set
			{
				FieldPut("WSPelvirelProductGroepOvernemen", value);
			}
		}

		public bool AccumulateAndMailPickorderStickers
		{
			get
			{
				return FieldGetL("AccumulateAndMailPickorderStickers");
			}
			set
			{
				FieldPut("AccumulateAndMailPickorderStickers", value);
			}
		}

		public bool VervangKoopBijWijzigingWebshop
		{
			get
			{
				return FieldGetL("VervangKoopBijWijzigingWebshop");
			}
			set
			{
				FieldPut("VervangKoopBijWijzigingWebshop", value);
			}
		}

		public string CheckedInParcelLocation
		{
			get
			{
				return FieldGetC("CheckedInParcelLocation");
			}
			set
			{
				FieldPut("CheckedInParcelLocation", value);
			}
		}

		/// <summary>
		/// Int column in the WSLastAutoInc series. Each member of the series has its own literal
		/// and its own column.
		/// </summary>
		public int WSLastAutoIncOrderreg
		{
			get
			{
				return FieldGetI("WSLastAutoIncOrderreg");
			}
			set
			{
				FieldPut("WSLastAutoIncOrderreg", value);
			}
		}

		public int WSLastAutoIncArtikel
		{
			get
			{
				return FieldGetI("WSLastAutoIncArtikel");
			}
			set
			{
				FieldPut("WSLastAutoIncArtikel", value);
			}
		}

		public int WSLastAutoIncArtikgrp
		{
			get
			{
				return FieldGetI("WSLastAutoIncArtikgrp");
			}
			set
			{
				FieldPut("WSLastAutoIncArtikgrp", value);
			}
		}

		public int WSLastAutoIncCel
		{
			get
			{
				return FieldGetI("WSLastAutoIncCel");
			}
			set
			{
				FieldPut("WSLastAutoIncCel", value);
			}
		}

		public int WSLastAutoIncColor
		{
			get
			{
				return FieldGetI("WSLastAutoIncColor");
			}
			set
			{
				FieldPut("WSLastAutoIncColor", value);
			}
		}

		public int WSLastAutoIncFust
		{
			get
			{
				return FieldGetI("WSLastAutoIncFust");
			}
			set
			{
				FieldPut("WSLastAutoIncFust", value);
			}
		}

		public int WSLastAutoIncSlotplaat
		{
			get
			{
				return FieldGetI("WSLastAutoIncSlotplaat");
			}
			set
			{
				FieldPut("WSLastAutoIncSlotplaat", value);
			}
		}

		public int WSLastAutoIncSCode
		{
			get
			{
				return FieldGetI("WSLastAutoIncSCode");
			}
			set
			{
				FieldPut("WSLastAutoIncSCode", value);
			}
		}

		public int WSLastAutoIncArticleXCode
		{
			get
			{
				return FieldGetI("WSLastAutoIncArticleXCode");
			}
			set
			{
				FieldPut("WSLastAutoIncArticleXCode", value);
			}
		}

		/// <summary>
		/// Last int of the WSLastAutoInc series.
		/// </summary>
		public int WSLastAutoIncKweker
		{
			get
			{
				return FieldGetI("WSLastAutoIncKweker");
			}
			set
			{
				FieldPut("WSLastAutoIncKweker", value);
			}
		}

		public bool AddToSameBoxParcel
		{
			get
			{
				return FieldGetL("AddToSameBoxParcel");
			}
			set
			{
				FieldPut("AddToSameBoxParcel", value);
			}
		}

		public long FloridayCustomerDeliveryConditionSetSequence
		{
			get
			{
				return FieldGetLI("FloridayCustomerDeliveryConditionSetSequence");
			}
			set
			{
				FieldPut("FloridayCustomerDeliveryConditionSetSequence", (double)value);
			}
		}

		public long FloridayCustomerOrganizationSequence
		{
			get
			{
				return FieldGetLI("FloridayCustomerOrganizationSequence");
			}
			set
			{
				FieldPut("FloridayCustomerOrganizationSequence", (double)value);
			}
		}

		public long FloridayCustomerSupplierTradeSettingsSequence
		{
			get
			{
				return FieldGetLI("FloridayCustomerSupplierTradeSettingsSequence");
			}
			set
			{
				FieldPut("FloridayCustomerSupplierTradeSettingsSequence", (double)value);
			}
		}

		public long FloridayCustomerPurchaseOrderRequestSequence
		{
			get
			{
				return FieldGetLI("FloridayCustomerPurchaseOrderRequestSequence");
			}
			set
			{
				FieldPut("FloridayCustomerPurchaseOrderRequestSequence", (double)value);
			}
		}

		public bool WSSendTrolleyStagingAreaIfHub
		{
			get
			{
				return FieldGetL("WSSendTrolleyStagingAreaIfHub");
			}
			set
			{
				FieldPut("WSSendTrolleyStagingAreaIfHub", value);
			}
		}

		public bool FloridayCustomerSalesOrdersMatchNextLeg
		{
			get
			{
				return FieldGetL("FloridayCustomerSalesOrdersMatchNextLeg");
			}
			set
			{
				FieldPut("FloridayCustomerSalesOrdersMatchNextLeg", value);
			}
		}

		public int FloridayCustomerOrderReferenceOption
		{
			get
			{
				return FieldGetI("FloridayCustomerOrderReferenceOption");
			}
			set
			{
				FieldPut("FloridayCustomerOrderReferenceOption", value);
			}
		}

		public bool FloridayCustomerSetWebshopVisibility
		{
			get
			{
				return FieldGetL("FloridayCustomerSetWebshopVisibility");
			}
			set
			{
				FieldPut("FloridayCustomerSetWebshopVisibility", value);
			}
		}

		public bool MoveDivisionSaveCustomerNoToParcelRemark
		{
			get
			{
				return FieldGetL("MoveDivisionSaveCustomerNoToParcelRemark");
			}
			set
			{
				FieldPut("MoveDivisionSaveCustomerNoToParcelRemark", value);
			}
		}

		public bool WSImportFust
		{
			get
			{
				return FieldGetL("WSImportFust");
			}
			set
			{
				FieldPut("WSImportFust", value);
			}
		}

		public string WSImportFustDraagCod
		{
			get
			{
				return FieldGetC("WSImportFustDraagCod");
			}
			set
			{
				FieldPut("WSImportFustDraagCod", value);
			}
		}

		public bool WSImportFustBepaalVol
		{
			get
			{
				return FieldGetL("WSImportFustBepaalVol");
			}
			set
			{
				FieldPut("WSImportFustBepaalVol", value);
			}
		}

		public bool WSImportFustIsDoos
		{
			get
			{
				return FieldGetL("WSImportFustIsDoos");
			}
			set
			{
				FieldPut("WSImportFustIsDoos", value);
			}
		}

		public bool WSImportFustGebruikExCode
		{
			get
			{
				return FieldGetL("WSImportFustGebruikExCode");
			}
			set
			{
				FieldPut("WSImportFustGebruikExCode", value);
			}
		}

		public int FloridaySupplierSupplylineTradePeriodDays
		{
			get
			{
				return FieldGetI("FloridaySupplierSupplylineTradePeriodDays");
			}
			set
			{
				FieldPut("FloridaySupplierSupplylineTradePeriodDays", value);
			}
		}

		public bool WSUseVolumeLosAsVolumeValue
		{
			get
			{
				return FieldGetL("WSUseVolumeLosAsVolumeValue");
			}
			set
			{
				FieldPut("WSUseVolumeLosAsVolumeValue", value);
			}
		}

		public bool FloridayCustomerShippingNoticeAsKowadi
		{
			get
			{
				return FieldGetL("FloridayCustomerShippingNoticeAsKowadi");
			}
			set
			{
				FieldPut("FloridayCustomerShippingNoticeAsKowadi", value);
			}
		}

		public string BestellingVerkoopPrijsPrijsConfigDebNr
		{
			get
			{
				return FieldGetC("BestellingVerkoopPrijsPrijsConfigDebNr");
			}
			set
			{
				FieldPut("BestellingVerkoopPrijsPrijsConfigDebNr", value);
			}
		}

		public string WSInkPrijs1PrijsConfigDebNr
		{
			get
			{
				return FieldGetC("WSInkPrijs1PrijsConfigDebNr");
			}
			set
			{
				FieldPut("WSInkPrijs1PrijsConfigDebNr", value);
			}
		}

		public string WSInkPrijsInclusiefPrijsConfigDebNr
		{
			get
			{
				return FieldGetC("WSInkPrijsInclusiefPrijsConfigDebNr");
			}
			set
			{
				FieldPut("WSInkPrijsInclusiefPrijsConfigDebNr", value);
			}
		}

		/// <summary>
		/// Double column read via FieldGetF and cast.
		/// </summary>
		public double LeverancierTransportKarPrijs
		{
			get
			{
				return(double)FieldGetF("LeverancierTransportKarPrijs");
			}
			set
			{
				FieldPut("LeverancierTransportKarPrijs", value);
			}
		}

		public int DefaultSorteringPrio
		{
			get
			{
				return FieldGetI("DefaultSorteringPrio");
			}
			set
			{
				FieldPut("DefaultSorteringPrio", value);
			}
		}

		public bool FloridayCustomerSalesOrdersAsEkt
		{
			get
			{
				return FieldGetL("FloridayCustomerSalesOrdersAsEkt");
			}
			set
			{
				FieldPut("FloridayCustomerSalesOrdersAsEkt", value);
			}
		}

		public string FloridayCustomerSalesOrdersBloemenVoorraadCode
		{
			get
			{
				return FieldGetC("FloridayCustomerSalesOrdersBloemenVoorraadCode");
			}
			set
			{
				FieldPut("FloridayCustomerSalesOrdersBloemenVoorraadCode", value);
			}
		}

		public string FloridayCustomerSalesOrdersPlantVoorraadCode
		{
			get
			{
				return FieldGetC("FloridayCustomerSalesOrdersPlantVoorraadCode");
			}
			set
			{
				FieldPut("FloridayCustomerSalesOrdersPlantVoorraadCode", value);
			}
		}

		public string FloridayCustomerSalesOrdersDecoVoorraadCode
		{
			get
			{
				return FieldGetC("FloridayCustomerSalesOrdersDecoVoorraadCode");
			}
			set
			{
				FieldPut("FloridayCustomerSalesOrdersDecoVoorraadCode", value);
			}
		}

		public string FloridayCustomerSalesOrdersTuinPlantVoorraadCode
		{
			get
			{
				return FieldGetC("FloridayCustomerSalesOrdersTuinPlantVoorraadCode");
			}
			set
			{
				FieldPut("FloridayCustomerSalesOrdersTuinPlantVoorraadCode", value);
			}
		}

		public string AfwijkendeAccorderenBestellingenPDFLayout
		{
			get
			{
				return FieldGetC("AfwijkendeAccorderenBestellingenPDFLayout");
			}
			set
			{
				FieldPut("AfwijkendeAccorderenBestellingenPDFLayout", value);
			}
		}

		public int TijdSchemaVoorPickOrderStickers
		{
			get
			{
				return FieldGetI("TijdSchemaVoorPickOrderStickers");
			}
			set
			{
				FieldPut("TijdSchemaVoorPickOrderStickers", value);
			}
		}

		public bool FloridayIgnoreFlowersOnImport
		{
			get
			{
				return FieldGetL("FloridayIgnoreFlowersOnImport");
			}
			set
			{
				FieldPut("FloridayIgnoreFlowersOnImport", value);
			}
		}

		public bool WSBestellijstArtnNrOverschrijven
		{
			get
			{
				return FieldGetL("WSBestellijstArtnNrOverschrijven");
			}
			set
			{
				FieldPut("WSBestellijstArtnNrOverschrijven", value);
			}
		}

		public bool FloridayNoCorrectionDays
		{
			get
			{
				return FieldGetL("FloridayNoCorrectionDays");
			}
			set
			{
				FieldPut("FloridayNoCorrectionDays", value);
			}
		}

		/// <summary>
		/// Memo column read with FieldGetMemo.
		/// </summary>
		public string FloridayGeblokkeerdeBestelVertrekdagen
		{
			get
			{
				return FieldGetMemo("FloridayGeblokkeerdeBestelVertrekdagen");
			}
			set
			{
				FieldPut("FloridayGeblokkeerdeBestelVertrekdagen", value);
			}
		}

		public bool WSTemplateArtikelGroepCopyMarkup
		{
			get
			{
				return FieldGetL("WSTemplateArtikelGroepCopyMarkup");
			}
			set
			{
				FieldPut("WSTemplateArtikelGroepCopyMarkup", value);
			}
		}

		public bool WSAlternativeFustCodeGebruiken
		{
			get
			{
				return FieldGetL("WSAlternativeFustCodeGebruiken");
			}
			set
			{
				FieldPut("WSAlternativeFustCodeGebruiken", value);
			}
		}

		public bool VolumeKiloBerekenen
		{
			get
			{
				return FieldGetL("VolumeKiloBerekenen");
			}
			set
			{
				FieldPut("VolumeKiloBerekenen", value);
			}
		}

		public bool SupplierAssignedIDAsBestelPartijNr
		{
			get
			{
				return FieldGetL("SupplierAssignedIDAsBestelPartijNr");
			}
			set
			{
				FieldPut("SupplierAssignedIDAsBestelPartijNr", value);
			}
		}

		/// <summary>
		/// Int count of minutes. The setter stores negative values as given.
		/// </summary>
		public int MinimumMinutesBeforeSentByAsync
		{
			get
			{
				return FieldGetI("MinimumMinutesBeforeSentByAsync");
			}
			set
			{
				FieldPut("MinimumMinutesBeforeSentByAsync", value);
			}
		}

		public string CertificateNumber
		{
			get
			{
				return FieldGetC("CertificateNumber");
			}
			set
			{
				FieldPut("CertificateNumber", value);
			}
		}

		public int FloridayCustomerDeliveryLocation
		{
			get
			{
				return FieldGetI("FloridayCustomerDeliveryLocation");
			}
			set
			{
				FieldPut("FloridayCustomerDeliveryLocation", value);
			}
		}

		public int FloridayCustomerNextLegIdentifier
		{
			get
			{
				return FieldGetI("FloridayCustomerNextLegIdentifier");
			}
			set
			{
				FieldPut("FloridayCustomerNextLegIdentifier", value);
			}
		}

		public bool ETradeEFactBarcAlsVFactBarc
		{
			get
			{
				return FieldGetL("ETradeEFactBarcAlsVFactBarc");
			}
			set
			{
				FieldPut("ETradeEFactBarcAlsVFactBarc", value);
			}
		}

		public string FloridayPriceGroupsBestCod
		{
			get
			{
				return FieldGetC("FloridayPriceGroupsBestCod");
			}
			set
			{
				FieldPut("FloridayPriceGroupsBestCod", value);
			}
		}

		public string FloridayOrderParcelMatchBestCod
		{
			get
			{
				return FieldGetC("FloridayOrderParcelMatchBestCod");
			}
			set
			{
				FieldPut("FloridayOrderParcelMatchBestCod", value);
			}
		}

		public int GebrokenKolliDoorschuifAantalOptie
		{
			get
			{
				return FieldGetI("GebrokenKolliDoorschuifAantalOptie");
			}
			set
			{
				FieldPut("GebrokenKolliDoorschuifAantalOptie", value);
			}
		}

		public bool EtradeReferencedDocumentONInlezen
		{
			get
			{
				return FieldGetL("EtradeReferencedDocumentONInlezen");
			}
			set
			{
				FieldPut("EtradeReferencedDocumentONInlezen", value);
			}
		}

		public bool WSUseDeliveryDaysScheduleForWSLEVDAGEN
		{
			get
			{
				return FieldGetL("WSUseDeliveryDaysScheduleForWSLEVDAGEN");
			}
			set
			{
				FieldPut("WSUseDeliveryDaysScheduleForWSLEVDAGEN", value);
			}
		}

		public int WSVisible3RetainStyle
		{
			get
			{
				return FieldGetI("WSVisible3RetainStyle");
			}
			set
			{
				FieldPut("WSVisible3RetainStyle", value);
			}
		}

		public bool AfwijkendeKalePrijsVullen
		{
			get
			{
				return FieldGetL("AfwijkendeKalePrijsVullen");
			}
			set
			{
				FieldPut("AfwijkendeKalePrijsVullen", value);
			}
		}

		public bool FloridayCustomerSalesOrderNoDubCheck
		{
			get
			{
				return FieldGetL("FloridayCustomerSalesOrderNoDubCheck");
			}
			set
			{
				FieldPut("FloridayCustomerSalesOrderNoDubCheck", value);
			}
		}

		public bool WebserviceSendClientData
		{
			get
			{
				return FieldGetL("WebserviceSendClientData");
			}
			set
			{
				FieldPut("WebserviceSendClientData", value);
			}
		}

		public bool WebserviceGebrokenKolliPrijsInHPartij
		{
			get
			{
				return FieldGetL("WebserviceGebrokenKolliPrijsInHPartij");
			}
			set
			{
				FieldPut("WebserviceGebrokenKolliPrijsInHPartij", value);
			}
		}

		public bool WebserviceWebdelivAlleenSnelsteLevermoment
		{
			get
			{
				return FieldGetL("WebserviceWebdelivAlleenSnelsteLevermoment");
			}
			set
			{
				FieldPut("WebserviceWebdelivAlleenSnelsteLevermoment", value);
			}
		}

		public string B2CClientId
		{
			get
			{
				return FieldGetC("B2CClientId");
			}
			set
			{
				FieldPut("B2CClientId", value);
			}
		}

		public string B2CClientSecret
		{
			get
			{
				return FieldGetC("B2CClientSecret");
			}
			set
			{
				FieldPut("B2CClientSecret", value);
			}
		}

		public string B2CFulfillmentServiceId
		{
			get
			{
				return FieldGetC("B2CFulfillmentServiceId");
			}
			set
			{
				FieldPut("B2CFulfillmentServiceId", value);
			}
		}

		public string B2CFulfillmentLocationId
		{
			get
			{
				return FieldGetC("B2CFulfillmentLocationId");
			}
			set
			{
				FieldPut("B2CFulfillmentLocationId", value);
			}
		}

		/// <summary>
		/// DateTime column, the last property before the order and seek helpers.
		/// </summary>
		public DateTime LogisticWebserviceLoggingUntilDateTime
		{
			get
			{
				return FieldGetTS("LogisticWebserviceLoggingUntilDateTime");
			}
			set
			{
				FieldPut("LogisticWebserviceLoggingUntilDateTime", value);
			}
		}

        /// <summary>
        /// Switches to the order named "_version" and returns the inherited SetOrderFast result
        /// unchanged. The name matches no property in this class; Seek__version is its only other
        /// user here.
        /// </summary>
        public bool SetOrderFast__version()
        {
            // Calls SetOrderFast on this directly, as every SetOrderFast_ method does, while the
            // Seek_ methods call it through a Pelvirel.DbTable cast.
            return this.SetOrderFast("_version");
        }

        /// <summary>
        /// Only activates the WEBSERVICE order; no record is sought.
        /// </summary>
        public bool SetOrderFast_WEBSERVICE()
        {
            return this.SetOrderFast("WEBSERVICE");
        }

        /// <summary>
        /// KWEKER names an order, not a column. The keys used with it are kwekveil and kwekcod, as
        /// Seek_KWEKER shows.
        /// </summary>
        public bool SetOrderFast_KWEKER()
        {
            return this.SetOrderFast("KWEKER");
        }

        /// <summary>
        /// Makes the LEVCOD order active and reports whether the switch succeeded.
        /// </summary>
        public bool SetOrderFast_LEVCOD()
        {
            return this.SetOrderFast("LEVCOD");
        }

        /// <summary>
        /// Selects the LEVKEY order without moving to any particular value.
        /// </summary>
        public bool SetOrderFast_LEVKEY()
        {
            return this.SetOrderFast("LEVKEY");
        }

        /// <summary>
        /// Switches to the EKTZENDEN order, the same one Seek_EKTZENDEN selects before seeking a
        /// flag.
        /// </summary>
        public bool SetOrderFast_EKTZENDEN()
        {
            return this.SetOrderFast("EKTZENDEN");
        }

        /// <summary>
        /// Activates the BRANCHCOD order and returns the inherited result.
        /// </summary>
        public bool SetOrderFast_BRANCHCOD()
        {
            return this.SetOrderFast("BRANCHCOD");
        }

        /// <summary>
        /// Selects the DEBNR order. Seek_DEBNR selects it the same way before seeking.
        /// </summary>
        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }

        /// <summary>
        /// Switches to the AANVCODE order without seeking.
        /// </summary>
        public bool SetOrderFast_AANVCODE()
        {
            return this.SetOrderFast("AANVCODE");
        }

        /// <summary>
        /// Activates the FINDEBNR order. Code that then seeks through Seek_FINDEBNR sets it again
        /// there.
        /// </summary>
        public bool SetOrderFast_FINDEBNR()
        {
            return this.SetOrderFast("FINDEBNR");
        }

        /// <summary>
        /// Selects the WSEAN order, whose keys are wsean and then glncod.
        /// </summary>
        public bool SetOrderFast_WSEAN()
        {
            return this.SetOrderFast("WSEAN");
        }

        /// <summary>
        /// Makes MAILKOPEN the active order.
        /// </summary>
        public bool SetOrderFast_MAILKOPEN()
        {
            return this.SetOrderFast("MAILKOPEN");
        }

        /// <summary>
        /// Activates the INVOORCOD order and returns what the inherited call returns.
        /// </summary>
        public bool SetOrderFast_INVOORCOD()
        {
            return this.SetOrderFast("INVOORCOD");
        }

        /// <summary>
        /// Switches to the AUTOPRINT order without seeking.
        /// </summary>
        public bool SetOrderFast_AUTOPRINT()
        {
            return this.SetOrderFast("AUTOPRINT");
        }

        /// <summary>
        /// Selects the GLNCOD order, separate from WSEAN even though WSEAN also uses glncod.
        /// </summary>
        public bool SetOrderFast_GLNCOD()
        {
            return this.SetOrderFast("GLNCOD");
        }

        /// <summary>
        /// Activates the CONNECKWEK order.
        /// </summary>
        public bool SetOrderFast_CONNECKWEK()
        {
            return this.SetOrderFast("CONNECKWEK");
        }

        /// <summary>
        /// Switches to the VERKOOPNR order and passes the inherited bool back.
        /// </summary>
        public bool SetOrderFast_VERKOOPNR()
        {
            return this.SetOrderFast("VERKOOPNR");
        }

        /// <summary>
        /// Switches to the "_version" order through a Pelvirel.DbTable-typed reference, discarding
        /// that call's bool, then seeks by the long key. Only the seek's bool reaches the caller,
        /// so it is attempted even when the switch reported false.
        /// </summary>
        public bool Seek__version(long _version)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("_version");
            // Passes the key name and its long value as one name-value pair. Switching first makes
            // the seek run under the order whose key that pair names.
            return SeekIgnoreNullValues("_version", _version);
        }

        /// <summary>
        /// Seeks the WEBSERVICE order by the webservice flag and an optional levnaam.
        /// </summary>
        public bool Seek_WEBSERVICE(bool webservice, SeekString? levnaam = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("WEBSERVICE");
            // When levnaam is left out it is still passed, as null, so this call always gives
            // SeekIgnoreNullValues two name-value pairs.
            return SeekIgnoreNullValues("webservice", webservice, "levnaam", levnaam);
        }

        /// <summary>
        /// Requires kwekveil and lets kwekcod default to null. The pairs go in the order kwekveil,
        /// kwekcod, so the required key comes first.
        /// </summary>
        public bool Seek_KWEKER(SeekString kwekveil, SeekString? kwekcod = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("KWEKER");
            return SeekIgnoreNullValues("kwekveil", kwekveil, "kwekcod", kwekcod);
        }

        /// <summary>
        /// Single string key. The value arrives as a SeekString, the type the string-keyed seeks
        /// here take, while the flag-keyed seeks take a plain bool.
        /// </summary>
        public bool Seek_LEVCOD(SeekString levcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LEVCOD");
            // Key names are passed in lower case, unlike the upper-case literals the properties
            // use.
            return SeekIgnoreNullValues("levcod", levcod);
        }

        /// <summary>
        /// Seeks the LEVKEY order by its single key.
        /// </summary>
        public bool Seek_LEVKEY(SeekString levkey)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LEVKEY");
            // The cast on the line above changes which SetOrderFast runs only if a derived class
            // hides it rather than overrides it; for a virtual member the call dispatches the same
            // way either way.
            return SeekIgnoreNullValues("levkey", levkey);
        }

        /// <summary>
        /// Seeks by a bool, so the only keys it can ask for are true and false.
        /// </summary>
        public bool Seek_EKTZENDEN(bool ektzenden)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("EKTZENDEN");
            return SeekIgnoreNullValues("ektzenden", ektzenden);
        }

        /// <summary>
        /// Looks up a row by BRANCHCOD after selecting that order.
        /// </summary>
        public bool Seek_BRANCHCOD(SeekString branchcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BRANCHCOD");
            return SeekIgnoreNullValues("branchcod", branchcod);
        }

        /// <summary>
        /// Seeks the DEBNR order by one string key.
        /// </summary>
        public bool Seek_DEBNR(SeekString debnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr);
        }

        /// <summary>
        /// Looks up a row by AANVCODE, ignoring the order switch's own return value.
        /// </summary>
        public bool Seek_AANVCODE(SeekString aanvcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("AANVCODE");
            return SeekIgnoreNullValues("aanvcode", aanvcode);
        }

        /// <summary>
        /// Seeks the FINDEBNR order. VODEBNR and RETDEBNR have no seek helper here.
        /// </summary>
        public bool Seek_FINDEBNR(SeekString findebnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("FINDEBNR");
            return SeekIgnoreNullValues("findebnr", findebnr);
        }

        /// <summary>
        /// Seeks the WSEAN order by wsean, optionally narrowed by glncod.
        /// </summary>
        public bool Seek_WSEAN(SeekString wsean, SeekString? glncod = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("WSEAN");
            // With glncod omitted, the pair is still passed with a null value.
            return SeekIgnoreNullValues("wsean", wsean, "glncod", glncod);
        }

        /// <summary>
        /// Seeks the MAILKOPEN order by a bool flag.
        /// </summary>
        public bool Seek_MAILKOPEN(bool mailkopen)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("MAILKOPEN");
            return SeekIgnoreNullValues("mailkopen", mailkopen);
        }

        /// <summary>
        /// Looks up a row by INVOORCOD.
        /// </summary>
        public bool Seek_INVOORCOD(SeekString invoorcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("INVOORCOD");
            return SeekIgnoreNullValues("invoorcod", invoorcod);
        }

        /// <summary>
        /// Seeks the AUTOPRINT order by a bool.
        /// </summary>
        public bool Seek_AUTOPRINT(bool autoprint)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("AUTOPRINT");
            return SeekIgnoreNullValues("autoprint", autoprint);
        }

        /// <summary>
        /// Seeks by glncod as the only key, under its own order rather than as the second key of
        /// WSEAN.
        /// </summary>
        public bool Seek_GLNCOD(SeekString glncod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("GLNCOD");
            return SeekIgnoreNullValues("glncod", glncod);
        }

        /// <summary>
        /// Looks up a row by CONNECKWEK after selecting that order.
        /// </summary>
        public bool Seek_CONNECKWEK(SeekString conneckwek)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("CONNECKWEK");
            return SeekIgnoreNullValues("conneckwek", conneckwek);
        }

        /// <summary>
        /// Seeks the VERKOOPNR order by its single string key.
        /// </summary>
        public bool Seek_VERKOOPNR(SeekString verkoopnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VERKOOPNR");
            // Returns only the seek result. Properties read afterwards go to the wrapped table,
            // whatever state the seek left it in.
            return SeekIgnoreNullValues("verkoopnr", verkoopnr);
        }

    }
}
