using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

public abstract partial class DEBITEUR_BASE : DecoratedDbTable, IStronglyTypedDbTable
{
   /// <summary>
   /// The string literal, not the C# name, is the field key. Renaming only the property keeps the
   /// same column, but editing only the literal points both accessors at another field. FieldGetT
   /// is what makes this a TimeSpan, so a change of property type needs a matching getter.
   /// </summary>
   public TimeSpan WSBESTEL      { get => FieldGetT("WSBESTEL");      set => FieldPut("WSBESTEL", value);      }
   /// <summary>
   /// FieldGetL backs the Boolean properties. The setter forwards the bool unchanged, so only true
   /// or false can be written through it, and nothing maps a third state.
   /// </summary>
   public Boolean  NOPICKPAK     { get => FieldGetL("NOPICKPAK");     set => FieldPut("NOPICKPAK", value);     }
   public Boolean  DBINKVERK     { get => FieldGetL("DBINKVERK");     set => FieldPut("DBINKVERK", value);     }
   /// <summary>
   /// FieldGetMemo and FieldGetC both return string, so the property signature does not show which
   /// one a field uses. Keep the getter a field already has when editing, because swapping them
   /// still compiles.
   /// </summary>
   public string   LEVEROPMRK    { get => FieldGetMemo("LEVEROPMRK"); set => FieldPut("LEVEROPMRK", value);    }
   public Boolean  USEBARCINT    { get => FieldGetL("USEBARCINT");    set => FieldPut("USEBARCINT", value);    }
   public Boolean  WSGROTEPIC    { get => FieldGetL("WSGROTEPIC");    set => FieldPut("WSGROTEPIC", value);    }
   public Boolean  ISINCLBTW     { get => FieldGetL("ISINCLBTW");     set => FieldPut("ISINCLBTW", value);     }
   public Boolean  ARTFOTOMEE    { get => FieldGetL("ARTFOTOMEE");    set => FieldPut("ARTFOTOMEE", value);    }
   /// <summary>
   /// FieldGetC serves the plain string fields. The setter passes null, empty or very long strings
   /// to FieldPut as given, with no trimming or length check in the accessor.
   /// </summary>
   public string   PCKMLAYOUT    { get => FieldGetC("PCKMLAYOUT");    set => FieldPut("PCKMLAYOUT", value);    }
   public string   TRANSNOTE     { get => FieldGetC("TRANSNOTE");     set => FieldPut("TRANSNOTE", value);     }
   public string   IMPRTDEB      { get => FieldGetC("IMPRTDEB");      set => FieldPut("IMPRTDEB", value);      }
   public Boolean  ONEWEBVERD    { get => FieldGetL("ONEWEBVERD");    set => FieldPut("ONEWEBVERD", value);    }
   public Boolean  BBVERREK      { get => FieldGetL("BBVERREK");      set => FieldPut("BBVERREK", value);      }
   public Boolean  IKLOKPRS      { get => FieldGetL("IKLOKPRS");      set => FieldPut("IKLOKPRS", value);      }
   public Boolean  NOBESTSUBK    { get => FieldGetL("NOBESTSUBK");    set => FieldPut("NOBESTSUBK", value);    }
   public Boolean  NOVOORSUBK    { get => FieldGetL("NOVOORSUBK");    set => FieldPut("NOVOORSUBK", value);    }
   /// <summary>
   /// The getter and setter of one property never touch any other field. Assigning FSETDELDAT
   /// leaves FLNET6PLNR and every neighbour unchanged unless FieldPut itself does more.
   /// </summary>
   public Boolean  FSETDELDAT    { get => FieldGetL("FSETDELDAT");    set => FieldPut("FSETDELDAT", value);    }
   public Boolean  FLNET6PLNR    { get => FieldGetL("FLNET6PLNR");    set => FieldPut("FLNET6PLNR", value);    }
   public string   DEBMOBIEL     { get => FieldGetC("DEBMOBIEL");     set => FieldPut("DEBMOBIEL", value);     }
   /// <summary>
   /// CREATIEDAT is read with FieldGetTS while SECDATUM uses FieldGetD, yet both yield DateTime.
   /// Exchanging the two suffixes would compile without warning, so keep each field's existing
   /// getter.
   /// </summary>
   public DateTime CREATIEDAT    { get => FieldGetTS("CREATIEDAT");   set => FieldPut("CREATIEDAT", value);    }
   public Boolean  MVERTREK      { get => FieldGetL("MVERTREK");      set => FieldPut("MVERTREK", value);      }
   public string   ALTKWEKCOD    { get => FieldGetC("ALTKWEKCOD");    set => FieldPut("ALTKWEKCOD", value);    }
   /// <summary>
   /// The property name is repeated as the literal in both accessors here, so a rename must update
   /// two strings besides the identifier to stay consistent.
   /// </summary>
   public Boolean  PARTIJOOKX    { get => FieldGetL("PARTIJOOKX");    set => FieldPut("PARTIJOOKX", value);    }
   public Boolean  REALPTYDAT    { get => FieldGetL("REALPTYDAT");    set => FieldPut("REALPTYDAT", value);    }
   public Boolean  ESTDELWKNR    { get => FieldGetL("ESTDELWKNR");    set => FieldPut("ESTDELWKNR", value);    }
   public Boolean  NOMODINFO     { get => FieldGetL("NOMODINFO");     set => FieldPut("NOMODINFO", value);     }
   public string   KVKNUMMER     { get => FieldGetC("KVKNUMMER");     set => FieldPut("KVKNUMMER", value);     }
   public Boolean  INKPROMB      { get => FieldGetL("INKPROMB");      set => FieldPut("INKPROMB", value);      }
   public Boolean  LOGVERLGN     { get => FieldGetL("LOGVERLGN");     set => FieldPut("LOGVERLGN", value);     }
   public Boolean  INTBARC22     { get => FieldGetL("INTBARC22");     set => FieldPut("INTBARC22", value);     }
   /// <summary>
   /// ORDTIJD is a TimeSpan, and the setter accepts any TimeSpan. TimeSpan.FromHours(25) is passed
   /// as 1.01:00:00 and TimeSpan.FromMinutes(-30) as -00:30:00, with no clamp to a single day.
   /// </summary>
   public TimeSpan ORDTIJD       { get => FieldGetT("ORDTIJD");       set => FieldPut("ORDTIJD", value);       }
   public string   CTRLBAFD      { get => FieldGetC("CTRLBAFD");      set => FieldPut("CTRLBAFD", value);      }
   public Boolean  DEBDBKN       { get => FieldGetL("DEBDBKN");       set => FieldPut("DEBDBKN", value);       }
   public Boolean  ORGPRPRINT    { get => FieldGetL("ORGPRPRINT");    set => FieldPut("ORGPRPRINT", value);    }
   public Boolean  ISSECURED     { get => FieldGetL("ISSECURED");     set => FieldPut("ISSECURED", value);     }
   /// <summary>
   /// Double fields such as SECLIMIT hold binary floating point. For example, 0.1 + 0.2 yields
   /// 0.30000000000000004, which matters wherever callers compare these values for exact equality.
   /// </summary>
   public Double   SECLIMIT      { get => FieldGetF("SECLIMIT");      set => FieldPut("SECLIMIT", value);      }
   public Boolean  EKTAFD        { get => FieldGetL("EKTAFD");        set => FieldPut("EKTAFD", value);        }
   public Boolean  PRALSORGPR    { get => FieldGetL("PRALSORGPR");    set => FieldPut("PRALSORGPR", value);    }
   public Boolean  MIDDELINK     { get => FieldGetL("MIDDELINK");     set => FieldPut("MIDDELINK", value);     }
   /// <summary>
   /// SECDATUM goes through FieldGetD rather than FieldGetTS. Copy the suffix from a property of
   /// the same field kind, not from whichever DateTime property is nearest.
   /// </summary>
   public DateTime SECDATUM      { get => FieldGetD("SECDATUM");      set => FieldPut("SECDATUM", value);      }
   public string   SECOPMERK     { get => FieldGetC("SECOPMERK");     set => FieldPut("SECOPMERK", value);     }
   public Double   VEILPERC      { get => FieldGetF("VEILPERC");      set => FieldPut("VEILPERC", value);      }
   public Double   OMZPERC       { get => FieldGetF("OMZPERC");       set => FieldPut("OMZPERC", value);       }
   /// <summary>
   /// OMZEURO and its neighbours are independent Double fields. Setting one percentage or amount
   /// does not recompute any other value in this class.
   /// </summary>
   public Double   OMZEURO       { get => FieldGetF("OMZEURO");       set => FieldPut("OMZEURO", value);       }
   public Double   OPENPERC      { get => FieldGetF("OPENPERC");      set => FieldPut("OPENPERC", value);      }
   public Double   LOONBOX       { get => FieldGetF("LOONBOX");       set => FieldPut("LOONBOX", value);       }
   public Double   OVERHEAD      { get => FieldGetF("OVERHEAD");      set => FieldPut("OVERHEAD", value);      }
   public Double   INKOMZET      { get => FieldGetF("INKOMZET");      set => FieldPut("INKOMZET", value);      }
   /// <summary>
   /// SUBROUTE is a FieldGetC string. An empty string and null are both forwarded as they are, and
   /// this accessor does not map one to the other.
   /// </summary>
   public string   SUBROUTE      { get => FieldGetC("SUBROUTE");      set => FieldPut("SUBROUTE", value);      }
   public Boolean  NOSTOPSL      { get => FieldGetL("NOSTOPSL");      set => FieldPut("NOSTOPSL", value);      }
   public Boolean  NOOPTOTAAL    { get => FieldGetL("NOOPTOTAAL");    set => FieldPut("NOOPTOTAAL", value);    }
   public string   WSUSERID      { get => FieldGetC("WSUSERID");      set => FieldPut("WSUSERID", value);      }
   public string   USERID        { get => FieldGetC("USERID");        set => FieldPut("USERID", value);        }
   /// <summary>
   /// Int32 fields span -2147483648 to 2147483647. A long must be cast before assignment, and an
   /// unchecked cast of 2147483648 wraps to -2147483648.
   /// </summary>
   public Int32    TRANSPID      { get => FieldGetI("TRANSPID");      set => FieldPut("TRANSPID", value);      }
   public string   DAGBESTCOD    { get => FieldGetC("DAGBESTCOD");    set => FieldPut("DAGBESTCOD", value);    }
   public string   CCBESTCOD     { get => FieldGetC("CCBESTCOD");     set => FieldPut("CCBESTCOD", value);     }
   public string   BESTCOD       { get => FieldGetC("BESTCOD");       set => FieldPut("BESTCOD", value);       }
   /// <summary>
   /// CREATEBEST is a Boolean via FieldGetL. Like the other flags, its setter writes the value
   /// immediately on assignment, with no deferral in this accessor.
   /// </summary>
   public Boolean  CREATEBEST    { get => FieldGetL("CREATEBEST");    set => FieldPut("CREATEBEST", value);    }
   public Boolean  NOAGOPSL      { get => FieldGetL("NOAGOPSL");      set => FieldPut("NOAGOPSL", value);      }
   public Boolean  FLORDEFWS     { get => FieldGetL("FLORDEFWS");     set => FieldPut("FLORDEFWS", value);     }
   public Boolean  ADVIESMEE     { get => FieldGetL("ADVIESMEE");     set => FieldPut("ADVIESMEE", value);     }
   public Double   KARHOOGTE     { get => FieldGetF("KARHOOGTE");     set => FieldPut("KARHOOGTE", value);     }
   /// <summary>
   /// ACTMINFO and INFO are read with FieldGetMemo, not FieldGetC, although they are set through
   /// the same FieldPut call shape as plain strings.
   /// </summary>
   public string   ACTMINFO      { get => FieldGetMemo("ACTMINFO");   set => FieldPut("ACTMINFO", value);      }
   public string   INFO          { get => FieldGetMemo("INFO");       set => FieldPut("INFO", value);          }
   public Boolean  PDASTAFFEL    { get => FieldGetL("PDASTAFFEL");    set => FieldPut("PDASTAFFEL", value);    }
   public string   VEILORDNR     { get => FieldGetC("VEILORDNR");     set => FieldPut("VEILORDNR", value);     }
   /// <summary>
   /// LVSTOPAUTO uses FieldGetTS like CREATIEDAT, so its DateTime comes from the same helper and
   /// not from FieldGetD.
   /// </summary>
   public DateTime LVSTOPAUTO    { get => FieldGetTS("LVSTOPAUTO");   set => FieldPut("LVSTOPAUTO", value);    }
   public string   IBANKNAAM     { get => FieldGetC("IBANKNAAM");     set => FieldPut("IBANKNAAM", value);     }
   public string   PICKLAY2      { get => FieldGetC("PICKLAY2");      set => FieldPut("PICKLAY2", value);      }
   public Double   MARGEEURO     { get => FieldGetF("MARGEEURO");     set => FieldPut("MARGEEURO", value);     }
   public Double   MARGEPERC     { get => FieldGetF("MARGEPERC");     set => FieldPut("MARGEPERC", value);     }
   public Boolean  GEBKOLOPS     { get => FieldGetL("GEBKOLOPS");     set => FieldPut("GEBKOLOPS", value);     }
   public string   PROPCONF      { get => FieldGetC("PROPCONF");      set => FieldPut("PROPCONF", value);      }
   public string   EANCODE       { get => FieldGetC("EANCODE");       set => FieldPut("EANCODE", value);       }
   /// <summary>
   /// RENTEJAAR is a Double. A value such as 4.5 is stored as given, and nothing here converts
   /// between a fraction and a percentage.
   /// </summary>
   public Double   RENTEJAAR     { get => FieldGetF("RENTEJAAR");     set => FieldPut("RENTEJAAR", value);     }
   public string   AVALANCHE     { get => FieldGetC("AVALANCHE");     set => FieldPut("AVALANCHE", value);     }
   public Boolean  AVALEXPORT    { get => FieldGetL("AVALEXPORT");    set => FieldPut("AVALEXPORT", value);    }
   public string   AVALCAT       { get => FieldGetC("AVALCAT");       set => FieldPut("AVALCAT", value);       }
   /// <summary>
   /// CREDITEND reads through FieldGetD. Any DateTime, including default(DateTime), is accepted by
   /// the setter without a range check.
   /// </summary>
   public DateTime CREDITEND     { get => FieldGetD("CREDITEND");     set => FieldPut("CREDITEND", value);     }
   public Int32    EKTTIJDKEY    { get => FieldGetI("EKTTIJDKEY");    set => FieldPut("EKTTIJDKEY", value);    }
   public string   AFPICKSTK     { get => FieldGetC("AFPICKSTK");     set => FieldPut("AFPICKSTK", value);     }
   public Boolean  FACTVERP      { get => FieldGetL("FACTVERP");      set => FieldPut("FACTVERP", value);      }
   public Boolean  ADVPRIJS      { get => FieldGetL("ADVPRIJS");      set => FieldPut("ADVPRIJS", value);      }
   public Boolean  MODPAKLIST    { get => FieldGetL("MODPAKLIST");    set => FieldPut("MODPAKLIST", value);    }
   public Boolean  PARTIJDEL     { get => FieldGetL("PARTIJDEL");     set => FieldPut("PARTIJDEL", value);     }
   public string   VLBARC        { get => FieldGetC("VLBARC");        set => FieldPut("VLBARC", value);        }
   public string   DEFKARLOC     { get => FieldGetC("DEFKARLOC");     set => FieldPut("DEFKARLOC", value);     }
   public Boolean  WSNIETONDW    { get => FieldGetL("WSNIETONDW");    set => FieldPut("WSNIETONDW", value);    }
   /// <summary>
   /// PUNTEN is Int32 via FieldGetI. Adding to it as in x.PUNTEN += 1 performs a read followed by a
   /// separate write, so two FieldGetI/FieldPut round trips take place.
   /// </summary>
   public Int32    PUNTEN        { get => FieldGetI("PUNTEN");        set => FieldPut("PUNTEN", value);        }
   public Boolean  VERZBASPRS    { get => FieldGetL("VERZBASPRS");    set => FieldPut("VERZBASPRS", value);    }
   public Boolean  XODOYNU       { get => FieldGetL("XODOYNU");       set => FieldPut("XODOYNU", value);       }
   public Boolean  WSPACKING     { get => FieldGetL("WSPACKING");     set => FieldPut("WSPACKING", value);     }
   public Boolean  WSETINHBOS    { get => FieldGetL("WSETINHBOS");    set => FieldPut("WSETINHBOS", value);    }
   public Boolean  UNITCODE3     { get => FieldGetL("UNITCODE3");     set => FieldPut("UNITCODE3", value);     }
   public Boolean  HANDPRIJS     { get => FieldGetL("HANDPRIJS");     set => FieldPut("HANDPRIJS", value);     }
   /// <summary>
   /// WSBESTEL2 and WSLEVER2 are separate TimeSpan fields from WSBESTEL. Setting one of them leaves
   /// the others untouched, and no ordering between them is enforced here.
   /// </summary>
   public TimeSpan WSBESTEL2     { get => FieldGetT("WSBESTEL2");     set => FieldPut("WSBESTEL2", value);     }
   public TimeSpan WSLEVER2      { get => FieldGetT("WSLEVER2");      set => FieldPut("WSLEVER2", value);      }
   public Boolean  NOFUSTBER     { get => FieldGetL("NOFUSTBER");     set => FieldPut("NOFUSTBER", value);     }
   /// <summary>
   /// WSGRPCOD is an Int32 read with FieldGetI, so any int, including zero or negative values, is
   /// passed through unchecked.
   /// </summary>
   public Int32    WSGRPCOD      { get => FieldGetI("WSGRPCOD");      set => FieldPut("WSGRPCOD", value);      }
   public string   GLNADRES      { get => FieldGetC("GLNADRES");      set => FieldPut("GLNADRES", value);      }
   public string   GLNPOSTADR    { get => FieldGetC("GLNPOSTADR");    set => FieldPut("GLNPOSTADR", value);    }
   public string   GLNLEVADR     { get => FieldGetC("GLNLEVADR");     set => FieldPut("GLNLEVADR", value);     }
   public Boolean  UITSHLAND     { get => FieldGetL("UITSHLAND");     set => FieldPut("UITSHLAND", value);     }
   public Boolean  ETRDPRSUC1    { get => FieldGetL("ETRDPRSUC1");    set => FieldPut("ETRDPRSUC1", value);    }
   public Boolean  ALARTGRPCK    { get => FieldGetL("ALARTGRPCK");    set => FieldPut("ALARTGRPCK", value);    }
   public Boolean  EKTNOS123     { get => FieldGetL("EKTNOS123");     set => FieldPut("EKTNOS123", value);     }
   public Boolean  CALCHFUST     { get => FieldGetL("CALCHFUST");     set => FieldPut("CALCHFUST", value);     }
   public string   WSPREFOPM     { get => FieldGetC("WSPREFOPM");     set => FieldPut("WSPREFOPM", value);     }
   public Boolean  WEBPRESALE    { get => FieldGetL("WEBPRESALE");    set => FieldPut("WEBPRESALE", value);    }
   public Boolean  WSPREFIX      { get => FieldGetL("WSPREFIX");      set => FieldPut("WSPREFIX", value);      }
   public Boolean  NOKKVERP      { get => FieldGetL("NOKKVERP");      set => FieldPut("NOKKVERP", value);      }
   public Boolean  WEBCREDIT     { get => FieldGetL("WEBCREDIT");     set => FieldPut("WEBCREDIT", value);     }
   public Boolean  WEBOPENPST    { get => FieldGetL("WEBOPENPST");    set => FieldPut("WEBOPENPST", value);    }
   public string   AANWEBPAGE    { get => FieldGetC("AANWEBPAGE");    set => FieldPut("AANWEBPAGE", value);    }
   public Boolean  WEBINKDAT     { get => FieldGetL("WEBINKDAT");     set => FieldPut("WEBINKDAT", value);     }
   public Boolean  ET73IPV71     { get => FieldGetL("ET73IPV71");     set => FieldPut("ET73IPV71", value);     }
   /// <summary>
   /// BOXKOLLIST is read as Int32. Zero is a valid value to assign here, and nothing in the
   /// accessor treats it as absent.
   /// </summary>
   public Int32    BOXKOLLIST    { get => FieldGetI("BOXKOLLIST");    set => FieldPut("BOXKOLLIST", value);    }
   public Boolean  EKTOMSOPM     { get => FieldGetL("EKTOMSOPM");     set => FieldPut("EKTOMSOPM", value);     }
   public string   PDACCAFD      { get => FieldGetC("PDACCAFD");      set => FieldPut("PDACCAFD", value);      }
   public Int32    LEVERTIJD     { get => FieldGetI("LEVERTIJD");     set => FieldPut("LEVERTIJD", value);     }
   public string   AANLAYOUT     { get => FieldGetC("AANLAYOUT");     set => FieldPut("AANLAYOUT", value);     }
   public string   INPAKNOT      { get => FieldGetMemo("INPAKNOT");   set => FieldPut("INPAKNOT", value);      }
   /// <summary>
   /// KREDLIMINF is a Double. Negative numbers or NaN are forwarded by the setter without checks,
   /// so any limit rule has to live in the caller or in FieldPut.
   /// </summary>
   public Double   KREDLIMINF    { get => FieldGetF("KREDLIMINF");    set => FieldPut("KREDLIMINF", value);    }
   /// <summary>
   /// KPSTAFFEL, PR2STAFFEL and PR3STAFFEL are Int16 via FieldGetSI, with a range of -32768 to
   /// 32767. An int of 40000 cast unchecked to short becomes -25536, so check the range before
   /// narrowing.
   /// </summary>
   public Int16    KPSTAFFEL     { get => FieldGetSI("KPSTAFFEL");    set => FieldPut("KPSTAFFEL", value);     }
   public Int16    PR2STAFFEL    { get => FieldGetSI("PR2STAFFEL");   set => FieldPut("PR2STAFFEL", value);    }
   public Int16    PR3STAFFEL    { get => FieldGetSI("PR3STAFFEL");   set => FieldPut("PR3STAFFEL", value);    }
   public Boolean  EINDCHECK     { get => FieldGetL("EINDCHECK");     set => FieldPut("EINDCHECK", value);     }
   public Boolean  PODOOSVUL     { get => FieldGetL("PODOOSVUL");     set => FieldPut("PODOOSVUL", value);     }
   public Boolean  DOOSVUL       { get => FieldGetL("DOOSVUL");       set => FieldPut("DOOSVUL", value);       }
   public Boolean  DOOSVULORD    { get => FieldGetL("DOOSVULORD");    set => FieldPut("DOOSVULORD", value);    }
   /// <summary>
   /// STICKERAAR is Int32, not Int16 like the STAFFEL fields above, so the wider int range applies
   /// and no cast is needed from int.
   /// </summary>
   public Int32    STICKERAAR    { get => FieldGetI("STICKERAAR");    set => FieldPut("STICKERAAR", value);    }
   public Boolean  WSINHKOLLI    { get => FieldGetL("WSINHKOLLI");    set => FieldPut("WSINHKOLLI", value);    }
   public Double   LIJNTPK       { get => FieldGetF("LIJNTPK");       set => FieldPut("LIJNTPK", value);       }
   public Boolean  WSVERDBARC    { get => FieldGetL("WSVERDBARC");    set => FieldPut("WSVERDBARC", value);    }
   public Boolean  PICKEKT       { get => FieldGetL("PICKEKT");       set => FieldPut("PICKEKT", value);       }
   public Boolean  HKLNTFHIST    { get => FieldGetL("HKLNTFHIST");    set => FieldPut("HKLNTFHIST", value);    }
   /// <summary>
   /// EKTOPSPERC is a Double fed by FieldGetF. Values above 100 or below 0 pass straight through,
   /// since the setter applies no bounds.
   /// </summary>
   public Double   EKTOPSPERC    { get => FieldGetF("EKTOPSPERC");    set => FieldPut("EKTOPSPERC", value);    }
   public Boolean  WEBORDOVER    { get => FieldGetL("WEBORDOVER");    set => FieldPut("WEBORDOVER", value);    }
   public Boolean  KGINCGR       { get => FieldGetL("KGINCGR");       set => FieldPut("KGINCGR", value);       }
   public string   AVKKAFD       { get => FieldGetC("AVKKAFD");       set => FieldPut("AVKKAFD", value);       }
   public string   AVKKBERC      { get => FieldGetC("AVKKBERC");      set => FieldPut("AVKKBERC", value);      }
   public Boolean  WSVOORMEE     { get => FieldGetL("WSVOORMEE");     set => FieldPut("WSVOORMEE", value);     }
   /// <summary>
   /// EXCELPAKLAY is one character longer than most names, but it is still passed verbatim as the
   /// field key. Only exact spelling matters, not the column alignment.
   /// </summary>
   public string   EXCELPAKLAY   { get => FieldGetC("EXCELPAKLAY");   set => FieldPut("EXCELPAKLAY", value);   }
   public string   DOOSVULFC     { get => FieldGetC("DOOSVULFC");     set => FieldPut("DOOSVULFC", value);     }
   public Boolean  WSINKMEE      { get => FieldGetL("WSINKMEE");      set => FieldPut("WSINKMEE", value);      }
   /// <summary>
   /// NWSBEXPORT uses FieldGetTS, like the other DateTime fields read that way above, and not
   /// FieldGetD.
   /// </summary>
   public DateTime NWSBEXPORT    { get => FieldGetTS("NWSBEXPORT");   set => FieldPut("NWSBEXPORT", value);    }
   public Boolean  WEBORDPRS     { get => FieldGetL("WEBORDPRS");     set => FieldPut("WEBORDPRS", value);     }
   public Boolean  WEBORDBEST    { get => FieldGetL("WEBORDBEST");    set => FieldPut("WEBORDBEST", value);    }
   public string   INCOTERM      { get => FieldGetC("INCOTERM");      set => FieldPut("INCOTERM", value);      }
   public string   ORDERBLAY     { get => FieldGetC("ORDERBLAY");     set => FieldPut("ORDERBLAY", value);     }
   public Boolean  EKTINKGKO     { get => FieldGetL("EKTINKGKO");     set => FieldPut("EKTINKGKO", value);     }
   /// <summary>
   /// LATIT and LONGIT are strings via FieldGetC rather than Doubles. Parsing them into numbers,
   /// and choosing a culture for the decimal separator, is left to callers.
   /// </summary>
   public string   LATIT         { get => FieldGetC("LATIT");         set => FieldPut("LATIT", value);         }
   public string   LONGIT        { get => FieldGetC("LONGIT");        set => FieldPut("LONGIT", value);        }
   public Boolean  EXTKLANT      { get => FieldGetL("EXTKLANT");      set => FieldPut("EXTKLANT", value);      }
   public string   WEBBESTLAY    { get => FieldGetC("WEBBESTLAY");    set => FieldPut("WEBBESTLAY", value);    }
   public Int32    AFLEVTIJD     { get => FieldGetI("AFLEVTIJD");     set => FieldPut("AFLEVTIJD", value);     }
   public Boolean  PARTIJDAT     { get => FieldGetL("PARTIJDAT");     set => FieldPut("PARTIJDAT", value);     }
   /// <summary>
   /// CENTAFROND is an Int32. Whatever rounding it governs happens elsewhere, because this property
   /// only stores and returns the integer.
   /// </summary>
   public Int32    CENTAFROND    { get => FieldGetI("CENTAFROND");    set => FieldPut("CENTAFROND", value);    }
   public Boolean  EINDPRIJS     { get => FieldGetL("EINDPRIJS");     set => FieldPut("EINDPRIJS", value);     }
   public Boolean  EXPORTFL      { get => FieldGetL("EXPORTFL");      set => FieldPut("EXPORTFL", value);      }
   public Boolean  DELSUB        { get => FieldGetL("DELSUB");        set => FieldPut("DELSUB", value);        }
   public string   WSBEVAFZ      { get => FieldGetC("WSBEVAFZ");      set => FieldPut("WSBEVAFZ", value);      }
   /// <summary>
   /// WSVOOROPM is a memo string like LEVEROPMRK and INFO. Keep FieldGetMemo when changing it,
   /// because FieldGetC would still compile.
   /// </summary>
   public string   WSVOOROPM     { get => FieldGetMemo("WSVOOROPM");  set => FieldPut("WSVOOROPM", value);     }
   public Int32    FCTDBKEXP     { get => FieldGetI("FCTDBKEXP");     set => FieldPut("FCTDBKEXP", value);     }
   public Boolean  RETPRIJZEN    { get => FieldGetL("RETPRIJZEN");    set => FieldPut("RETPRIJZEN", value);    }
   public Boolean  SELSUBFACT    { get => FieldGetL("SELSUBFACT");    set => FieldPut("SELSUBFACT", value);    }
   public Boolean  IBPINET       { get => FieldGetL("IBPINET");       set => FieldPut("IBPINET", value);       }
   public Boolean  MONCEAU       { get => FieldGetL("MONCEAU");       set => FieldPut("MONCEAU", value);       }
   public string   HOMECOMP      { get => FieldGetC("HOMECOMP");      set => FieldPut("HOMECOMP", value);      }
   public Boolean  BWSINTERVE    { get => FieldGetL("BWSINTERVE");    set => FieldPut("BWSINTERVE", value);    }
   public string   WINKELNR      { get => FieldGetC("WINKELNR");      set => FieldPut("WINKELNR", value);      }
   /// <summary>
   /// LEVSTOPRED is a memo string, and multi-line text with embedded line breaks is passed to
   /// FieldPut as one value.
   /// </summary>
   public string   LEVSTOPRED    { get => FieldGetMemo("LEVSTOPRED"); set => FieldPut("LEVSTOPRED", value);    }
   public Boolean  EKTESCAPE     { get => FieldGetL("EKTESCAPE");     set => FieldPut("EKTESCAPE", value);     }
   public Boolean  NIETDRBKN     { get => FieldGetL("NIETDRBKN");     set => FieldPut("NIETDRBKN", value);     }
   public Double   USERKOSTEN    { get => FieldGetF("USERKOSTEN");    set => FieldPut("USERKOSTEN", value);    }
   /// <summary>
   /// USERCOMMISSIE is a Double, so a fractional rate such as 0.125 is kept exactly as the nearest
   /// binary value without rounding in this accessor.
   /// </summary>
   public Double   USERCOMMISSIE { get => FieldGetF("USERCOMMISSIE"); set => FieldPut("USERCOMMISSIE", value); }
   /// <summary>
   /// FLPRSTKTYP is Int16 via FieldGetSI, so the same -32768 to 32767 range and unchecked-cast
   /// wraparound apply as for the STAFFEL fields.
   /// </summary>
   public Int16    FLPRSTKTYP    { get => FieldGetSI("FLPRSTKTYP");   set => FieldPut("FLPRSTKTYP", value);    }
   public Boolean  WSVEILCOD     { get => FieldGetL("WSVEILCOD");     set => FieldPut("WSVEILCOD", value);     }
   public Boolean  WSEXINK       { get => FieldGetL("WSEXINK");       set => FieldPut("WSEXINK", value);       }
   public Boolean  WSONTVORD     { get => FieldGetL("WSONTVORD");     set => FieldPut("WSONTVORD", value);     }
   public string   EKTEXTIDEN    { get => FieldGetC("EKTEXTIDEN");    set => FieldPut("EKTEXTIDEN", value);    }
   public string   VOLDRGR2      { get => FieldGetC("VOLDRGR2");      set => FieldPut("VOLDRGR2", value);      }
   public Boolean  WSPRSSTEEL    { get => FieldGetL("WSPRSSTEEL");    set => FieldPut("WSPRSSTEEL", value);    }
   /// <summary>
   /// LEVUSER is a plain FieldGetC string. Its setter, like the others, writes on assignment, and
   /// reading it again calls FieldGetC afresh.
   /// </summary>
   public string   LEVUSER       { get => FieldGetC("LEVUSER");       set => FieldPut("LEVUSER", value);       }
}
