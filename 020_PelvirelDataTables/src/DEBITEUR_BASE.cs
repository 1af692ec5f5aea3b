/*
 * Gives typed property access to the columns of a table wrapped by the DecoratedDbTable base, one
 * property per column. Each getter calls a base reader matched to the property's C# type:
 * FieldGetC for text, FieldGetL for bool, FieldGetSI for short, FieldGetI for int, FieldGetF for
 * double, FieldGetD for DateTime, and FieldGetMemo for two text columns. Each setter passes the
 * value to FieldPut under the same column-name string. The properties hold no state of their own,
 * so every read and write goes to the base at the moment of the call. The wrapped table comes from
 * the constructor or later from SetDecorated.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
 #nullable enable
 public abstract partial class DEBITEUR_BASE : DecoratedDbTable, IStronglyTypedDbTable
 {
  /// <summary>
  /// Passes null as the wrapped table, so one has to be supplied afterwards through SetDecorated.
  /// The class is abstract, so this public constructor can only be reached from a derived type's
  /// constructor, never through new DEBITEUR_BASE().
  /// </summary>
  public DEBITEUR_BASE() : base(null)
  {}
  /// <summary>
  /// Hands the given table straight to the base without a null check of its own. Passing null here
  /// makes the same base call as the parameterless constructor, so both paths start from the same
  /// state.
  /// </summary>
  public DEBITEUR_BASE(Pelvirel.DbTable decorated) : base(decorated)
  {}

  /// <summary>
  /// Forwards to the base's Set. This lets an object built with the parameterless constructor be
  /// given its table after construction, or be pointed at another one later. Nothing is validated
  /// here, so a null argument reaches Set as it is.
  /// </summary>
  public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

  /// <summary>
  /// Each property below repeats its column name as a string literal in both the getter and the
  /// setter. The compiler does not match these literals against the table's columns, so a
  /// misspelling in either accessor is not caught at build time. Renaming a column means editing
  /// both strings as well as the property name.
  /// </summary>
  public string  WSBESTDEBNR
  {
   // The property is declared as a non-nullable string inside the enabled nullable context, so
   // callers get no null warning when they use the result. Whether an empty or absent value comes
   // back as null or as an empty string is decided by FieldGetC, not here.
   get { return FieldGetC("WSBESTDEBNR"); }
   // The same FieldPut name receives string, bool, short, int, double and DateTime values across
   // this class. How a value is converted for storage depends on which FieldPut is bound for the
   // value's static type, not on anything written in this file.
   set { FieldPut("WSBESTDEBNR", value); }
  }
  public string  EXHOOFDDEBNR
  {
   get { return FieldGetC("EXHOOFDDEBNR"); }
   set { FieldPut("EXHOOFDDEBNR", value); }
  }
  public string  WSDEBNR
  {
   get { return FieldGetC("WSDEBNR"); }
   set { FieldPut("WSDEBNR", value); }
  }
  public string  ALTDEBNR
  {
   get { return FieldGetC("ALTDEBNR"); }
   set { FieldPut("ALTDEBNR", value); }
  }
  /// <summary>
  /// OUDOGDEBNR is an int read through FieldGetI, while the number-like columns around it are
  /// strings, so copying between them needs an explicit conversion. For example, int.Parse("00123")
  /// gives 123, and ToString() turns that back into "123", so leading zeros are lost on the round
  /// trip. Non-numeric text makes int.Parse throw a FormatException.
  /// </summary>
  public int  OUDOGDEBNR
  {
   get { return FieldGetI("OUDOGDEBNR"); }
   set { FieldPut("OUDOGDEBNR", value); }
  }
  /// <summary>
  /// SUBADEBNR sits among text columns but is read with FieldGetL and typed bool, so it can only
  /// hold true or false. Assigning one of the neighbouring string values to it will not compile.
  /// </summary>
  public bool  SUBADEBNR
  {
   get { return FieldGetL("SUBADEBNR"); }
   set { FieldPut("SUBADEBNR", value); }
  }
  public string  CREDEBNR
  {
   get { return FieldGetC("CREDEBNR"); }
   set { FieldPut("CREDEBNR", value); }
  }
  public string  EXTERNDEBNR
  {
   get { return FieldGetC("EXTERNDEBNR"); }
   set { FieldPut("EXTERNDEBNR", value); }
  }
  public string  PTYVWDEBNR
  {
   get { return FieldGetC("PTYVWDEBNR"); }
   set { FieldPut("PTYVWDEBNR", value); }
  }
  public string  MDEBNR
  {
   get { return FieldGetC("MDEBNR"); }
   set { FieldPut("MDEBNR", value); }
  }
  public string  BASDEBNR
  {
   get { return FieldGetC("BASDEBNR"); }
   set { FieldPut("BASDEBNR", value); }
  }
  public string  ALTFDEBNR
  {
   get { return FieldGetC("ALTFDEBNR"); }
   set { FieldPut("ALTFDEBNR", value); }
  }
  public string  FSTIUDEBNR
  {
   get { return FieldGetC("FSTIUDEBNR"); }
   set { FieldPut("FSTIUDEBNR", value); }
  }
  public string  DEBNR
  {
   get { return FieldGetC("DEBNR"); }
   set { FieldPut("DEBNR", value); }
  }
  /// <summary>
  /// DEBKEY and DEBNR are separate text columns. Nothing in this class keeps them in step, so
  /// changing DEBNR leaves DEBKEY as it was.
  /// </summary>
  public string  DEBKEY
  {
   get { return FieldGetC("DEBKEY"); }
   set { FieldPut("DEBKEY", value); }
  }
  public string  DEBNAAM
  {
   get { return FieldGetC("DEBNAAM"); }
   set { FieldPut("DEBNAAM", value); }
  }
  public string  DEBADRES
  {
   get { return FieldGetC("DEBADRES"); }
   set { FieldPut("DEBADRES", value); }
  }
  public string  DEBPC
  {
   get { return FieldGetC("DEBPC"); }
   set { FieldPut("DEBPC", value); }
  }
  public string  DEBPLAATS
  {
   get { return FieldGetC("DEBPLAATS"); }
   set { FieldPut("DEBPLAATS", value); }
  }
  public string  DEBLANDCOD
  {
   get { return FieldGetC("DEBLANDCOD"); }
   set { FieldPut("DEBLANDCOD", value); }
  }
  public string  DEBCONT
  {
   get { return FieldGetC("DEBCONT"); }
   set { FieldPut("DEBCONT", value); }
  }
  public string  DEBTFNR
  {
   get { return FieldGetC("DEBTFNR"); }
   set { FieldPut("DEBTFNR", value); }
  }
  public string  DEBFAXNR
  {
   get { return FieldGetC("DEBFAXNR"); }
   set { FieldPut("DEBFAXNR", value); }
  }
  public string  DEBTAALCOD
  {
   get { return FieldGetC("DEBTAALCOD"); }
   set { FieldPut("DEBTAALCOD", value); }
  }
  public string  DEBVALCOD
  {
   get { return FieldGetC("DEBVALCOD"); }
   set { FieldPut("DEBVALCOD", value); }
  }
  /// <summary>
  /// VALCONVCOD is a bool, unlike DEBVALCOD just above, which is text read with FieldGetC. They are
  /// separate columns, and setting one leaves the other untouched.
  /// </summary>
  public bool  VALCONVCOD
  {
   get { return FieldGetL("VALCONVCOD"); }
   set { FieldPut("VALCONVCOD", value); }
  }
  public string  FACTLAYOUT
  {
   get { return FieldGetC("FACTLAYOUT"); }
   set { FieldPut("FACTLAYOUT", value); }
  }
  /// <summary>
  /// Short-typed columns such as FACTSETS accept only -32768 to 32767 through the setter. An int
  /// needs an explicit cast, and in the default unchecked context (short)40000 silently becomes
  /// -25536 (40000 minus 65536) before FieldPut ever sees it. Any range check therefore has to come
  /// before the cast.
  /// </summary>
  public short  FACTSETS
  {
   get { return FieldGetSI("FACTSETS"); }
   set { FieldPut("FACTSETS", value); }
  }
  public short  PRIORITEIT
  {
   get { return FieldGetSI("PRIORITEIT"); }
   set { FieldPut("PRIORITEIT", value); }
  }
  public string  BRANCHCOD
  {
   get { return FieldGetC("BRANCHCOD"); }
   set { FieldPut("BRANCHCOD", value); }
  }
  public string  FINDEBNR
  {
   get { return FieldGetC("FINDEBNR"); }
   set { FieldPut("FINDEBNR", value); }
  }
  public string  RAYONCOD
  {
   get { return FieldGetC("RAYONCOD"); }
   set { FieldPut("RAYONCOD", value); }
  }
  public bool  INTERN
  {
   get { return FieldGetL("INTERN"); }
   set { FieldPut("INTERN", value); }
  }
  public string  ORDSORT
  {
   get { return FieldGetC("ORDSORT"); }
   set { FieldPut("ORDSORT", value); }
  }
  public string  PK_VALCOD
  {
   get { return FieldGetC("PK_VALCOD"); }
   set { FieldPut("PK_VALCOD", value); }
  }
  public string  PKTAALCOD
  {
   get { return FieldGetC("PKTAALCOD"); }
   set { FieldPut("PKTAALCOD", value); }
  }
  public string  LVNAAMDB
  {
   get { return FieldGetC("LVNAAMDB"); }
   set { FieldPut("LVNAAMDB", value); }
  }
  public string  LVADRESDB
  {
   get { return FieldGetC("LVADRESDB"); }
   set { FieldPut("LVADRESDB", value); }
  }
  public string  LVPCDB
  {
   get { return FieldGetC("LVPCDB"); }
   set { FieldPut("LVPCDB", value); }
  }
  public string  LVPLAATSDB
  {
   get { return FieldGetC("LVPLAATSDB"); }
   set { FieldPut("LVPLAATSDB", value); }
  }
  public string  LVLANDCDDB
  {
   get { return FieldGetC("LVLANDCDDB"); }
   set { FieldPut("LVLANDCDDB", value); }
  }
  public string  LVCONTDB
  {
   get { return FieldGetC("LVCONTDB"); }
   set { FieldPut("LVCONTDB", value); }
  }
  public string  LVTFNRDB
  {
   get { return FieldGetC("LVTFNRDB"); }
   set { FieldPut("LVTFNRDB", value); }
  }
  public string  LVFAXNRDB
  {
   get { return FieldGetC("LVFAXNRDB"); }
   set { FieldPut("LVFAXNRDB", value); }
  }
  public string  PSTNAAM
  {
   get { return FieldGetC("PSTNAAM"); }
   set { FieldPut("PSTNAAM", value); }
  }
  public string  PSTADRES
  {
   get { return FieldGetC("PSTADRES"); }
   set { FieldPut("PSTADRES", value); }
  }
  public string  PSTPC
  {
   get { return FieldGetC("PSTPC"); }
   set { FieldPut("PSTPC", value); }
  }
  public string  PSTPLAATS
  {
   get { return FieldGetC("PSTPLAATS"); }
   set { FieldPut("PSTPLAATS", value); }
  }
  public string  PSTLANDCOD
  {
   get { return FieldGetC("PSTLANDCOD"); }
   set { FieldPut("PSTLANDCOD", value); }
  }
  public string  PSTCONT
  {
   get { return FieldGetC("PSTCONT"); }
   set { FieldPut("PSTCONT", value); }
  }
  public string  PSTTFNR
  {
   get { return FieldGetC("PSTTFNR"); }
   set { FieldPut("PSTTFNR", value); }
  }
  public string  PSTFAXNR
  {
   get { return FieldGetC("PSTFAXNR"); }
   set { FieldPut("PSTFAXNR", value); }
  }
  public string  DEBBANKREK
  {
   get { return FieldGetC("DEBBANKREK"); }
   set { FieldPut("DEBBANKREK", value); }
  }
  /// <summary>
  /// Amounts such as KREDLIMIET travel as double, a binary floating-point type in which values like
  /// 0.1 have no exact representation. For example, 0.1 + 0.2 evaluates to 0.30000000000000004,
  /// which is not == 0.3. Comparisons of values read back, or against a limit, should therefore
  /// allow a small tolerance instead of using ==.
  /// </summary>
  public double  KREDLIMIET
  {
   get { return FieldGetF("KREDLIMIET"); }
   set { FieldPut("KREDLIMIET", value); }
  }
  public bool  AANMIND
  {
   get { return FieldGetL("AANMIND"); }
   set { FieldPut("AANMIND", value); }
  }
  public short  BETTERMIJN
  {
   get { return FieldGetSI("BETTERMIJN"); }
   set { FieldPut("BETTERMIJN", value); }
  }
  /// <summary>
  /// DEBSALDO and CREDSALDO are independent columns with no relation kept between them here.
  /// Writing one never adjusts the other or any total, so any netting has to be done by the caller.
  /// </summary>
  public double  DEBSALDO
  {
   get { return FieldGetF("DEBSALDO"); }
   set { FieldPut("DEBSALDO", value); }
  }
  public double  CREDSALDO
  {
   get { return FieldGetF("CREDSALDO"); }
   set { FieldPut("CREDSALDO", value); }
  }
  /// <summary>
  /// DateTime is a value type and cannot be null, so a row without a date can only come back as
  /// some DateTime value chosen by FieldGetD. Callers looking for a missing date must test for that
  /// value, because a comparison with null is always false.
  /// </summary>
  public DateTime  LSTFACTDAT
  {
   get { return FieldGetD("LSTFACTDAT"); }
   set { FieldPut("LSTFACTDAT", value); }
  }
  public string  LSTFACTNUM
  {
   get { return FieldGetC("LSTFACTNUM"); }
   set { FieldPut("LSTFACTNUM", value); }
  }
  /// <summary>
  /// LSTBETDAT takes the same DateTime path as LSTFACTDAT. Neither date is checked against the
  /// other here, so a payment date earlier than the invoice date is stored as written.
  /// </summary>
  public DateTime  LSTBETDAT
  {
   get { return FieldGetD("LSTBETDAT"); }
   set { FieldPut("LSTBETDAT", value); }
  }
  public short  POSTDAGEN
  {
   get { return FieldGetSI("POSTDAGEN"); }
   set { FieldPut("POSTDAGEN", value); }
  }
  public double  GEMBETSOM
  {
   get { return FieldGetF("GEMBETSOM"); }
   set { FieldPut("GEMBETSOM", value); }
  }
  /// <summary>
  /// A counter update such as TOTPOSTEN++ expands to a get, an add and a set. At 32767 the short
  /// result wraps to -32768 in an unchecked context, and the property then writes that negative
  /// value through FieldPut.
  /// </summary>
  public short  TOTPOSTEN
  {
   get { return FieldGetSI("TOTPOSTEN"); }
   set { FieldPut("TOTPOSTEN", value); }
  }
  public short  GEWDAGEN
  {
   get { return FieldGetSI("GEWDAGEN"); }
   set { FieldPut("GEWDAGEN", value); }
  }
  public short  REKTABEL
  {
   get { return FieldGetSI("REKTABEL"); }
   set { FieldPut("REKTABEL", value); }
  }
  public bool  BTWOK
  {
   get { return FieldGetL("BTWOK"); }
   set { FieldPut("BTWOK", value); }
  }
  public string  GROEPNR
  {
   get { return FieldGetC("GROEPNR"); }
   set { FieldPut("GROEPNR", value); }
  }
  public string  KOSTDRAGER
  {
   get { return FieldGetC("KOSTDRAGER"); }
   set { FieldPut("KOSTDRAGER", value); }
  }
  public bool  EIGENLIJN
  {
   get { return FieldGetL("EIGENLIJN"); }
   set { FieldPut("EIGENLIJN", value); }
  }
  public bool  INKBOEKEN
  {
   get { return FieldGetL("INKBOEKEN"); }
   set { FieldPut("INKBOEKEN", value); }
  }
  public bool  NULVERKOOP
  {
   get { return FieldGetL("NULVERKOOP"); }
   set { FieldPut("NULVERKOOP", value); }
  }
  public bool  INKVERKOOP
  {
   get { return FieldGetL("INKVERKOOP"); }
   set { FieldPut("INKVERKOOP", value); }
  }
  public bool  WEBSUBOP
  {
   get { return FieldGetL("WEBSUBOP"); }
   set { FieldPut("WEBSUBOP", value); }
  }
  public bool  EKTTRANSOP
  {
   get { return FieldGetL("EKTTRANSOP"); }
   set { FieldPut("EKTTRANSOP", value); }
  }
  public string  ORDNUMKOP
  {
   get { return FieldGetC("ORDNUMKOP"); }
   set { FieldPut("ORDNUMKOP", value); }
  }
  public bool  WSEXHDEBOP
  {
   get { return FieldGetL("WSEXHDEBOP"); }
   set { FieldPut("WSEXHDEBOP", value); }
  }
  public bool  OP
  {
   get { return FieldGetL("OP"); }
   set { FieldPut("OP", value); }
  }
  public bool  PRIJSSTIK
  {
   get { return FieldGetL("PRIJSSTIK"); }
   set { FieldPut("PRIJSSTIK", value); }
  }
  public bool  MKBOEKET
  {
   get { return FieldGetL("MKBOEKET"); }
   set { FieldPut("MKBOEKET", value); }
  }
  /// <summary>
  /// LEVSTOP and LEVSTOPBLK are written independently; setting one neither sets nor clears the
  /// other.
  /// </summary>
  public bool  LEVSTOP
  {
   get { return FieldGetL("LEVSTOP"); }
   set { FieldPut("LEVSTOP", value); }
  }
  public bool  LEVSTOPBLK
  {
   get { return FieldGetL("LEVSTOPBLK"); }
   set { FieldPut("LEVSTOPBLK", value); }
  }
  public string  KOSTPLAATS
  {
   get { return FieldGetC("KOSTPLAATS"); }
   set { FieldPut("KOSTPLAATS", value); }
  }
  /// <summary>
  /// FACTEMAIL is a bool, while EMAIL and EMAIL2 further down are text. Setting the flag does not
  /// check that an address is present.
  /// </summary>
  public bool  FACTEMAIL
  {
   get { return FieldGetL("FACTEMAIL"); }
   set { FieldPut("FACTEMAIL", value); }
  }
  public bool  LPDAEMAIL
  {
   get { return FieldGetL("LPDAEMAIL"); }
   set { FieldPut("LPDAEMAIL", value); }
  }
  public string  CPDAEMAIL
  {
   get { return FieldGetC("CPDAEMAIL"); }
   set { FieldPut("CPDAEMAIL", value); }
  }
  public string  EMAIL
  {
   get { return FieldGetC("EMAIL"); }
   set { FieldPut("EMAIL", value); }
  }
  public string  EMAIL2
  {
   get { return FieldGetC("EMAIL2"); }
   set { FieldPut("EMAIL2", value); }
  }
  public bool  FLNET
  {
   get { return FieldGetL("FLNET"); }
   set { FieldPut("FLNET", value); }
  }
  public short  FLNETFILE
  {
   get { return FieldGetSI("FLNETFILE"); }
   set { FieldPut("FLNETFILE", value); }
  }
  public string  FLNETADRES
  {
   get { return FieldGetC("FLNETADRES"); }
   set { FieldPut("FLNETADRES", value); }
  }
  public bool  FLNETEX
  {
   get { return FieldGetL("FLNETEX"); }
   set { FieldPut("FLNETEX", value); }
  }
  public bool  EXPORTMELD
  {
   get { return FieldGetL("EXPORTMELD"); }
   set { FieldPut("EXPORTMELD", value); }
  }
  public bool  SINGLEVERD
  {
   get { return FieldGetL("SINGLEVERD"); }
   set { FieldPut("SINGLEVERD", value); }
  }
  public string  DEBIDENT
  {
   get { return FieldGetC("DEBIDENT"); }
   set { FieldPut("DEBIDENT", value); }
  }
  public string  UNITCOD
  {
   get { return FieldGetC("UNITCOD"); }
   set { FieldPut("UNITCOD", value); }
  }
  public string  PARTIDENT
  {
   get { return FieldGetC("PARTIDENT"); }
   set { FieldPut("PARTIDENT", value); }
  }
  public string  FINADMIN
  {
   get { return FieldGetC("FINADMIN"); }
   set { FieldPut("FINADMIN", value); }
  }
  public string  GB
  {
   get { return FieldGetC("GB"); }
   set { FieldPut("GB", value); }
  }
  public string  DEFCCBET
  {
   get { return FieldGetC("DEFCCBET"); }
   set { FieldPut("DEFCCBET", value); }
  }
  public bool  FLNETADVPR
  {
   get { return FieldGetL("FLNETADVPR"); }
   set { FieldPut("FLNETADVPR", value); }
  }
  public bool  INETCHECK
  {
   get { return FieldGetL("INETCHECK"); }
   set { FieldPut("INETCHECK", value); }
  }
  public string  INETMOD
  {
   get { return FieldGetC("INETMOD"); }
   set { FieldPut("INETMOD", value); }
  }
  public string  IVALCOD
  {
   get { return FieldGetC("IVALCOD"); }
   set { FieldPut("IVALCOD", value); }
  }
  public short  IAUTOCLOSE
  {
   get { return FieldGetSI("IAUTOCLOSE"); }
   set { FieldPut("IAUTOCLOSE", value); }
  }
  public string  ITAAL
  {
   get { return FieldGetC("ITAAL"); }
   set { FieldPut("ITAAL", value); }
  }
  public bool  IMMFUST
  {
   get { return FieldGetL("IMMFUST"); }
   set { FieldPut("IMMFUST", value); }
  }
  public string  IKLANTVAN
  {
   get { return FieldGetC("IKLANTVAN"); }
   set { FieldPut("IKLANTVAN", value); }
  }
  public string  IORDNR
  {
   get { return FieldGetC("IORDNR"); }
   set { FieldPut("IORDNR", value); }
  }
  public string  IBESTSIMP
  {
   get { return FieldGetC("IBESTSIMP"); }
   set { FieldPut("IBESTSIMP", value); }
  }
  public string  INETTITEL
  {
   get { return FieldGetC("INETTITEL"); }
   set { FieldPut("INETTITEL", value); }
  }
  public bool  IBASISPRS
  {
   get { return FieldGetL("IBASISPRS"); }
   set { FieldPut("IBASISPRS", value); }
  }
  public bool  GSPLITS
  {
   get { return FieldGetL("GSPLITS"); }
   set { FieldPut("GSPLITS", value); }
  }
  public string  PASSWORD
  {
   get { return FieldGetC("PASSWORD"); }
   set { FieldPut("PASSWORD", value); }
  }
  public short  FLNETVEIL
  {
   get { return FieldGetSI("FLNETVEIL"); }
   set { FieldPut("FLNETVEIL", value); }
  }
  public bool  OGVERREK
  {
   get { return FieldGetL("OGVERREK"); }
   set { FieldPut("OGVERREK", value); }
  }
  public string  OGVEILCOD
  {
   get { return FieldGetC("OGVEILCOD"); }
   set { FieldPut("OGVEILCOD", value); }
  }
  /// <summary>
  /// OGDEBNR is an int read through FieldGetI, while OGVEILCOD just above is text, so comparing or
  /// joining the two needs a conversion on one side. OGDEBNR.ToString() gives the number with no
  /// padding; for example, 42 becomes "42".
  /// </summary>
  public int  OGDEBNR
  {
   get { return FieldGetI("OGDEBNR"); }
   set { FieldPut("OGDEBNR", value); }
  }
  public short  PRIJSGRP_P
  {
   get { return FieldGetSI("PRIJSGRP_P"); }
   set { FieldPut("PRIJSGRP_P", value); }
  }
  public short  PRIJSGRP_F
  {
   get { return FieldGetSI("PRIJSGRP_F"); }
   set { FieldPut("PRIJSGRP_F", value); }
  }
  /// <summary>
  /// MAXINCASSO and the INCASSO flag below are separate columns, and nothing here ties the amount
  /// to the flag. A non-zero maximum can be stored while INCASSO is false, and the reverse.
  /// </summary>
  public double  MAXINCASSO
  {
   get { return FieldGetF("MAXINCASSO"); }
   set { FieldPut("MAXINCASSO", value); }
  }
  public bool  INCASSO
  {
   get { return FieldGetL("INCASSO"); }
   set { FieldPut("INCASSO", value); }
  }
  public bool  KOLLIAFD
  {
   get { return FieldGetL("KOLLIAFD"); }
   set { FieldPut("KOLLIAFD", value); }
  }
  public bool  KOLTXTIND
  {
   get { return FieldGetL("KOLTXTIND"); }
   set { FieldPut("KOLTXTIND", value); }
  }
  public bool  BEDRSCHAP
  {
   get { return FieldGetL("BEDRSCHAP"); }
   set { FieldPut("BEDRSCHAP", value); }
  }
  public string  IDTEXT
  {
   get { return FieldGetC("IDTEXT"); }
   set { FieldPut("IDTEXT", value); }
  }
  public string  BEDRNR
  {
   get { return FieldGetC("BEDRNR"); }
   set { FieldPut("BEDRNR", value); }
  }
  public string  TRANSPORT
  {
   get { return FieldGetC("TRANSPORT"); }
   set { FieldPut("TRANSPORT", value); }
  }
  public string  GRENS
  {
   get { return FieldGetC("GRENS"); }
   set { FieldPut("GRENS", value); }
  }
  public string  EXPEDITEUR
  {
   get { return FieldGetC("EXPEDITEUR"); }
   set { FieldPut("EXPEDITEUR", value); }
  }
  public string  FIXEDCAR
  {
   get { return FieldGetC("FIXEDCAR"); }
   set { FieldPut("FIXEDCAR", value); }
  }
  public string  FCAR2
  {
   get { return FieldGetC("FCAR2"); }
   set { FieldPut("FCAR2", value); }
  }
  /// <summary>
  /// LIJNKORT, like the other doubles, gets no rounding or range check from the property. Negative
  /// values, or values with many decimals, reach FieldPut unchanged.
  /// </summary>
  public double  LIJNKORT
  {
   get { return FieldGetF("LIJNKORT"); }
   set { FieldPut("LIJNKORT", value); }
  }
  public string  LIJNTAAL
  {
   get { return FieldGetC("LIJNTAAL"); }
   set { FieldPut("LIJNTAAL", value); }
  }
  public string  FUSTREKCOD
  {
   get { return FieldGetC("FUSTREKCOD"); }
   set { FieldPut("FUSTREKCOD", value); }
  }
  public bool  KGTELIND
  {
   get { return FieldGetL("KGTELIND"); }
   set { FieldPut("KGTELIND", value); }
  }
  public string  BTWNRDEB
  {
   get { return FieldGetC("BTWNRDEB"); }
   set { FieldPut("BTWNRDEB", value); }
  }
  public short  LIDSTAAT
  {
   get { return FieldGetSI("LIDSTAAT"); }
   set { FieldPut("LIDSTAAT", value); }
  }
  public short  VERVOERCOD
  {
   get { return FieldGetSI("VERVOERCOD"); }
   set { FieldPut("VERVOERCOD", value); }
  }
  public short  STATCOD
  {
   get { return FieldGetSI("STATCOD"); }
   set { FieldPut("STATCOD", value); }
  }
  public short  TRANSCOD
  {
   get { return FieldGetSI("TRANSCOD"); }
   set { FieldPut("TRANSCOD", value); }
  }
  public string  TRANSPTR
  {
   get { return FieldGetC("TRANSPTR"); }
   set { FieldPut("TRANSPTR", value); }
  }
  public string  LOSPLAATS
  {
   get { return FieldGetC("LOSPLAATS"); }
   set { FieldPut("LOSPLAATS", value); }
  }
  public short  VERKGEBIED
  {
   get { return FieldGetSI("VERKGEBIED"); }
   set { FieldPut("VERKGEBIED", value); }
  }
  public bool  DISKETTE
  {
   get { return FieldGetL("DISKETTE"); }
   set { FieldPut("DISKETTE", value); }
  }
  public short  FACTKOPIE
  {
   get { return FieldGetSI("FACTKOPIE"); }
   set { FieldPut("FACTKOPIE", value); }
  }
  public bool  BESGRPOP
  {
   get { return FieldGetL("BESGRPOP"); }
   set { FieldPut("BESGRPOP", value); }
  }
  public bool  BESTRAOP
  {
   get { return FieldGetL("BESTRAOP"); }
   set { FieldPut("BESTRAOP", value); }
  }
  public bool  BESFUSOP
  {
   get { return FieldGetL("BESFUSOP"); }
   set { FieldPut("BESFUSOP", value); }
  }
  public bool  FLNETLVH
  {
   get { return FieldGetL("FLNETLVH"); }
   set { FieldPut("FLNETLVH", value); }
  }
  public short  ARTGRPOPSLAG
  {
   get { return FieldGetSI("ARTGRPOPSLAG"); }
   set { FieldPut("ARTGRPOPSLAG", value); }
  }
  /// <summary>
  /// NOTITIE is read through FieldGetMemo rather than FieldGetC, while its setter uses the same
  /// string FieldPut call as the plain text columns. Reads and writes of this column therefore go
  /// through different kinds of base method.
  /// </summary>
  public string  NOTITIE
  {
   get { return FieldGetMemo("NOTITIE"); }
   set { FieldPut("NOTITIE", value); }
  }
  public bool  ICHATTEN
  {
   get { return FieldGetL("ICHATTEN"); }
   set { FieldPut("ICHATTEN", value); }
  }
  public short  EXLAYOUT
  {
   get { return FieldGetSI("EXLAYOUT"); }
   set { FieldPut("EXLAYOUT", value); }
  }
  public short  ABGROEP
  {
   get { return FieldGetSI("ABGROEP"); }
   set { FieldPut("ABGROEP", value); }
  }
  public string  STYLESHEET
  {
   get { return FieldGetC("STYLESHEET"); }
   set { FieldPut("STYLESHEET", value); }
  }
  public bool  PROFORMA
  {
   get { return FieldGetL("PROFORMA"); }
   set { FieldPut("PROFORMA", value); }
  }
  public short  IPARTCORR
  {
   get { return FieldGetSI("IPARTCORR"); }
   set { FieldPut("IPARTCORR", value); }
  }
  /// <summary>
  /// PAKEMAIL takes the same memo read path as NOTITIE. The bool columns PAKAUTO and PAKINFO right
  /// after it are independent fields and are not derived from whether this text is empty.
  /// </summary>
  public string  PAKEMAIL
  {
   get { return FieldGetMemo("PAKEMAIL"); }
   set { FieldPut("PAKEMAIL", value); }
  }
  public bool  PAKAUTO
  {
   get { return FieldGetL("PAKAUTO"); }
   set { FieldPut("PAKAUTO", value); }
  }
  public bool  PAKINFO
  {
   get { return FieldGetL("PAKINFO"); }
   set { FieldPut("PAKINFO", value); }
  }
  public bool  OPTERM
  {
   get { return FieldGetL("OPTERM"); }
   set { FieldPut("OPTERM", value); }
  }
  /// <summary>
  /// FUSTHUURVRIJ is held as an int, so unlike the short columns it accepts values up to
  /// 2147483647. A short or a whole-number literal converts implicitly on assignment, while a long
  /// or a double needs a cast.
  /// </summary>
  public int  FUSTHUURVRIJ
  {
   get { return FieldGetI("FUSTHUURVRIJ"); }
   set { FieldPut("FUSTHUURVRIJ", value); }
  }
  public bool  DEBS1
  {
   get { return FieldGetL("DEBS1"); }
   set { FieldPut("DEBS1", value); }
  }
  public bool  WSALFA
  {
   get { return FieldGetL("WSALFA"); }
   set { FieldPut("WSALFA", value); }
  }
  public bool  ALFA
  {
   get { return FieldGetL("ALFA"); }
   set { FieldPut("ALFA", value); }
  }
  public bool  EENMFUST
  {
   get { return FieldGetL("EENMFUST"); }
   set { FieldPut("EENMFUST", value); }
  }
  public bool  MFACTINK
  {
   get { return FieldGetL("MFACTINK"); }
   set { FieldPut("MFACTINK", value); }
  }
  public bool  FACTINK
  {
   get { return FieldGetL("FACTINK"); }
   set { FieldPut("FACTINK", value); }
  }
  public bool  AUTOMAIL
  {
   get { return FieldGetL("AUTOMAIL"); }
   set { FieldPut("AUTOMAIL", value); }
  }
  public bool  AUTOFAX
  {
   get { return FieldGetL("AUTOFAX"); }
   set { FieldPut("AUTOFAX", value); }
  }
  public bool  NEGEERVERZKK
  {
   get { return FieldGetL("NEGEERVERZKK"); }
   set { FieldPut("NEGEERVERZKK", value); }
  }
  public bool  NOTMINPRIJS
  {
   get { return FieldGetL("NOTMINPRIJS"); }
   set { FieldPut("NOTMINPRIJS", value); }
  }
  public bool  FLNETHANDLING
  {
   get { return FieldGetL("FLNETHANDLING"); }
   set { FieldPut("FLNETHANDLING", value); }
  }
  public bool  FLNETHANDTEXT
  {
   get { return FieldGetL("FLNETHANDTEXT"); }
   set { FieldPut("FLNETHANDTEXT", value); }
  }
  public bool  VRAAGSTICKER
  {
   get { return FieldGetL("VRAAGSTICKER"); }
   set { FieldPut("VRAAGSTICKER", value); }
  }
  public bool  GEENFUSTADM
  {
   get { return FieldGetL("GEENFUSTADM"); }
   set { FieldPut("GEENFUSTADM", value); }
  }
  public string  AVOERVEIL
  {
   get { return FieldGetC("AVOERVEIL"); }
   set { FieldPut("AVOERVEIL", value); }
  }
  public bool  FUSTVERW
  {
   get { return FieldGetL("FUSTVERW"); }
   set { FieldPut("FUSTVERW", value); }
  }
  public string  VEILDEBNR
  {
   get { return FieldGetC("VEILDEBNR"); }
   set { FieldPut("VEILDEBNR", value); }
  }
  public string  PRIJSFORMULE
  {
   get { return FieldGetC("PRIJSFORMULE"); }
   set { FieldPut("PRIJSFORMULE", value); }
  }
  public bool  BARRIJNS
  {
   get { return FieldGetL("BARRIJNS"); }
   set { FieldPut("BARRIJNS", value); }
  }
  /// <summary>
  /// SUBZETELNR is a bool read through FieldGetL, whereas ZETELNR below is text read through
  /// FieldGetC. Neither is derived from the other, so setting ZETELNR leaves SUBZETELNR as it was.
  /// </summary>
  public bool  SUBZETELNR
  {
   get { return FieldGetL("SUBZETELNR"); }
   set { FieldPut("SUBZETELNR", value); }
  }
  /// <summary>
  /// The setter does no trimming or length check before the value reaches FieldPut, so a value such
  /// as "  123 " is passed on with its spaces.
  /// </summary>
  public string  ZETELNR
  {
   get { return FieldGetC("ZETELNR"); }
   set { FieldPut("ZETELNR", value); }
  }
 }
 #nullable restore
}
