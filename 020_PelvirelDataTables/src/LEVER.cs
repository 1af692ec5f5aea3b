using System;
using System.Linq.Expressions;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed view over one table: each property reads or writes the field of the same name on the
    /// current record, and each Seek method picks an index and then looks up a record by it.
    /// </summary>
    public class LEVER : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Starts with no table behind it; SetDecorated must supply one before any field or seek is
        /// used.
        /// </summary>
        public LEVER() : base(null) { }
        public LEVER(Pelvirel.DbTable decorated) : base(decorated) { }

        /// <summary>
        /// Replaces the table this view works on, so later reads, writes and seeks go to the new
        /// one.
        /// </summary>
        public void SetDecorated(Pelvirel.DbTable decorated)
        {
            this.Set(decorated);
        }

		public string LEVCOD
		{
			get
			{
				// Character fields are read with FieldGetC, memo fields with FieldGetMemo, so a
				// field's storage type sets which getter it needs.
				return(string)FieldGetC("LEVCOD");
			}
			set
			{
				FieldPut("LEVCOD", value);
			}
		}

		public string LEVKEY
		{
			get
			{
				return(string)FieldGetC("LEVKEY");
			}
			set
			{
				FieldPut("LEVKEY", value);
			}
		}

		public string LEVNAAM
		{
			get
			{
				return(string)FieldGetC("LEVNAAM");
			}
			set
			{
				FieldPut("LEVNAAM", value);
			}
		}

		public string LEVADRES
		{
			get
			{
				return(string)FieldGetC("LEVADRES");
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
				return(string)FieldGetC("LEVPC");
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
				return(string)FieldGetC("LEVPLAATS");
			}
			set
			{
				FieldPut("LEVPLAATS", value);
			}
		}

		public string LEVLANDCD
		{
			get
			{
				return(string)FieldGetC("LEVLANDCD");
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
				return(string)FieldGetC("LEVCONT");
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
				return(string)FieldGetC("LEVTFNR");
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
				return(string)FieldGetC("LEVFAXNR");
			}
			set
			{
				FieldPut("LEVFAXNR", value);
			}
		}

		/// <summary>
		/// Stored as a small integer; the setter passes the short as it is.
		/// </summary>
		public short BETTERMIJN
		{
			get
			{
				return(short)FieldGetSI("BETTERMIJN");
			}
			set
			{
				FieldPut("BETTERMIJN", value);
			}
		}

		public string WSVALCOD
		{
			get
			{
				return(string)FieldGetC("WSVALCOD");
			}
			set
			{
				FieldPut("WSVALCOD", value);
			}
		}

		public string VALCOD
		{
			get
			{
				return(string)FieldGetC("VALCOD");
			}
			set
			{
				FieldPut("VALCOD", value);
			}
		}

		public string BOXCOD
		{
			get
			{
				return(string)FieldGetC("BOXCOD");
			}
			set
			{
				FieldPut("BOXCOD", value);
			}
		}

		/// <summary>
		/// Floating-point field; prices and percentages in this table use the same double type.
		/// </summary>
		public double LEVINKOP
		{
			get
			{
				return(double)FieldGetF("LEVINKOP");
			}
			set
			{
				FieldPut("LEVINKOP", value);
			}
		}

		public bool CALCEMFUST
		{
			get
			{
				return(bool)FieldGetL("CALCEMFUST");
			}
			set
			{
				FieldPut("CALCEMFUST", value);
			}
		}

		public bool EKTZENDEN
		{
			get
			{
				return(bool)FieldGetL("EKTZENDEN");
			}
			set
			{
				FieldPut("EKTZENDEN", value);
			}
		}

		public string EKTEMAIL
		{
			get
			{
				return(string)FieldGetC("EKTEMAIL");
			}
			set
			{
				FieldPut("EKTEMAIL", value);
			}
		}

		public string WSURL
		{
			get
			{
				return(string)FieldGetC("WSURL");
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
				return(string)FieldGetC("WSUSERID");
			}
			set
			{
				FieldPut("WSUSERID", value);
			}
		}

		public string WSWACHTW
		{
			get
			{
				return(string)FieldGetC("WSWACHTW");
			}
			set
			{
				FieldPut("WSWACHTW", value);
			}
		}

		public bool WEBSERVICE
		{
			get
			{
				return(bool)FieldGetL("WEBSERVICE");
			}
			set
			{
				FieldPut("WEBSERVICE", value);
			}
		}

		public string FINDEBNR
		{
			get
			{
				return(string)FieldGetC("FINDEBNR");
			}
			set
			{
				FieldPut("FINDEBNR", value);
			}
		}

		public string INVOORCOD
		{
			get
			{
				return(string)FieldGetC("INVOORCOD");
			}
			set
			{
				FieldPut("INVOORCOD", value);
			}
		}

		public string EMAIL
		{
			get
			{
				return(string)FieldGetC("EMAIL");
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
				return(bool)FieldGetL("ONDERWEG");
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
				return(bool)FieldGetL("EINDKLANT");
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
				return(string)FieldGetC("VEILCOD");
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
				return(string)FieldGetC("VERKVOORCOD");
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
				return(bool)FieldGetL("INKNAVERK");
			}
			set
			{
				FieldPut("INKNAVERK", value);
			}
		}

		public int WSTYPE
		{
			get
			{
				return(int)FieldGetI("WSTYPE");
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
				return(string)FieldGetC("WSEAN");
			}
			set
			{
				FieldPut("WSEAN", value);
			}
		}

		public string PASSWORD
		{
			get
			{
				return(string)FieldGetC("PASSWORD");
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
				return(string)FieldGetC("DEFARTGRP");
			}
			set
			{
				FieldPut("DEFARTGRP", value);
			}
		}

		public string VODEBNR
		{
			get
			{
				return(string)FieldGetC("VODEBNR");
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
				return(string)FieldGetC("RETDEBNR");
			}
			set
			{
				FieldPut("RETDEBNR", value);
			}
		}

		public string DEBNR
		{
			get
			{
				return(string)FieldGetC("DEBNR");
			}
			set
			{
				FieldPut("DEBNR", value);
			}
		}

		public bool AFREKENING
		{
			get
			{
				return(bool)FieldGetL("AFREKENING");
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
				return(string)FieldGetC("VARBNR");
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
				return(bool)FieldGetL("FUSTVERREK");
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
				return(bool)FieldGetL("EIGENOMS");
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
				return(bool)FieldGetL("VEMEE");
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
				return(bool)FieldGetL("USELISTLOC");
			}
			set
			{
				FieldPut("USELISTLOC", value);
			}
		}

		public string VESTIGNR
		{
			get
			{
				return(string)FieldGetC("VESTIGNR");
			}
			set
			{
				FieldPut("VESTIGNR", value);
			}
		}

		public bool FLAGX
		{
			get
			{
				return(bool)FieldGetL("FLAGX");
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
				return(string)FieldGetC("ARTGRPADD");
			}
			set
			{
				FieldPut("ARTGRPADD", value);
			}
		}

		public int WSSTAFKEY
		{
			get
			{
				return(int)FieldGetI("WSSTAFKEY");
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
				return(bool)FieldGetL("NOVERKPRS");
			}
			set
			{
				FieldPut("NOVERKPRS", value);
			}
		}

		public string KWEKCOD
		{
			get
			{
				return(string)FieldGetC("KWEKCOD");
			}
			set
			{
				FieldPut("KWEKCOD", value);
			}
		}

		public string KWEKVEIL
		{
			get
			{
				return(string)FieldGetC("KWEKVEIL");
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
				return(bool)FieldGetL("SORTAPART");
			}
			set
			{
				FieldPut("SORTAPART", value);
			}
		}

		public string ARTPREFIX
		{
			get
			{
				return(string)FieldGetC("ARTPREFIX");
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
				return(bool)FieldGetL("CREATEGRPS");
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
				return(bool)FieldGetL("VRDSERVICE");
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
				return(bool)FieldGetL("WSEINDKLNT");
			}
			set
			{
				FieldPut("WSEINDKLNT", value);
			}
		}

		/// <summary>
		/// Timestamp field read as DateTime, unlike the TimeSpan fields, which hold a time of day
		/// only.
		/// </summary>
		public DateTime ZENDTIJD
		{
			get
			{
				return(DateTime)FieldGetTS("ZENDTIJD");
			}
			set
			{
				FieldPut("ZENDTIJD", value);
			}
		}

		public DateTime DATUMZEND
		{
			get
			{
				return(DateTime)FieldGetTS("DATUMZEND");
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
				return(string)FieldGetC("LEVLAYCOD");
			}
			set
			{
				FieldPut("LEVLAYCOD", value);
			}
		}

		public DateTime WSINTERVAL
		{
			get
			{
				return(DateTime)FieldGetTS("WSINTERVAL");
			}
			set
			{
				FieldPut("WSINTERVAL", value);
			}
		}

		public DateTime WSLASTMOD
		{
			get
			{
				return(DateTime)FieldGetTS("WSLASTMOD");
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
				return(bool)FieldGetL("BESTWSVE");
			}
			set
			{
				FieldPut("BESTWSVE", value);
			}
		}

		public short DEFBTWCOD
		{
			get
			{
				return(short)FieldGetSI("DEFBTWCOD");
			}
			set
			{
				FieldPut("DEFBTWCOD", value);
			}
		}

		/// <summary>
		/// Memo field: text of any length, read through FieldGetMemo rather than FieldGetC.
		/// </summary>
		public string BETVRWDN
		{
			get
			{
				return(string)FieldGetMemo("BETVRWDN");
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
				return(bool)FieldGetL("USEGEBRKOL");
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
				return(bool)FieldGetL("KENMERKMEE");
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
				return(bool)FieldGetL("USEVEILART");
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
				return(string)FieldGetC("VEILART");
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
				return(bool)FieldGetL("WSNOTBTW");
			}
			set
			{
				FieldPut("WSNOTBTW", value);
			}
		}

		public int VERWRKTYPE
		{
			get
			{
				return(int)FieldGetI("VERWRKTYPE");
			}
			set
			{
				FieldPut("VERWRKTYPE", value);
			}
		}

		public int INKSTAFFEL
		{
			get
			{
				return(int)FieldGetI("INKSTAFFEL");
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
				return(bool)FieldGetL("PRODGRPMEE");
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
				return(string)FieldGetC("GROEPNR");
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
				return(bool)FieldGetL("INKISVERK");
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
				return(bool)FieldGetL("NOMODIFY");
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
				return(bool)FieldGetL("OWNCELDESC");
			}
			set
			{
				FieldPut("OWNCELDESC", value);
			}
		}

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

		public string GLNCODE
		{
			get
			{
				return(string)FieldGetC("GLNCODE");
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
				return(bool)FieldGetL("VERDPART");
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
				return(bool)FieldGetL("BVERDVERK");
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
				return(string)FieldGetC("WSAFLNR");
			}
			set
			{
				FieldPut("WSAFLNR", value);
			}
		}

		public string BRANCHCOD
		{
			get
			{
				return(string)FieldGetC("BRANCHCOD");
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
				return(bool)FieldGetL("SENDLIJN");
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
				return(bool)FieldGetL("GETVOLUME");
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
				return(bool)FieldGetL("ARTVIAEX");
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
				return(bool)FieldGetL("SKIPHIST");
			}
			set
			{
				FieldPut("SKIPHIST", value);
			}
		}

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
				return(bool)FieldGetL("BERKUUB");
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
				return(bool)FieldGetL("ADVALSVERK");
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
				return(bool)FieldGetL("PARTSTATUS");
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
				return(bool)FieldGetL("EKTFUSTCOD");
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
				return(bool)FieldGetL("GEBKOLPRYS");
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
				return(bool)FieldGetL("GEBKOLOPSL");
			}
			set
			{
				FieldPut("GEBKOLOPSL", value);
			}
		}

		public string INKFORMULE
		{
			get
			{
				return(string)FieldGetMemo("INKFORMULE");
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
				return(string)FieldGetC("OMSPREFIX");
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
				return(bool)FieldGetL("WSINHUNTCD");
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
				return(bool)FieldGetL("WSVEMINQUA");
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
				return(string)FieldGetC("WSINKOPER");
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
				return(bool)FieldGetL("WSLAATX");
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
				return(bool)FieldGetL("WSAPINKOOP");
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
				return(bool)FieldGetL("WSNOEXFOTO");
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
				return(bool)FieldGetL("ARTGRPSTAF");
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
				return(string)FieldGetC("PCBEELDURL");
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
				return(bool)FieldGetL("WSHELEKOLLI");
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
				return(bool)FieldGetL("VPARTNOLOC");
			}
			set
			{
				FieldPut("VPARTNOLOC", value);
			}
		}

		public string AFLEVERLOC
		{
			get
			{
				return(string)FieldGetC("AFLEVERLOC");
			}
			set
			{
				FieldPut("AFLEVERLOC", value);
			}
		}

		public string AANVCODE
		{
			get
			{
				return(string)FieldGetC("AANVCODE");
			}
			set
			{
				FieldPut("AANVCODE", value);
			}
		}

		public int PRINTTYPE
		{
			get
			{
				return(int)FieldGetI("PRINTTYPE");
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
				return(int)FieldGetI("MAILTYPES");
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
				return(string)FieldGetC("PICKLAYOUT");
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
				return(bool)FieldGetL("PLANTNUL");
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
				return(bool)FieldGetL("WSFOTOVEIL");
			}
			set
			{
				FieldPut("WSFOTOVEIL", value);
			}
		}

		public DateTime BESTVERZ
		{
			get
			{
				return(DateTime)FieldGetTS("BESTVERZ");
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
				return(int)FieldGetI("BESTMINKOL");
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
				return(int)FieldGetI("BESTTYDKEY");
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
				return(bool)FieldGetL("VERKPFORM");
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
				return(int)FieldGetI("VERSTAFFEL");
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
				return(bool)FieldGetL("WSEINDBARC");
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
				return(bool)FieldGetL("URLBEHOUD");
			}
			set
			{
				FieldPut("URLBEHOUD", value);
			}
		}

		public DateTime INLEESTIJD
		{
			get
			{
				return(DateTime)FieldGetTS("INLEESTIJD");
			}
			set
			{
				FieldPut("INLEESTIJD", value);
			}
		}

		public int INLEESMIN
		{
			get
			{
				return(int)FieldGetI("INLEESMIN");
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
				return(string)FieldGetC("WSSELLER");
			}
			set
			{
				FieldPut("WSSELLER", value);
			}
		}

		public int LEVERDAGEN
		{
			get
			{
				return(int)FieldGetI("LEVERDAGEN");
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
				return(bool)FieldGetL("PARTOPNUL");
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
				return(bool)FieldGetL("PARTIDBARC");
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
				return(bool)FieldGetL("PARTIDARTN");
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
				return(bool)FieldGetL("PARTIDOMSC");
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
				return(bool)FieldGetL("DEFARTGPLD");
			}
			set
			{
				FieldPut("DEFARTGPLD", value);
			}
		}

		public short ARTGPLDBTW
		{
			get
			{
				return(short)FieldGetSI("ARTGPLDBTW");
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
				return(string)FieldGetC("EXCLASTCOL");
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
				return(int)FieldGetI("EXCSTART");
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
				return(bool)FieldGetL("EXCNOAANT");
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
				return(bool)FieldGetL("FILLBLOBS");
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
				return(string)FieldGetC("WSLOCATIE");
			}
			set
			{
				FieldPut("WSLOCATIE", value);
			}
		}

		/// <summary>
		/// The counter is written as a double. A long converts to double exactly only up to 2^53
		/// (9,007,199,254,740,992). Above that it rounds: 2^53 + 1 is stored as 2^53.
		/// </summary>
		public long LASTAVKOP
		{
			get
			{
				return(long)FieldGetLI("LASTAVKOP");
			}
			set
			{
				FieldPut("LASTAVKOP", (double)value);
			}
		}

		public string WSFOTOLOC
		{
			get
			{
				return(string)FieldGetC("WSFOTOLOC");
			}
			set
			{
				FieldPut("WSFOTOLOC", value);
			}
		}

		public short SCODE1
		{
			get
			{
				return(short)FieldGetSI("SCODE1");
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
				return(short)FieldGetSI("SCODE2");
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
				return(short)FieldGetSI("SCODE3");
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
				return(short)FieldGetSI("SCODE4");
			}
			set
			{
				FieldPut("SCODE4", value);
			}
		}

		public short SCODE5
		{
			get
			{
				return(short)FieldGetSI("SCODE5");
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
				return(short)FieldGetSI("SCODE6");
			}
			set
			{
				FieldPut("SCODE6", value);
			}
		}

		public short SCODE7
		{
			get
			{
				return(short)FieldGetSI("SCODE7");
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
				return(bool)FieldGetL("WSVEISLAAG");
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
				return(bool)FieldGetL("WSVIAEXART");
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
				return(bool)FieldGetL("SUPPARTNR");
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
				return(bool)FieldGetL("PLANTCONN");
			}
			set
			{
				FieldPut("PLANTCONN", value);
			}
		}

		public bool MINSUPPLY
		{
			get
			{
				return(bool)FieldGetL("MINSUPPLY");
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
				return(bool)FieldGetL("KOLMINQUA");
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
				return(bool)FieldGetL("VERDPRIJS");
			}
			set
			{
				FieldPut("VERDPRIJS", value);
			}
		}

		public bool WSBESTORD
		{
			get
			{
				return(bool)FieldGetL("WSBESTORD");
			}
			set
			{
				FieldPut("WSBESTORD", value);
			}
		}

		public short WSBESTOD
		{
			get
			{
				return(short)FieldGetSI("WSBESTOD");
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
				return(bool)FieldGetL("WSBESTINK");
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
				return(bool)FieldGetL("WSSVINK");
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
				return(bool)FieldGetL("WSNOTE");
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
				return(bool)FieldGetL("KWFACVERK");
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
				return(short)FieldGetSI("WSLEVERCOL");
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
				return(bool)FieldGetL("WSBINKPRS");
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
				return(bool)FieldGetL("WSKLNTOPM");
			}
			set
			{
				FieldPut("WSKLNTOPM", value);
			}
		}

		public int FLAGXENUM
		{
			get
			{
				return(int)FieldGetI("FLAGXENUM");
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
				return(int)FieldGetI("DEFHNDTYPE");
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
				return(bool)FieldGetL("UN2ASYNC");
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
				return(bool)FieldGetL("FUSTKOST");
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
				return(bool)FieldGetL("FUSTBESTEL");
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
				return(bool)FieldGetL("BLSETTINGS");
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
				return(string)FieldGetC("CHATDEST");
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
				return(bool)FieldGetL("WSCELTRANS");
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
				return(bool)FieldGetL("WSVOLLOS");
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
				return(short)FieldGetSI("ARTGRPOPSLAG");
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
				return(int)FieldGetI("PARTIJTEMPL");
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
				return(int)FieldGetI("WSORDSYS");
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
				return(bool)FieldGetL("PARTFOTO");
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
				return(string)FieldGetC("FILTERATT");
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
				return(bool)FieldGetL("WSPRODGRP");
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
				return(bool)FieldGetL("VIAEXKWEK");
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
				return(bool)FieldGetL("STASMINAF");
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
				return(string)FieldGetC("WSEXTVRD");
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
				return(bool)FieldGetL("WSBESTEX");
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
				return(bool)FieldGetL("WSEDIREGEL");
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
				return(int)FieldGetI("WSLEVDAGEN");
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
				return(bool)FieldGetL("WSSENDORDD");
			}
			set
			{
				FieldPut("WSSENDORDD", value);
			}
		}

		public string WSSENDPATH
		{
			get
			{
				return(string)FieldGetMemo("WSSENDPATH");
			}
			set
			{
				FieldPut("WSSENDPATH", value);
			}
		}

		public int WSSENDTYPE
		{
			get
			{
				return(int)FieldGetI("WSSENDTYPE");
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
				return(bool)FieldGetL("INVOERB");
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
				return(bool)FieldGetL("WSBESTPRS");
			}
			set
			{
				FieldPut("WSBESTPRS", value);
			}
		}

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
				return(bool)FieldGetL("BESTMINIM");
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
				return(bool)FieldGetL("WSBESTDEL");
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
				return(bool)FieldGetL("WSHELEVE");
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
				return(bool)FieldGetL("WSKOLMIN");
			}
			set
			{
				FieldPut("WSKOLMIN", value);
			}
		}

		public short ZICHTBAAR3
		{
			get
			{
				return(short)FieldGetSI("ZICHTBAAR3");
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
				return(int)FieldGetI("PREFQUAL");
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
				return(bool)FieldGetL("AANTANNUL");
			}
			set
			{
				FieldPut("AANTANNUL", value);
			}
		}

		public short TIMERID
		{
			get
			{
				return(short)FieldGetSI("TIMERID");
			}
			set
			{
				FieldPut("TIMERID", value);
			}
		}

		public string KWALOPMERK
		{
			get
			{
				return(string)FieldGetMemo("KWALOPMERK");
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
				return(bool)FieldGetL("WSDELPRICE");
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
				return(string)FieldGetC("ADMINNR");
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
				return(bool)FieldGetL("WSINHPCKG");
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
				return(bool)FieldGetL("NOREGKOPEN");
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
				return(bool)FieldGetL("WSNOMUTS");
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
				return(bool)FieldGetL("BESTDEBOVN");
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
				return(bool)FieldGetL("BESTSPRIJS");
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
				return(bool)FieldGetL("BATCHSALE");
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
				return(bool)FieldGetL("WSBSTORDN");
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
				return(bool)FieldGetL("GS1APERAK");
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
				return(bool)FieldGetL("WSFEATURE");
			}
			set
			{
				FieldPut("WSFEATURE", value);
			}
		}

		public string AUTHTOKEN
		{
			get
			{
				return(string)FieldGetC("AUTHTOKEN");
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
				return(bool)FieldGetL("WSVERDDAT");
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
				return(bool)FieldGetL("EANIPVEIND");
			}
			set
			{
				FieldPut("EANIPVEIND", value);
			}
		}

		public string GLNCOD
		{
			get
			{
				return(string)FieldGetC("GLNCOD");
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
				return(bool)FieldGetL("INACTIEF");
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
				return(bool)FieldGetL("WSBESTHAND");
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
				return(string)FieldGetC("CUSTCODE");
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
				return(string)FieldGetC("CUSTNAME");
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
				return(string)FieldGetC("CARRCODE");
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
				return(string)FieldGetC("CARRNAME");
			}
			set
			{
				FieldPut("CARRNAME", value);
			}
		}

		public bool ASYNC
		{
			get
			{
				return(bool)FieldGetL("ASYNC");
			}
			set
			{
				FieldPut("ASYNC", value);
			}
		}

		public string EMAILBODY
		{
			get
			{
				return(string)FieldGetMemo("EMAILBODY");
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
				return(bool)FieldGetL("AANVONDERW");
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
				return(bool)FieldGetL("WSMAILSSL");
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
				return(bool)FieldGetL("WSKWEKOPSL");
			}
			set
			{
				FieldPut("WSKWEKOPSL", value);
			}
		}

		public short WSBSTORDN2
		{
			get
			{
				return(short)FieldGetSI("WSBSTORDN2");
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
				return(bool)FieldGetL("WSEXTCONST");
			}
			set
			{
				FieldPut("WSEXTCONST", value);
			}
		}

		public bool MAILKOPEN
		{
			get
			{
				return(bool)FieldGetL("MAILKOPEN");
			}
			set
			{
				FieldPut("MAILKOPEN", value);
			}
		}

		public int MAILMODTYD
		{
			get
			{
				return(int)FieldGetI("MAILMODTYD");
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
				return(int)FieldGetI("MAILFREQ");
			}
			set
			{
				FieldPut("MAILFREQ", value);
			}
		}

		public DateTime LEVMAILTYD
		{
			get
			{
				return(DateTime)FieldGetTS("LEVMAILTYD");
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
				return(string)FieldGetC("LEVMAILLAY");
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
				return(bool)FieldGetL("WSBESTINKP");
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
				return(bool)FieldGetL("WSNOTEOMS");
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
				return(bool)FieldGetL("WSOUDBSTPT");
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
				return(int)FieldGetI("GS1SUBDAT");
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
				return(int)FieldGetI("BESTSTAFF");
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
				return(bool)FieldGetL("BESTCALCEM");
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
				return(bool)FieldGetL("BESTOPSLAG");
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
				return(bool)FieldGetL("GNHPTYNUL");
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
				return(bool)FieldGetL("BESTPRYSST");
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
				return(bool)FieldGetL("WSBARTBAR");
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
				return(bool)FieldGetL("WSHPTYSTAF");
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
				return(bool)FieldGetL("WSBSTPRSGP");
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
				return(int)FieldGetI("AVEENHEID");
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
				return(bool)FieldGetL("STAFOPSTAF");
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
				return(bool)FieldGetL("WSARTASEX2");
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
				return(bool)FieldGetL("SENDINKPR2");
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
				return(bool)FieldGetL("NOVERDID");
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
				return(int)FieldGetI("GRPOVTYPE");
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
				return(bool)FieldGetL("NONWPRIJS");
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
				return(bool)FieldGetL("EXPART2REL");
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
				return(bool)FieldGetL("BESTARTEX");
			}
			set
			{
				FieldPut("BESTARTEX", value);
			}
		}

		public int TIMEOUTSEC
		{
			get
			{
				return(int)FieldGetI("TIMEOUTSEC");
			}
			set
			{
				FieldPut("TIMEOUTSEC", value);
			}
		}

		public string NOREGVERD
		{
			get
			{
				return(string)FieldGetMemo("NOREGVERD");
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
				return(bool)FieldGetL("WSFUSTVERD");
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
				return(int)FieldGetI("GENPARSER");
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
				return(bool)FieldGetL("WSETVEUNIT");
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
				return(bool)FieldGetL("WSNOCOLOR");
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
				return(string)FieldGetC("FUSTVRDCOD");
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
				return(bool)FieldGetL("WSVOLKAR");
			}
			set
			{
				FieldPut("WSVOLKAR", value);
			}
		}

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
				return(string)FieldGetC("WSCUSTEAN");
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
				return(bool)FieldGetL("LEVLOGDEB");
			}
			set
			{
				FieldPut("LEVLOGDEB", value);
			}
		}

		public short TRANSDAGEN
		{
			get
			{
				return(short)FieldGetSI("TRANSDAGEN");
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
				return(bool)FieldGetL("WSAUTODAG");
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
				return(bool)FieldGetL("ONVERTREKD");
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
				return(string)FieldGetC("ETKENMERK");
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
				return(string)FieldGetC("ETWAARDE");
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
				return(short)FieldGetSI("ETBARCTYPE");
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
				return(short)FieldGetSI("DEFMPS");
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
				return(bool)FieldGetL("WSEXTPRS");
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
				return(short)FieldGetSI("WSNOTEOPT");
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
				return(bool)FieldGetL("NIETANNUL");
			}
			set
			{
				FieldPut("NIETANNUL", value);
			}
		}

		public string TIMEZONEID
		{
			get
			{
				return(string)FieldGetC("TIMEZONEID");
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
				return(bool)FieldGetL("NOBEVMAIL");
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
				return(bool)FieldGetL("WSPARTLOC");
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
				return(bool)FieldGetL("WSHUBKEY");
			}
			set
			{
				FieldPut("WSHUBKEY", value);
			}
		}

		public int PARTIJMARK
		{
			get
			{
				return(int)FieldGetI("PARTIJMARK");
			}
			set
			{
				FieldPut("PARTIJMARK", value);
			}
		}

		public DateTime PARTONDRW
		{
			get
			{
				return(DateTime)FieldGetTS("PARTONDRW");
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
				return(int)FieldGetI("PARTVERT");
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
				return(bool)FieldGetL("BESTMARK");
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
				return(string)FieldGetC("COMMVRD");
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
				return(bool)FieldGetL("ETADDVEILC");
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
				return(bool)FieldGetL("WSVERDHAND");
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
				return(bool)FieldGetL("WSMYOMS");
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
				return(bool)FieldGetL("WSMYPRIJS");
			}
			set
			{
				FieldPut("WSMYPRIJS", value);
			}
		}

		public bool WSMYPRIJSFOREVER
		{
			get
			{
				return(bool)FieldGetL("WSMYPRIJSFOREVER");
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
				return(bool)FieldGetL("WSINCVE");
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
				return(bool)FieldGetL("WSSCNCODIN");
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
				return(bool)FieldGetL("GEENPICK");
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
				return(bool)FieldGetL("WSXMLCONF");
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
				return(bool)FieldGetL("WSRESERVAT");
			}
			set
			{
				FieldPut("WSRESERVAT", value);
			}
		}

		public int ORDBBEPAAL
		{
			get
			{
				return(int)FieldGetI("ORDBBEPAAL");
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
				return(bool)FieldGetL("FORMA");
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
				return(bool)FieldGetL("BESTPRGRP");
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
				return(bool)FieldGetL("WSBINKFORM");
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
				return(bool)FieldGetL("ARTGRPISTF");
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
				return(bool)FieldGetL("ETREADMARK");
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
				return(bool)FieldGetL("WSINKFORM");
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
				return(string)FieldGetC("WSDEBPRCON");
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
				return(string)FieldGetC("WSINVOICID");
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
				return(bool)FieldGetL("WSWIJZIG");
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
				return(bool)FieldGetL("NOWSPRCO1");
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
				return(bool)FieldGetL("WSARTGRPVE");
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
				return(bool)FieldGetL("ETKOLCONV");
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
				return(bool)FieldGetL("MAXANDBEST");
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
				return(bool)FieldGetL("FLORAMONDO");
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
				return(string)FieldGetC("AANVINKVAL");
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
				return(bool)FieldGetL("ETHELESTAF");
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
				return(string)FieldGetC("INCLPRSDEB");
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
				return(bool)FieldGetL("INKHIST");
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
				return(string)FieldGetC("VEILCODART");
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
				return(bool)FieldGetL("ETTRANSLAT");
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
				return(bool)FieldGetL("ET7L11INHB");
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
				return(bool)FieldGetL("DVNOBINNEN");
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
				return(int)FieldGetI("GS1DTMTYPE");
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
				return(bool)FieldGetL("MINAFBESTP");
			}
			set
			{
				FieldPut("MINAFBESTP", value);
			}
		}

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
				return(bool)FieldGetL("HPDETDL");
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
				return(bool)FieldGetL("WSNEWPART");
			}
			set
			{
				FieldPut("WSNEWPART", value);
			}
		}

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
				return(int)FieldGetI("AVERKSTAF");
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
				return(int)FieldGetI("EXPORTTYPE");
			}
			set
			{
				FieldPut("EXPORTTYPE", value);
			}
		}

		public string FTPHOST
		{
			get
			{
				return(string)FieldGetC("FTPHOST");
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
				return(string)FieldGetC("FTPUSER");
			}
			set
			{
				FieldPut("FTPUSER", value);
			}
		}

		public string FTPPASS
		{
			get
			{
				return(string)FieldGetC("FTPPASS");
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
				return(bool)FieldGetL("VERDNOFACT");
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
				return(bool)FieldGetL("NOCOPYLINK");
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
				return(bool)FieldGetL("BARCTOEFAC");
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
				return(bool)FieldGetL("WSHPARTDAT");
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
				return(bool)FieldGetL("WSLOCTKMST");
			}
			set
			{
				FieldPut("WSLOCTKMST", value);
			}
		}

		public string WSLEVOPM
		{
			get
			{
				return(string)FieldGetMemo("WSLEVOPM");
			}
			set
			{
				FieldPut("WSLEVOPM", value);
			}
		}

		public int KLEUR
		{
			get
			{
				return(int)FieldGetI("KLEUR");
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
				return(bool)FieldGetL("SCANEXPART");
			}
			set
			{
				FieldPut("SCANEXPART", value);
			}
		}

		public string LEVERMARK
		{
			get
			{
				return(string)FieldGetC("LEVERMARK");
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
				return(bool)FieldGetL("LEESEXARTNR");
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
				return(bool)FieldGetL("EXDEBEIND");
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
				return(bool)FieldGetL("TAKESERVCOD");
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
				return(int)FieldGetI("FTXCOITYPE");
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
				return(int)FieldGetI("ORDSYSDEB");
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
				return(bool)FieldGetL("INKFORMSTF");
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
				return(string)FieldGetC("FINUNIT");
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
				return(short)FieldGetSI("WSVOLVIA");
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
				return(bool)FieldGetL("SENDUSERID");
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
				return(bool)FieldGetL("MAILWEBCL");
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
				return(bool)FieldGetL("FLASYNC");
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
				return(bool)FieldGetL("ARTFILBEST");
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
				return(bool)FieldGetL("PARTIJSCAN");
			}
			set
			{
				FieldPut("PARTIJSCAN", value);
			}
		}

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
				return(int)FieldGetI("WSINKFTYPE");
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
				return(bool)FieldGetL("DEFARTPRYS");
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
				return(bool)FieldGetL("DESADVVERD");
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
				return(bool)FieldGetL("WSORDVNDG");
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
				return(bool)FieldGetL("WSXRDONLY");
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
				return(bool)FieldGetL("WSDELHPART");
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
				return(bool)FieldGetL("AANVFORM");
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
				return(bool)FieldGetL("WSKVVRGPRS");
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
				return(bool)FieldGetL("EDILEVDTM2");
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
				return(int)FieldGetI("INHOPSKEY");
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
				return(bool)FieldGetL("FOTODWNPIC");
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
				return(int)FieldGetI("ETPRICETYP");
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
				return(bool)FieldGetL("NIETSMNVGN");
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
				return(bool)FieldGetL("BVMAGZEND");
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
				return(bool)FieldGetL("WSEIGENCEL");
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
				return(string)FieldGetC("SOFTLEV");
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
				return(int)FieldGetI("ETEINDTYPE");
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
				return(string)FieldGetC("VERZBESLAY");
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
				return(bool)FieldGetL("WSXVINK");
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
				return(bool)FieldGetL("ET7EKSPACE");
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
				return(bool)FieldGetL("NOINVOER");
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
				return(bool)FieldGetL("USEKWEKEAN");
			}
			set
			{
				FieldPut("USEKWEKEAN", value);
			}
		}

		/// <summary>
		/// Time field read through FieldGetT as a TimeSpan, not a date-time.
		/// </summary>
		public TimeSpan UITBESTIJD
		{
			get
			{
				return(TimeSpan)FieldGetT("UITBESTIJD");
			}
			set
			{
				FieldPut("UITBESTIJD", value);
			}
		}

		public TimeSpan LEVERTIJD
		{
			get
			{
				return(TimeSpan)FieldGetT("LEVERTIJD");
			}
			set
			{
				FieldPut("LEVERTIJD", value);
			}
		}

		public string AFLEVLOC
		{
			get
			{
				return(string)FieldGetC("AFLEVLOC");
			}
			set
			{
				FieldPut("AFLEVLOC", value);
			}
		}

		public TimeSpan TRANSPTIJD
		{
			get
			{
				return(TimeSpan)FieldGetT("TRANSPTIJD");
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
				return(bool)FieldGetL("LEVVOLGDAG");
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
				return(string)FieldGetC("AFLLOCVEIL");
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
				return(bool)FieldGetL("SENDHUBCOD");
			}
			set
			{
				FieldPut("SENDHUBCOD", value);
			}
		}

		public bool AUTOPRINT
		{
			get
			{
				return(bool)FieldGetL("AUTOPRINT");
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
				return(string)FieldGetC("AUTOLAYOUT");
			}
			set
			{
				FieldPut("AUTOLAYOUT", value);
			}
		}

		public bool NOCOPYLIN2
		{
			get
			{
				return(bool)FieldGetL("NOCOPYLIN2");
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
				return(bool)FieldGetL("WSEXOPMVUL");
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
				return(string)FieldGetC("AUTOPRNTR");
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
				return(string)FieldGetC("BETCONDID");
			}
			set
			{
				FieldPut("BETCONDID", value);
			}
		}

		public short HAVVERTID
		{
			get
			{
				return(short)FieldGetSI("HAVVERTID");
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
				return(short)FieldGetSI("HAVAANKID");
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
				return(bool)FieldGetL("AANVINKRO");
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
				return(string)FieldGetC("OSYSBEST");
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
				return(bool)FieldGetL("USESORTREQ");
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
				return(short)FieldGetSI("EXPARTAFB");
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
				return(bool)FieldGetL("HELEKOLPR");
			}
			set
			{
				FieldPut("HELEKOLPR", value);
			}
		}

		public string LEVID
		{
			get
			{
				return(string)FieldGetC("LEVID");
			}
			set
			{
				FieldPut("LEVID", value);
			}
		}

		public bool MINSUP
		{
			get
			{
				return(bool)FieldGetL("MINSUP");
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
				return(bool)FieldGetL("MARKETCHECK");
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
				return(string)FieldGetC("WSFROMVAL");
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
				return(bool)FieldGetL("FSINTBARC");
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
				return(bool)FieldGetL("ARTFILTINV");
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
				return(int)FieldGetI("ETDLDTMIN");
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
				return(bool)FieldGetL("AANVWEBPRS");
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
				return(bool)FieldGetL("AVWEBNOPRS");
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
				return(bool)FieldGetL("WSCODE64");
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
				return(bool)FieldGetL("WSARTVE");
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
				return(short)FieldGetSI("FSBARCSGM");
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
				return(bool)FieldGetL("INHKOLVE");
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
				return(bool)FieldGetL("WSHIDENAAM");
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
				return(bool)FieldGetL("XMLOPSLAAN");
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
				return(short)FieldGetSI("ETPRODGRP");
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
				return(bool)FieldGetL("BACVSSEND");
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
				return(bool)FieldGetL("WSREADOPM");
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
				return(bool)FieldGetL("ETPGVERTON");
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
				return(bool)FieldGetL("LATPARTDAT");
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
				return(bool)FieldGetL("KALEPRVERK");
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
				return(bool)FieldGetL("ARTFILTEXT");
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
				return(bool)FieldGetL("PARTIJOPH");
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
				return(bool)FieldGetL("HSTKOLFUST");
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
				return(bool)FieldGetL("XMLKOPEN");
			}
			set
			{
				FieldPut("XMLKOPEN", value);
			}
		}

		public DateTime KPLOGDATE
		{
			get
			{
				return(DateTime)FieldGetTS("KPLOGDATE");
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
				return(bool)FieldGetL("FACTFLIP");
			}
			set
			{
				FieldPut("FACTFLIP", value);
			}
		}

		public string CONNECKWEK
		{
			get
			{
				return(string)FieldGetC("CONNECKWEK");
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
				return(bool)FieldGetL("GS1OBIART6");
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
				return(string)FieldGetC("SJABLOON");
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
				return(bool)FieldGetL("WSPRSGRPSERV");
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
				return(string)FieldGetC("WSPREINKST");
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
				return(int)FieldGetI("WSANNMINTN");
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
				return(bool)FieldGetL("BESAUTOACC");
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
				return(int)FieldGetI("BESAUTOKEY");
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
				return(short)FieldGetSI("WSDELIVLOC");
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
				return(bool)FieldGetL("WSVERKPIN");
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
				return(bool)FieldGetL("WSFXCHECK");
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
				return(bool)FieldGetL("WSEDDTRTYD");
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
				return(bool)FieldGetL("WSNONEWART");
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
				return(bool)FieldGetL("INKVERKIMP");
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
				return(int)FieldGetI("AVKPRSSTAF");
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
				return(string)FieldGetC("RETRLOCEAN");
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
				return(short)FieldGetSI("ETVOLVIA");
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
				return(string)FieldGetC("XVINKSTPPN");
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
				return(bool)FieldGetL("EXFOTOLEV");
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
				return(bool)FieldGetL("HOOFDEIND");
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
				return(bool)FieldGetL("AFVIADEB");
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
				return(bool)FieldGetL("WSDELIVDT");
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
				return(string)FieldGetC("BESTCOD");
			}
			set
			{
				FieldPut("BESTCOD", value);
			}
		}

		public string WSIMPDIR
		{
			get
			{
				return(string)FieldGetMemo("WSIMPDIR");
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
				return(bool)FieldGetL("WSWEBDELIV");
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
				return(int)FieldGetI("ALTSCHEMA");
			}
			set
			{
				FieldPut("ALTSCHEMA", value);
			}
		}

		public TimeSpan AUTOPRTIJD
		{
			get
			{
				return(TimeSpan)FieldGetT("AUTOPRTIJD");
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
				return(string)FieldGetC("ACCBESTZPL");
			}
			set
			{
				FieldPut("ACCBESTZPL", value);
			}
		}

		public int WSENDDATE
		{
			get
			{
				return(int)FieldGetI("WSENDDATE");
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
				return(bool)FieldGetL("WSBSTAFLTD");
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
				return(bool)FieldGetL("WSMAXDAG");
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
				return(bool)FieldGetL("DELKLNRTOD");
			}
			set
			{
				FieldPut("DELKLNRTOD", value);
			}
		}

		public string AUTHSITE
		{
			get
			{
				return(string)FieldGetMemo("AUTHSITE");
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
				return(string)FieldGetC("BASEPATH");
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
				return(string)FieldGetC("APIPICPATH");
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
				return(string)FieldGetC("APIID");
			}
			set
			{
				FieldPut("APIID", value);
			}
		}

		public string APISECRET
		{
			get
			{
				return(string)FieldGetC("APISECRET");
			}
			set
			{
				FieldPut("APISECRET", value);
			}
		}

		public string APIBEARER
		{
			get
			{
				return(string)FieldGetMemo("APIBEARER");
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
				return(string)FieldGetMemo("APIREFRESH");
			}
			set
			{
				FieldPut("APIREFRESH", value);
			}
		}

		public string APIKEY
		{
			get
			{
				return(string)FieldGetC("APIKEY");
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
				return(bool)FieldGetL("PLAATALSVE");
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
				return(bool)FieldGetL("DKIPVDEBNR");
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
				return(string)FieldGetC("DEFWAREHOUSE");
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
				return(bool)FieldGetL("LEESKKEN");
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
				return(string)FieldGetC("INKFACT");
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
				return(string)FieldGetC("FINCODE");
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
				return(bool)FieldGetL("APBNOTBINM");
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
				return(bool)FieldGetL("VERDPRSVAL");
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
				return(string)FieldGetC("BESTPRLAY");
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
				return(string)FieldGetC("BESTXPRLAY");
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
				return(string)FieldGetC("CERTCODE");
			}
			set
			{
				FieldPut("CERTCODE", value);
			}
		}

		public bool UpdateInkoopPrijsFormuleVolumeKolo
		{
			get
			{
				return(bool)FieldGetL("UpdateInkoopPrijsFormuleVolumeKolo");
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
				return(bool)FieldGetL("UpdateInkoopPrijsFormuleInhoudFust");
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
				return(bool)FieldGetL("PartijenNietVerwijderenBijInlezenNieuwAanbod");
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
				return(bool)FieldGetL("UpdateInkoopPrijsFormuleKalePrijs");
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
				return(bool)FieldGetL("InkoopPrijsFormuleUpdateInkoopPrijs");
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
				return(bool)FieldGetL("RetailPrijsWijzigingSturen");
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
				return(bool)FieldGetL("VbnNummerOpslaanAlsVeilingArtikelnummer");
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
				return(bool)FieldGetL("PartijUniekeIDMetShipmentNo");
			}
			set
			{
				FieldPut("PartijUniekeIDMetShipmentNo", value);
			}
		}

		public string REGIOGLN
		{
			get
			{
				return(string)FieldGetC("REGIOGLN");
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
				return(string)FieldGetC("AFLEVGLN");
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
				return(bool)FieldGetL("FloricastPartijenTonen");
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
				return(bool)FieldGetL("WSEERSTEWEBDELIV");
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
				return(bool)FieldGetL("LeverancierUitsluitenCommissieFactuur");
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
				return(string)FieldGetC("WebServiceDefaultFustCode");
			}
			set
			{
				FieldPut("WebServiceDefaultFustCode", value);
			}
		}

		/// <summary>
		/// Sequence counter written through a double cast, like every long field here; values above
		/// 2^53 lose their low digits.
		/// </summary>
		public long SalesOrderSequenceNummer
		{
			get
			{
				return(long)FieldGetLI("SalesOrderSequenceNummer");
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
				return(bool)FieldGetL("MaakKwekerFoto");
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
				return(bool)FieldGetL("InhoudBosAlsInhoudKolli");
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
				return(bool)FieldGetL("VerdelingenNietVersturenWelMarkeren");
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
				return(bool)FieldGetL("MinAfnameVullenMetFust");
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
				return(bool)FieldGetL("WSFUSTCODEALTIJD");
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
				return(bool)FieldGetL("WebServiceSaleCategoriesOvernemen");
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
				return(bool)FieldGetL("WebServiceMinimaleAfnameOvernemen");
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
				return(string)FieldGetC("WebServiceMinimaleAfnamePrijsConfigDebnr");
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
				return(bool)FieldGetL("WebServiceMinimaleAfname2Overnemen");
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
				return(string)FieldGetC("WebServiceMinimaleAfname2PrijsConfigDebnr");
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
				return(int)FieldGetI("InkoopFactuurParserType");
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
				return(bool)FieldGetL("WebserviceKlantBarcodeVersturen");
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
				return(bool)FieldGetL("WebserviceVerkoopEenheidViaArtikel");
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
				return(short)FieldGetSI("VoorraadPartijDatumNaDoorboeken");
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
				return(bool)FieldGetL("EndUserPartyNameMeesturen");
			}
			set
			{
				FieldPut("EndUserPartyNameMeesturen", value);
			}
		}

		/// <summary>
		/// Marketplace sequence counter. The double cast on write keeps it exact only up to 2^53,
		/// so a stored value can differ from the one set if it is larger than that.
		/// </summary>
		public long FloridaySupplyLineSequence
		{
			get
			{
				return(long)FieldGetLI("FloridaySupplyLineSequence");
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
				return(long)FieldGetLI("FloridayTradeItemSequence");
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
				return(long)FieldGetLI("FloridayFulfillmentInboundSequence");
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
				return(string)FieldGetC("WSURLFOTO");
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
				return(bool)FieldGetL("LeverancierOpzoekenViaKwekerEan");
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
				return(short)FieldGetSI("EtradeArtikelgroepOvernemen");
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
				return(bool)FieldGetL("EtradeKenmerkUitSorteringSFT");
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
				return(bool)FieldGetL("FloridaySavePacking");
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
				return(bool)FieldGetL("BoxAantalUitBarcode");
			}
			set
			{
				FieldPut("BoxAantalUitBarcode", value);
			}
		}

		public short FloridayTradePeriodMin
		{
			get
			{
				return(short)FieldGetSI("FloridayTradePeriodMin");
			}
			set
			{
				FieldPut("FloridayTradePeriodMin", value);
			}
		}

		public short FloridayTradePeriodMax
		{
			get
			{
				return(short)FieldGetSI("FloridayTradePeriodMax");
			}
			set
			{
				FieldPut("FloridayTradePeriodMax", value);
			}
		}

		/// <summary>
		/// Written as a double like the other long fields; the 2^53 exactness limit applies.
		/// </summary>
		public long XCodesPerID
		{
			get
			{
				return(long)FieldGetLI("XCodesPerID");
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
				return(string)FieldGetC("FloridayPrefixOrdernummer");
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
				return(long)FieldGetLI("FloridayDeliveryOrderSequence");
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
				return(int)FieldGetI("WebserviceArtikelGroepCodeType");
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
				return(int)FieldGetI("WSPelvirelArtikelCodeType");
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
				return(int)FieldGetI("WSPelvirelArtikelGroepOvernemen");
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
				return(string)FieldGetC("WSTemplateArtikelGroepCode");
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
				return(bool)FieldGetL("ProductgroepLocatieGebruiken");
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
				return(string)FieldGetC("AfwijsEmail");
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
				return(bool)FieldGetL("IncVeViaUnitcode");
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
				return(int)FieldGetI("ETradeDistributieBarcodeType");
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
				return(bool)FieldGetL("InkoopPrijsFormuleUpdateNietVerkoopPijs");
			}
			set
			{
				FieldPut("InkoopPrijsFormuleUpdateNietVerkoopPijs", value);
			}
		}

		public short InkoopPijsForuleStartPrijs
		{
			get
			{
				return(short)FieldGetSI("InkoopPijsForuleStartPrijs");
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
				return(bool)FieldGetL("WebserviceGebrKolliOverKalePrijs");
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
				return(bool)FieldGetL("WebserviceDefaultXKenmerkenOvernemen");
			}
			set
			{
				FieldPut("WebserviceDefaultXKenmerkenOvernemen", value);
			}
		}

		public int WSVolledigAanbodTijdenKey
		{
			get
			{
				return(int)FieldGetI("WSVolledigAanbodTijdenKey");
			}
			set
			{
				FieldPut("WSVolledigAanbodTijdenKey", value);
			}
		}

		public DateTime WSLaatsteVolledigAanbodOphaalActie
		{
			get
			{
				return(DateTime)FieldGetTS("WSLaatsteVolledigAanbodOphaalActie");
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
				return(bool)FieldGetL("WebserviceInlezenSplitsCodes");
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
				return(int)FieldGetI("OpeningstijdenBestellijstTijdenKey");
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
				return(bool)FieldGetL("WebserviceWebdelivSturenMiddelOrderDatum");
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
				return(bool)FieldGetL("WebservicePartijDebVulDefaultPrijsMitsLeeg");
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
				return(bool)FieldGetL("WebserviceUpdateBestelpartij");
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
				return(bool)FieldGetL("CultureCodesCorrigerenVoorInlezen");
			}
			set
			{
				FieldPut("CultureCodesCorrigerenVoorInlezen", value);
			}
		}

		public int LogistiekWebserviceID
		{
			get
			{
				return(int)FieldGetI("LogistiekWebserviceID");
			}
			set
			{
				FieldPut("LogistiekWebserviceID", value);
			}
		}

		public string LogistiekWebserviceAuthenticationToken
		{
			get
			{
				return(string)FieldGetC("LogistiekWebserviceAuthenticationToken");
			}
			set
			{
				FieldPut("LogistiekWebserviceAuthenticationToken", value);
			}
		}

		public int OriginAirportID
		{
			get
			{
				return(int)FieldGetI("OriginAirportID");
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
				return(string)FieldGetC("FarmCode");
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
				return(string)FieldGetC("LogistiekWebserviceURL");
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
				return(bool)FieldGetL("AccorderenInkoopPrijsFormuleUpdateVerkoopPrijs");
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
				return(string)FieldGetC("VERKOOPNR");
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
				return(bool)FieldGetL("WSGewijzigdeVENietOverschrijven");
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
				return(bool)FieldGetL("WebserviceVerkoopEenheidHalveInhKolliL11");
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
				return(string)FieldGetC("DefaultLandVanHerkomst");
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
				return(int)FieldGetI("StartEindDatumType");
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
				return(bool)FieldGetL("WSKoppelingsBeheerder");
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
				return(string)FieldGetC("BestelTotaalKostPrijsPrijsConfigDebNr");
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
				return(long)FieldGetLI("FloridayBatchSequence");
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
				return(string)FieldGetC("FloridayVerschilDebiteur");
			}
			set
			{
				FieldPut("FloridayVerschilDebiteur", value);
			}
		}

		public long DocumentTypeId
		{
			get
			{
				return(long)FieldGetLI("DocumentTypeId");
			}
			set
			{
				FieldPut("DocumentTypeId", (double)value);
			}
		}

		public short GoederenStatus
		{
			get
			{
				return(short)FieldGetSI("GoederenStatus");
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
				return(bool)FieldGetL("WebserviceKwekerArtnrOvernemen");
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
				return(long)FieldGetLI("FloridayKoperSelectedTradeItemMaxSequence");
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
				return(short)FieldGetSI("ZPLAccorderenBestelingBevestigen");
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
				return(short)FieldGetSI("ZPLAccorderenWachtOpFactuur");
			}
			set
			{
				FieldPut("ZPLAccorderenWachtOpFactuur", value);
			}
		}

		public short VrdKoppelingMisluktCounter
		{
			get
			{
				return(short)FieldGetSI("VrdKoppelingMisluktCounter");
			}
			set
			{
				FieldPut("VrdKoppelingMisluktCounter", value);
			}
		}

		public short MaxAantalMislukkingen
		{
			get
			{
				return(short)FieldGetSI("MaxAantalMislukkingen");
			}
			set
			{
				FieldPut("MaxAantalMislukkingen", value);
			}
		}

		public string LOCGLN
		{
			get
			{
				return(string)FieldGetC("LOCGLN");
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
				return(short)FieldGetSI("WebserviceHubCodeZenden");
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
				return(short)FieldGetSI("PickorderBarcodeType");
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
				return(string)FieldGetC("StandaardPartijMarkering");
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
				return(bool)FieldGetL("InkPrijsFormuleBijSelectieAlsAssortiment");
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
				return(string)FieldGetC("BoxVerdeelStickerSort");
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
				return(bool)FieldGetL("WsKentekenSturen");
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
				return(string)FieldGetC("BestelBasisPrijsPrijsConfigDebNr");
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
				return(bool)FieldGetL("BestellijstInkPrijsWijzigUpdateBestelPrijs");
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
				return(string)FieldGetC("WebserviceVolumeDrager");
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
				return(int)FieldGetI("BoxBarcodeAantalFallBackType");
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
				return(string)FieldGetC("BtwNummer");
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
				return(bool)FieldGetL("WebserviceVoorraadAantalMinOngeprintePickorders");
			}
			set
			{
				FieldPut("WebserviceVoorraadAantalMinOngeprintePickorders", value);
			}
		}

		public string WSVerkoopEenheidVolgorde
		{
			get
			{
				return(string)FieldGetMemo("WSVerkoopEenheidVolgorde");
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
				return(bool)FieldGetL("BESTELOMSCHRIJVING");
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
				return(string)FieldGetC("XlsLayout");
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
				return(bool)FieldGetL("AccordeerVerzendXls");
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
				return(string)FieldGetC("StandaardTransporteur");
			}
			set
			{
				FieldPut("StandaardTransporteur", value);
			}
		}

		public long StandaardLeverlocatie
		{
			get
			{
				return(long)FieldGetLI("StandaardLeverlocatie");
			}
			set
			{
				FieldPut("StandaardLeverlocatie", (double)value);
			}
		}

		public int StandaardLeverwijze
		{
			get
			{
				return(int)FieldGetI("StandaardLeverwijze");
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
				return(string)FieldGetC("PaklijstMailOnderwerp");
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
				return(bool)FieldGetL("BoxVpartBinnenPrintN");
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
				return(bool)FieldGetL("NieuwePartijScancodeViaVpartij");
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
				return(bool)FieldGetL("SyncInkPrijs1");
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
				return(bool)FieldGetL("WebserviceLeverancierVeilingInPartij");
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
				return(int)FieldGetI("ETradeLeverDagBepaling");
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
				return(string)FieldGetC("ArtnrsVoorCloneBijImport");
			}
			set
			{
				FieldPut("ArtnrsVoorCloneBijImport", value);
			}
		}

		public short ArtikelAanmaakmethode
		{
			get
			{
				return(short)FieldGetSI("ArtikelAanmaakmethode");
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
				return(string)FieldGetC("AccorderenBestellingenSupportedLayouts");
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
				return(string)FieldGetC("AccorderenBestellingenPDFLayout");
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
				return(string)FieldGetC("StandaardLadgingDrager");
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
				return(long)FieldGetLI("FloridayServiceOrganizationMaxSequence");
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
				return(short)FieldGetSI("ActuelePartijenMaxDagenVoorEtOrdDat");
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
				return(int)FieldGetI("GenericExcelEmailSettingsID");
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
				return(bool)FieldGetL("AANVKARPUBLICATIEAPARTEPARTIJPERREGEL");
			}
			set
			{
				FieldPut("AANVKARPUBLICATIEAPARTEPARTIJPERREGEL", value);
			}
		}

		public TimeSpan TijdVoorOvernemenVolgendeWerkdag
		{
			get
			{
				return(TimeSpan)FieldGetT("TijdVoorOvernemenVolgendeWerkdag");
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
				return(bool)FieldGetL("FloridaySupplierPrijsGroepen");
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
				return(bool)FieldGetL("EstDelDatTransporttijdAftrekken");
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
				return(bool)FieldGetL("WSDagenSchemaGebruikenVoorWSBESTOD");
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
				return(int)FieldGetI("ArtikelGroepOpslagDebGroep");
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
				return(int)FieldGetI("WSEmailSettingsID");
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
				return(long)FieldGetLI("FloridayCustomSyncSupplySequence");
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
				return(bool)FieldGetL("TransactieKostenBerekenen");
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
				return(bool)FieldGetL("FloridayFactuurPerAfleverGLNLoc");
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
				return(string)FieldGetC("FloridayProductSrtBloemVoorcod");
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
				return(string)FieldGetC("FloridayProductSrtPlantVoorcod");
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
				return(string)FieldGetC("FloridayProductSrtTuinplantVoorcod");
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
				return(string)FieldGetC("FloridayProductSrtDecoratieVoorcod");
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
				return(int)FieldGetI("WebserviceExternePrijsgroep");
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
				return(bool)FieldGetL("FloridayInhKarAlsPartijVolume");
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
				return(string)FieldGetC("WebserviceCustomerID");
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
				return(bool)FieldGetL("FloridayXVinkAanLegeEstDelDat");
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
				return(bool)FieldGetL("FotoDownAanmakenBijKoop");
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
				return(bool)FieldGetL("BestellijstKoppelingKleurCodeOverslaan");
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
				return(bool)FieldGetL("KwekerEANVoorraadPartijenUpdaten");
			}
			set
			{
				FieldPut("KwekerEANVoorraadPartijenUpdaten", value);
			}
		}

		public string BestelAccorderenKwekerStatussen
		{
			get
			{
				return(string)FieldGetMemo("BestelAccorderenKwekerStatussen");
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
				return(bool)FieldGetL("KoopValidatieViaEstDelDat");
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
				return(bool)FieldGetL("BestellijstKoppelingKwekArtNrOverslaan");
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
				return(string)FieldGetC("UnosofBillCustomer");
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
				return(string)FieldGetC("UnosofShipCustomer");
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
				return(string)FieldGetC("UnosofCargoagency");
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
				return(string)FieldGetC("UnosofApiKey");
			}
			set
			{
				FieldPut("UnosofApiKey", value);
			}
		}

		public long FloridaySupplyLineVersion
		{
			get
			{
				return(long)FieldGetLI("FloridaySupplyLineVersion");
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
				return(string)FieldGetC("VerdelingVerplaatsenNaarVoorraad");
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
				return(bool)FieldGetL("FloridayCatalogusPrijzen");
			}
			set
			{
				FieldPut("FloridayCatalogusPrijzen", value);
			}
		}

		public long FloridaySelectedTradeItemVersion
		{
			get
			{
				return(long)FieldGetLI("FloridaySelectedTradeItemVersion");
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
				return(long)FieldGetLI("FloridayTradeItemVersion");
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
				return(bool)FieldGetL("WSBestellingenInPeriode");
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
				return(string)FieldGetC("FloridayConnectLeverancier");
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
				return(string)FieldGetC("FloridayConnectPackingOrganizationGLN");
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
				return(string)FieldGetC("TaalCode");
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
				return(string)FieldGetC("FloridayConnectBestellijstCode");
			}
			set
			{
				FieldPut("FloridayConnectBestellijstCode", value);
			}
		}

		public long FloridayConnectBestelPartijTemplate
		{
			get
			{
				return(long)FieldGetLI("FloridayConnectBestelPartijTemplate");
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
				return(string)FieldGetC("PdfLayout");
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
				return(bool)FieldGetL("AccordeerVerzendPdf");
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
				return(bool)FieldGetL("FloridayPartijPerPackingConfiguration");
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
				return(bool)FieldGetL("FustConversieHanteren");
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
				return(bool)FieldGetL("StaffelAantalUnitHanterenVoorKoop");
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
				return(bool)FieldGetL("WSAlsKwekerOnbekendNaarTussenVoorraad");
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
				return(bool)FieldGetL("UitsluitenFloriShieldWebserviceMeldingen");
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
				return(bool)FieldGetL("UitsluitenDouaneIndelen");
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
				return(bool)FieldGetL("FloridayAanvoerbrievenInlezen");
			}
			set
			{
				FieldPut("FloridayAanvoerbrievenInlezen", value);
			}
		}

		public long FloridayShippingNoticeSequence
		{
			get
			{
				return(long)FieldGetLI("FloridayShippingNoticeSequence");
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
				return(bool)FieldGetL("FloridayKwekerCodeOvernemen");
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
				return(bool)FieldGetL("PelvirelSendUserId");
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
				return(bool)FieldGetL("FlorecomFloridayAddOrderId");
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
				return(bool)FieldGetL("SkipSentOrders");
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
				return(bool)FieldGetL("VerschepingenGebruiken");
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
				return(bool)FieldGetL("DebiteurOpBasisVanEanEnGlnCode");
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
				return(bool)FieldGetL("ReverseImportOrder");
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
				return(string)FieldGetC("GrowerEan");
			}
			set
			{
				FieldPut("GrowerEan", value);
			}
		}

		public string BBBestelPartijZoekOverride
		{
			get
			{
				return(string)FieldGetMemo("BBBestelPartijZoekOverride");
			}
			set
			{
				FieldPut("BBBestelPartijZoekOverride", value);
			}
		}

		public string FSProxyBestelPartijKenmerkenOverride
		{
			get
			{
				return(string)FieldGetMemo("FSProxyBestelPartijKenmerkenOverride");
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
				return(int)FieldGetI("PrintPrijsStickerOvernemenVia");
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
				return(int)FieldGetI("DefaultPrintPrijsStickerStatus");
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
				return(bool)FieldGetL("PartijLocatieSturen");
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
				return(bool)FieldGetL("CheckValidCertificate");
			}
			set
			{
				FieldPut("CheckValidCertificate", value);
			}
		}

		public short AccordeerStatus
		{
			get
			{
				return(short)FieldGetSI("AccordeerStatus");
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
				return(bool)FieldGetL("ScanCodeHanterenAlsCbsCode");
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
				return(string)FieldGetC("DefaultVeilArtikel");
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
				return(bool)FieldGetL("BestellingAccorderenPrintSubLevKolDBF");
			}
			set
			{
				FieldPut("BestellingAccorderenPrintSubLevKolDBF", value);
			}
		}

		public int KeuringBloemenDagenGeldig
		{
			get
			{
				return(int)FieldGetI("KeuringBloemenDagenGeldig");
			}
			set
			{
				FieldPut("KeuringBloemenDagenGeldig", value);
			}
		}

		public int KeuringPlantenDagenGeldig
		{
			get
			{
				return(int)FieldGetI("KeuringPlantenDagenGeldig");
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
				return(bool)FieldGetL("SVinkUitBijVerwijderdePartijen");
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
				return(long)FieldGetLI("FloridaySalesOrderSequence");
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
				return(long)FieldGetLI("FloridaySalesOrderCorrectionRequestSequence");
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
				return(long)FieldGetLI("FloridaySubCustomerSalesOrderSequence");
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
				return(bool)FieldGetL("FloridaySalesOrdersInlezen");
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
				return(long)FieldGetLI("FloridayShippingNoticeVersion");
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
				return(int)FieldGetI("LogistiekeWebserviceBarcodeType");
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
				return(bool)FieldGetL("LogistiekeWebserviceDoosPerVolume");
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
				return(long)FieldGetLI("FloridaySalesOrderVersion");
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
				return(string)FieldGetC("FloridaySalesOrdersVerdelenNaar");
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
				return(bool)FieldGetL("FloridayInlezenGTIN");
			}
			set
			{
				FieldPut("FloridayInlezenGTIN", value);
			}
		}

		public int WSLastAutoIncVerpakkingen
		{
			get
			{
				return(int)FieldGetI("WSLastAutoIncVerpakkingen");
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
				return(int)FieldGetI("WSLastAutoIncDoosInh");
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
				return(bool)FieldGetL("FloridayInlezenUpdateEtDelDat");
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
				return(bool)FieldGetL("FloridayUpdateMinAfnamePrijs2BijPrijsUpdateBestaandePartij");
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
				return(string)FieldGetC("LogistiekeWebserviceBarcodePreFix");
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
				return(bool)FieldGetL("BestellijstKalePrijsWijzigUpdateBestelInkPrijs");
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
				return(bool)FieldGetL("OverslaanBarcodeUitDesAdv");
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
				return(bool)FieldGetL("PrijsGroepenNaarValuta");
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
				return(bool)FieldGetL("WSLeverancierAlsDefaultKweker");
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
				return(bool)FieldGetL("FloridayMultiFustPackingConfigurations");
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
				return(bool)FieldGetL("WSBestellingOpServerVerwerkenViaVoorraadCtrlB");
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
				return(string)FieldGetC("WSBestelKoppelingAPIURL");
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
				return(bool)FieldGetL("IgnoreZeroPriceOnImport");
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
				return(bool)FieldGetL("FloridayCustomerSpecificPartijen");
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
				return(bool)FieldGetL("FloridayDownloadFulfilmentOrder");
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
				return(bool)FieldGetL("CopyTranslationsFromArticle");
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
				return(bool)FieldGetL("WebserviceGeenFactuurRegelsAanmaken");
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
				return(bool)FieldGetL("FSProxyBestelPartijFinderDisableDefault");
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
				return(bool)FieldGetL("FloridaySupplierSyncTables");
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
				return(string)FieldGetC("WebserviceBestellijstCode");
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
				return(string)FieldGetC("WebserviceReserveBestellijstCode");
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
				return(bool)FieldGetL("BestelPartijScanCodeOvernemen");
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
				return(bool)FieldGetL("FloridayUpdateTradeItem");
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
				return(bool)FieldGetL("FloridayUpdateTradeItemPhoto");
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
				return(int)FieldGetI("LogistiekeWebserviceProductDescription");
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
				return(int)FieldGetI("LogistiekeWebserviceEstimatedDate");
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
				return(bool)FieldGetL("WebserviceGeenBandUitgangPrefixSturen");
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
				return(bool)FieldGetL("FloridaySetAsConnect");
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
				return(long)FieldGetLI("FloridayCustomSyncWarehouseSequence");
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
				return(bool)FieldGetL("FloridayGetMinimalQuantity");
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
				return(bool)FieldGetL("FloridayMinimumQuantityBasedOnSalesUnit");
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
				return(bool)FieldGetL("FloridayUseGrowerArticleId");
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
				return(long)FieldGetLI("FloridaySyncAdditionalServiceSequence");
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
				return(long)FieldGetLI("FloridaySyncSupplySequence");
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
				return(bool)FieldGetL("ETrade0P7InlezenLinearDimension");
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
				return(bool)FieldGetL("FloridaySupplierPostSalesOrders");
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
				return(bool)FieldGetL("FloridaySupplierOnlySendSalesOrdersForPickedOrders");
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
				return(bool)FieldGetL("FloridaySupplierReadClockSales");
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
				return(int)FieldGetI("BestellijstWebserviceKalePrijsType");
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
				return(bool)FieldGetL("FloridaySupplierProcessSalesOrdersBelowStockAmount");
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
				return(bool)FieldGetL("FloridaySupplierSalesOrderUseDeliveryDateAsOrderDate");
			}
			set
			{
				FieldPut("FloridaySupplierSalesOrderUseDeliveryDateAsOrderDate", value);
			}
		}

		public string BusinessCentralAuthToken
		{
			get
			{
				return(string)FieldGetMemo("BusinessCentralAuthToken");
			}
			set
			{
				FieldPut("BusinessCentralAuthToken", value);
			}
		}

		public DateTime BusinessCentralAuthExpiration
		{
			get
			{
				return(DateTime)FieldGetTS("BusinessCentralAuthExpiration");
			}
			set
			{
				FieldPut("BusinessCentralAuthExpiration", value);
			}
		}

		/// <summary>
		/// Guid field read through FieldGetG; the setter passes the Guid as it is.
		/// </summary>
		public Guid BusinessCentralClientId
		{
			get
			{
				return(Guid)FieldGetG("BusinessCentralClientId");
			}
			set
			{
				FieldPut("BusinessCentralClientId", value);
			}
		}

		public string BusinessCentralClientSecret
		{
			get
			{
				return(string)FieldGetC("BusinessCentralClientSecret");
			}
			set
			{
				FieldPut("BusinessCentralClientSecret", value);
			}
		}

		public short BusinessCentralEnvironment
		{
			get
			{
				return(short)FieldGetSI("BusinessCentralEnvironment");
			}
			set
			{
				FieldPut("BusinessCentralEnvironment", value);
			}
		}

		public Guid BusinessCentralCompanyId
		{
			get
			{
				return(Guid)FieldGetG("BusinessCentralCompanyId");
			}
			set
			{
				FieldPut("BusinessCentralCompanyId", value);
			}
		}

		public Guid BusinessCentralTenantId
		{
			get
			{
				return(Guid)FieldGetG("BusinessCentralTenantId");
			}
			set
			{
				FieldPut("BusinessCentralTenantId", value);
			}
		}

		public int BusinessCentralBatchSize
		{
			get
			{
				return(int)FieldGetI("BusinessCentralBatchSize");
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
				return(bool)FieldGetL("BusinessCentralFilterStockZero");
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
				return(string)FieldGetC("BusinessCentralCustomParcelEndpoint");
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
				return(long)FieldGetLI("FloridaySyncTradeItemGroupSelectionSequence");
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
				return(long)FieldGetLI("FloridaySyncTradeItemGroupSelectionTradeItemSequence");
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
				return(string)FieldGetC("PartijDoorschuivenEnkelBijVoorCod");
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
				return(int)FieldGetI("BestickeringsOptie");
			}
			set
			{
				FieldPut("BestickeringsOptie", value);
			}
		}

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
				return(bool)FieldGetL("VerdeelprijsAlsKalePrijs");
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
				return(int)FieldGetI("BestellingAccorderenMailTextId");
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
				return(string)FieldGetC("FloridaySupplierSalesOrderStockCode");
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
				return(bool)FieldGetL("Gearchiveerd");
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
				return(string)FieldGetC("ProductGroupPrefix");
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
				return(string)FieldGetC("FloridayImageDimensionParameters");
			}
			set
			{
				FieldPut("FloridayImageDimensionParameters", value);
			}
		}

		public Guid FloridayBestellijstTradeItemGroupSelectionId
		{
			get
			{
				return(Guid)FieldGetG("FloridayBestellijstTradeItemGroupSelectionId");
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
				return(bool)FieldGetL("FloridaySupplierReadTradeItems");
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
				return(string)FieldGetC("FloridaySupplierOrderlist");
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
				return(bool)FieldGetL("SkipParcelsWithNoPhoto");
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
				return(bool)FieldGetL("DontFillMinQtyIfVeEqual");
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
				return(int)FieldGetI("WSPelvirelProductGroepOvernemen");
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
				return(bool)FieldGetL("AccumulateAndMailPickorderStickers");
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
				return(bool)FieldGetL("VervangKoopBijWijzigingWebshop");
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
				return(string)FieldGetC("CheckedInParcelLocation");
			}
			set
			{
				FieldPut("CheckedInParcelLocation", value);
			}
		}

		public int WSLastAutoIncOrderreg
		{
			get
			{
				return(int)FieldGetI("WSLastAutoIncOrderreg");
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
				return(int)FieldGetI("WSLastAutoIncArtikel");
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
				return(int)FieldGetI("WSLastAutoIncArtikgrp");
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
				return(int)FieldGetI("WSLastAutoIncCel");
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
				return(int)FieldGetI("WSLastAutoIncColor");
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
				return(int)FieldGetI("WSLastAutoIncFust");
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
				return(int)FieldGetI("WSLastAutoIncSlotplaat");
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
				return(int)FieldGetI("WSLastAutoIncSCode");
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
				return(int)FieldGetI("WSLastAutoIncArticleXCode");
			}
			set
			{
				FieldPut("WSLastAutoIncArticleXCode", value);
			}
		}

		public int WSLastAutoIncKweker
		{
			get
			{
				return(int)FieldGetI("WSLastAutoIncKweker");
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
				return(bool)FieldGetL("AddToSameBoxParcel");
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
				return(long)FieldGetLI("FloridayCustomerDeliveryConditionSetSequence");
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
				return(long)FieldGetLI("FloridayCustomerOrganizationSequence");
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
				return(long)FieldGetLI("FloridayCustomerSupplierTradeSettingsSequence");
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
				return(long)FieldGetLI("FloridayCustomerPurchaseOrderRequestSequence");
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
				return(bool)FieldGetL("WSSendTrolleyStagingAreaIfHub");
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
				return(bool)FieldGetL("FloridayCustomerSalesOrdersMatchNextLeg");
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
				return(int)FieldGetI("FloridayCustomerOrderReferenceOption");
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
				return(bool)FieldGetL("FloridayCustomerSetWebshopVisibility");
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
				return(bool)FieldGetL("MoveDivisionSaveCustomerNoToParcelRemark");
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
				return(bool)FieldGetL("WSImportFust");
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
				return(string)FieldGetC("WSImportFustDraagCod");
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
				return(bool)FieldGetL("WSImportFustBepaalVol");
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
				return(bool)FieldGetL("WSImportFustIsDoos");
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
				return(bool)FieldGetL("WSImportFustGebruikExCode");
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
				return(int)FieldGetI("FloridaySupplierSupplylineTradePeriodDays");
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
				return(bool)FieldGetL("WSUseVolumeLosAsVolumeValue");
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
				return(bool)FieldGetL("FloridayCustomerShippingNoticeAsKowadi");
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
				return(string)FieldGetC("BestellingVerkoopPrijsPrijsConfigDebNr");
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
				return(string)FieldGetC("WSInkPrijs1PrijsConfigDebNr");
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
				return(string)FieldGetC("WSInkPrijsInclusiefPrijsConfigDebNr");
			}
			set
			{
				FieldPut("WSInkPrijsInclusiefPrijsConfigDebNr", value);
			}
		}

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
				return(int)FieldGetI("DefaultSorteringPrio");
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
				return(bool)FieldGetL("FloridayCustomerSalesOrdersAsEkt");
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
				return(string)FieldGetC("FloridayCustomerSalesOrdersBloemenVoorraadCode");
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
				return(string)FieldGetC("FloridayCustomerSalesOrdersPlantVoorraadCode");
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
				return(string)FieldGetC("FloridayCustomerSalesOrdersDecoVoorraadCode");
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
				return(string)FieldGetC("FloridayCustomerSalesOrdersTuinPlantVoorraadCode");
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
				return(string)FieldGetC("AfwijkendeAccorderenBestellingenPDFLayout");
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
				return(int)FieldGetI("TijdSchemaVoorPickOrderStickers");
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
				return(bool)FieldGetL("FloridayIgnoreFlowersOnImport");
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
				return(bool)FieldGetL("WSBestellijstArtnNrOverschrijven");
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
				return(bool)FieldGetL("FloridayNoCorrectionDays");
			}
			set
			{
				FieldPut("FloridayNoCorrectionDays", value);
			}
		}

		public string FloridayGeblokkeerdeBestelVertrekdagen
		{
			get
			{
				return(string)FieldGetMemo("FloridayGeblokkeerdeBestelVertrekdagen");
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
				return(bool)FieldGetL("WSTemplateArtikelGroepCopyMarkup");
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
				return(bool)FieldGetL("WSAlternativeFustCodeGebruiken");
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
				return(bool)FieldGetL("VolumeKiloBerekenen");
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
				return(bool)FieldGetL("SupplierAssignedIDAsBestelPartijNr");
			}
			set
			{
				FieldPut("SupplierAssignedIDAsBestelPartijNr", value);
			}
		}

		public int MinimumMinutesBeforeSentByAsync
		{
			get
			{
				return(int)FieldGetI("MinimumMinutesBeforeSentByAsync");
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
				return(string)FieldGetC("CertificateNumber");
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
				return(int)FieldGetI("FloridayCustomerDeliveryLocation");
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
				return(int)FieldGetI("FloridayCustomerNextLegIdentifier");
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
				return(bool)FieldGetL("ETradeEFactBarcAlsVFactBarc");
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
				return(string)FieldGetC("FloridayPriceGroupsBestCod");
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
				return(string)FieldGetC("FloridayOrderParcelMatchBestCod");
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
				return(int)FieldGetI("GebrokenKolliDoorschuifAantalOptie");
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
				return(bool)FieldGetL("EtradeReferencedDocumentONInlezen");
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
				return(bool)FieldGetL("WSUseDeliveryDaysScheduleForWSLEVDAGEN");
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
				return(int)FieldGetI("WSVisible3RetainStyle");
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
				return(bool)FieldGetL("AfwijkendeKalePrijsVullen");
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
				return(bool)FieldGetL("FloridayCustomerSalesOrderNoDubCheck");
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
				return(bool)FieldGetL("WebserviceSendClientData");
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
				return(bool)FieldGetL("WebserviceGebrokenKolliPrijsInHPartij");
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
				return(bool)FieldGetL("WebserviceWebdelivAlleenSnelsteLevermoment");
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
				return(string)FieldGetC("B2CClientId");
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
				return(string)FieldGetC("B2CClientSecret");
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
				return(string)FieldGetC("B2CFulfillmentServiceId");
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
				return(string)FieldGetC("B2CFulfillmentLocationId");
			}
			set
			{
				FieldPut("B2CFulfillmentLocationId", value);
			}
		}

		public DateTime LogisticWebserviceLoggingUntilDateTime
		{
			get
			{
				return(DateTime)FieldGetTS("LogisticWebserviceLoggingUntilDateTime");
			}
			set
			{
				FieldPut("LogisticWebserviceLoggingUntilDateTime", value);
			}
		}

        /// <summary>
        /// Each SetOrderFast_ method only selects the named index and returns the result of
        /// SetOrderFast; it does not move to any record.
        /// </summary>
        public bool SetOrderFast__version()
        {
            return this.SetOrderFast("_version");
        }

        public bool SetOrderFast_WEBSERVICE()
        {
            return this.SetOrderFast("WEBSERVICE");
        }

        public bool SetOrderFast_KWEKER()
        {
            return this.SetOrderFast("KWEKER");
        }

        public bool SetOrderFast_LEVCOD()
        {
            return this.SetOrderFast("LEVCOD");
        }

        public bool SetOrderFast_LEVKEY()
        {
            return this.SetOrderFast("LEVKEY");
        }

        public bool SetOrderFast_EKTZENDEN()
        {
            return this.SetOrderFast("EKTZENDEN");
        }

        public bool SetOrderFast_BRANCHCOD()
        {
            return this.SetOrderFast("BRANCHCOD");
        }

        public bool SetOrderFast_DEBNR()
        {
            return this.SetOrderFast("DEBNR");
        }

        public bool SetOrderFast_AANVCODE()
        {
            return this.SetOrderFast("AANVCODE");
        }

        public bool SetOrderFast_FINDEBNR()
        {
            return this.SetOrderFast("FINDEBNR");
        }

        public bool SetOrderFast_WSEAN()
        {
            return this.SetOrderFast("WSEAN");
        }

        public bool SetOrderFast_MAILKOPEN()
        {
            return this.SetOrderFast("MAILKOPEN");
        }

        public bool SetOrderFast_INVOORCOD()
        {
            return this.SetOrderFast("INVOORCOD");
        }

        public bool SetOrderFast_AUTOPRINT()
        {
            return this.SetOrderFast("AUTOPRINT");
        }

        public bool SetOrderFast_GLNCOD()
        {
            return this.SetOrderFast("GLNCOD");
        }

        public bool SetOrderFast_CONNECKWEK()
        {
            return this.SetOrderFast("CONNECKWEK");
        }

        public bool SetOrderFast_VERKOOPNR()
        {
            return this.SetOrderFast("VERKOOPNR");
        }

        /// <summary>
        /// The index is selected first because the seek that follows searches by the current order.
        /// Without it, the key would be matched against whatever index was active before.
        /// </summary>
        public bool Seek__version(long _version)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("_version");
            // The key name given here must match a field of the index selected above.
            return SeekIgnoreNullValues("_version", _version);
        }

        /// <summary>
        /// The name is optional and is passed as null when left out. The bool key alone then drives
        /// the lookup.
        /// </summary>
        public bool Seek_WEBSERVICE(bool webservice, SeekString? levnaam = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("WEBSERVICE");
            // Keys are given as name-value pairs, in index order: first webservice, then levnaam.
            return SeekIgnoreNullValues("webservice", webservice, "levnaam", levnaam);
        }

        /// <summary>
        /// The index order is kwekveil first, then kwekcod; the second key may be left null.
        /// </summary>
        public bool Seek_KWEKER(SeekString kwekveil, SeekString? kwekcod = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("KWEKER");
            return SeekIgnoreNullValues("kwekveil", kwekveil, "kwekcod", kwekcod);
        }

        public bool Seek_LEVCOD(SeekString levcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LEVCOD");
            return SeekIgnoreNullValues("levcod", levcod);
        }

        public bool Seek_LEVKEY(SeekString levkey)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("LEVKEY");
            return SeekIgnoreNullValues("levkey", levkey);
        }

        public bool Seek_EKTZENDEN(bool ektzenden)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("EKTZENDEN");
            return SeekIgnoreNullValues("ektzenden", ektzenden);
        }

        public bool Seek_BRANCHCOD(SeekString branchcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("BRANCHCOD");
            return SeekIgnoreNullValues("branchcod", branchcod);
        }

        public bool Seek_DEBNR(SeekString debnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("DEBNR");
            return SeekIgnoreNullValues("debnr", debnr);
        }

        public bool Seek_AANVCODE(SeekString aanvcode)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("AANVCODE");
            return SeekIgnoreNullValues("aanvcode", aanvcode);
        }

        public bool Seek_FINDEBNR(SeekString findebnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("FINDEBNR");
            return SeekIgnoreNullValues("findebnr", findebnr);
        }

        /// <summary>
        /// wsean is required and glncod is optional; they are passed in the WSEAN index order.
        /// </summary>
        public bool Seek_WSEAN(SeekString wsean, SeekString? glncod = null)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("WSEAN");
            return SeekIgnoreNullValues("wsean", wsean, "glncod", glncod);
        }

        public bool Seek_MAILKOPEN(bool mailkopen)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("MAILKOPEN");
            return SeekIgnoreNullValues("mailkopen", mailkopen);
        }

        public bool Seek_INVOORCOD(SeekString invoorcod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("INVOORCOD");
            return SeekIgnoreNullValues("invoorcod", invoorcod);
        }

        public bool Seek_AUTOPRINT(bool autoprint)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("AUTOPRINT");
            return SeekIgnoreNullValues("autoprint", autoprint);
        }

        public bool Seek_GLNCOD(SeekString glncod)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("GLNCOD");
            return SeekIgnoreNullValues("glncod", glncod);
        }

        public bool Seek_CONNECKWEK(SeekString conneckwek)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("CONNECKWEK");
            return SeekIgnoreNullValues("conneckwek", conneckwek);
        }

        /// <summary>
        /// Like every Seek method here, this changes the table's active order as a side effect.
        /// Code that relies on a previous order must set it again afterwards.
        /// </summary>
        public bool Seek_VERKOOPNR(SeekString verkoopnr)
        {
            ((Pelvirel.DbTable)this).SetOrderFast("VERKOOPNR");
            return SeekIgnoreNullValues("verkoopnr", verkoopnr);
        }

    }
}
