/*
 * Defines a set of table schemas on the Pelvirel data layer, one class per table. Each constructor
 * sets the table name, InitFields creates the typed field objects with their names and string
 * widths, and InitIndexes builds named B-tree indexes from those field objects. InitIndexes reads
 * the fields that InitFields assigns, so it needs InitFields to have run first or it would add
 * null fields to the indexes. Some tables also override GetPrimaryKey, and several of those keys
 * use the same fields, in the same order, as one of their indexes.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Order rows are keyed by ORDNR, a 10-character string, through the single _ORDNR index; no
/// primary key override is declared here.
/// </summary>
public class FACTORDNR : Table
{
  public FACTORDNR()
  {
    Name = "FACTORDNR";
  }
  
  public FieldString ORDNR;
  public FieldString BTWNRDEB;
  public FieldString ORDLANDCOD;
  public FieldBoolean BTWOK;
  public FieldString ARTGRPDEBNR;
  public FieldString FINADMINID;
  
  public IndexBTree _ORDNR;
  
  public override void InitFields()
  {
    // Fields are created in this order, which differs from the declaration order above (BTWOK
    // before ORDLANDCOD).
    ORDNR = String("ORDNR", 10);
    BTWNRDEB = String("BTWNRDEB", 30);
    BTWOK = Boolean("BTWOK");
    ORDLANDCOD = String("ORDLANDCOD", 6);
    ARTGRPDEBNR = String("ARTGRPDEBNR", 6);
    FINADMINID = String("FINADMINID", 3);
  }
  
  public override void InitIndexes()
  {
    _ORDNR = Index("ORDNR").Add(ORDNR);
  }
}

public class FACTPARAM : Table
{
  public FACTPARAM()
  {
    Name = "FACTPARAM";
  }
  
  public FieldInteger STAPCODE;
  public FieldString FIELD;
  public FieldString WAARDE;
  public FieldMemo WAARDEM;
  
  public IndexBTree _STAPCODE;
  
  /// <summary>
  /// The composite key pairs a numeric step code with a field name, so one STAPCODE can hold many
  /// named parameters, each unique within that code.
  /// </summary>
  public override Field[] GetPrimaryKey() => [STAPCODE, FIELD];
  
  public override void InitFields()
  {
    STAPCODE = Integer("STAPCODE");
    FIELD = String("FIELD", 30);
    // Values are held in a 250-character string column, with the WAARDEM memo alongside it for
    // text of any length.
    WAARDE = String("WAARDE", 250);
    WAARDEM = Memo("WAARDEM");
  }
  
  public override void InitIndexes()
  {
    // The index covers the same two fields as the primary key in the same order, so reading it
    // with only STAPCODE set returns every parameter of that step grouped together.
    _STAPCODE = Index("STAPCODE").Add(STAPCODE).Add(FIELD);
  }
}

public class FACTSTAP : Table
{
  /// <summary>
  /// Used as the name of the second index so the name is written in one place.
  /// </summary>
  const string KOPVOLGORDE = "KOPVOLGORDE";
  
  public FACTSTAP()
  {
    Name = "FACTSTAP";
  }
  
  public FieldInteger KOPCODE;
  public FieldInteger CODE;
  public FieldInteger ACTIE;
  public FieldInteger VOLGORDE;
  public FieldString TXT;
  public FieldBoolean STOPFAIL;
  public FieldString OPMERKING;
  
  public IndexBTree _KOPCODE;
  public IndexBTree _KOPVOLGORDE;
  
  public override void InitFields()
  {
    KOPCODE = Integer("KOPCODE");
    CODE = Integer("CODE");
    ACTIE = Integer("ACTIE");
    VOLGORDE = Integer("VOLGORDE");
    TXT = String("TXT", 50);
    STOPFAIL = Boolean("STOPFAIL");
    OPMERKING = String("OPMERKING", 200);    
  }
  
  public override void InitIndexes()
  {
    // Both indexes start with KOPCODE; this one orders the rows of a header by CODE, while
    // _KOPVOLGORDE orders the same rows by VOLGORDE.
    _KOPCODE = Index("KOPCODE").Add(KOPCODE).Add(CODE);
    _KOPVOLGORDE = Index(KOPVOLGORDE).Add(KOPCODE).Add(VOLGORDE);
  }
}

public class FACTTAAL : Table
{
  public FACTTAAL()
  {
    Name = "FACTTAAL";
  }
  
  /// <summary>
  /// VOLGNR is a 6-character string key, so it sorts as text: "10" comes before "9" unless the
  /// values are padded.
  /// </summary>
  public FieldString VOLGNR;
  public FieldMemo MTEKST;
  public FieldMemo MTEXT_D;
  public FieldMemo MTEXT_E;
  public FieldMemo MTEXT_F;
  public FieldMemo MTEXT_G;
  public FieldMemo MTEXT_H;
  public FieldMemo MTEXT_I;
  public FieldMemo MTEXT_J;
  public FieldMemo MTEXT_K;
  public FieldMemo MTEXT_L;
  /// <summary>
  /// Each suffix from D to L has a memo column and an 80-character string column, in addition to
  /// the unsuffixed MTEKST and TEKST pair.
  /// </summary>
  public FieldString TEKST;
  public FieldString TEXT_D;
  public FieldString TEXT_E;
  public FieldString TEXT_F;
  public FieldString TEXT_G;
  public FieldString TEXT_H;
  public FieldString TEXT_I;
  public FieldString TEXT_J;
  public FieldString TEXT_K;
  public FieldString TEXT_L;
  public FieldShort GROEPCOD;
  
  public IndexBTree _VOLGNR;
  
  public override void InitFields()
  {
    VOLGNR = String("VOLGNR", 6);
    MTEKST = Memo("MTEKST");
    MTEXT_D = Memo("MTEXT_D");
    MTEXT_E = Memo("MTEXT_E");
    MTEXT_F = Memo("MTEXT_F");
    MTEXT_G = Memo("MTEXT_G");
    MTEXT_H = Memo("MTEXT_H");
    MTEXT_I = Memo("MTEXT_I");
    MTEXT_J = Memo("MTEXT_J");
    MTEXT_K = Memo("MTEXT_K");
    MTEXT_L = Memo("MTEXT_L");
    TEKST = String("TEKST", 80);
    TEXT_D = String("TEXT_D", 80);
    TEXT_E = String("TEXT_E", 80);
    TEXT_F = String("TEXT_F", 80);
    TEXT_G = String("TEXT_G", 80);
    TEXT_H = String("TEXT_H", 80);
    TEXT_I = String("TEXT_I", 80);
    TEXT_J = String("TEXT_J", 80);
    TEXT_K = String("TEXT_K", 80);
    TEXT_L = String("TEXT_L", 80);
    GROEPCOD = Short("GROEPCOD");
  }
  
  public override void InitIndexes()
  {
    // Only VOLGNR is indexed, so lookups by GROEPCOD or any text column have no index to use.
    _VOLGNR = Index("VOLGNR").Add(VOLGNR);
  }
}

public class FACTTASK : Table
{
  public FACTTASK()
  {
    Name = "FACTTASK";
  }
  
  public FieldShort TASKID;
  public FieldString OMSCH;
  
  public IndexBTree _TASKID;
  
  public override void InitFields()
  {
    // TASKID is a short, so task identifiers are limited to the 16-bit range.
    TASKID = Short("TASKID");
    OMSCH = String("OMSCH", 50);
  }
  
  public override void InitIndexes()
  {
    _TASKID = Index("TASKID").Add(TASKID);
  }
}

public class FactuurMarkering : Table<FactuurMarkering>
{
  public FactuurMarkering()
  {
    Name = "FactuurMarkering";   
  }
  
	/// <summary>
	/// The key here is the single ID column, unlike the composite keys of FACTPARAM and FCKENMERK.
	/// </summary>
	public override Field[] GetPrimaryKey() => [ID];
  
  public FieldLong ID;
  public FieldString Omschrijving;
  public FieldInteger KleurARGB;
    
  public IndexBTree _ID;
  
  public override void InitFields()
  {
    // Only this ID is created with the auto argument; the other Long IDs in this file are created
    // without it.
    ID = Long("ID", auto: 279);
    Omschrijving = String("Omschrijving", 100);
    KleurARGB = Integer("KleurARGB");
  }
  
  public override void InitIndexes()
  {
    _ID = Index("ID").Add(ID);
  }
}

public class FactuurType : Table<FactuurType>
{
  public FactuurType()
  {
    Name = "FactuurType";   
  }
  
  /// <summary>
  /// FactuurType keys on a short ID created without the auto argument, unlike FactuurMarkering, so
  /// values are set by the code that writes the rows.
  /// </summary>
  public override Field[] GetPrimaryKey() => [ID];
  
  public FieldShort ID;
  public FieldString Omschrijving;
  public FieldBoolean Gearchiveerd;
  public FieldBoolean FactuurPrintenCheck;
  
  public IndexBTree _ID;
  
  public override void InitFields()
  {
    ID = Short("ID");
    Omschrijving = String("Omschrijving", 50);
    Gearchiveerd = Boolean("Gearchiveerd");
    FactuurPrintenCheck = Boolean("FactuurPrintenCheck");
  }
  
  public override void InitIndexes()
  {
    _ID = Index("ID").Add(ID); 
  }
}

public class FAVCARTNR : Table
{
	public FAVCARTNR()
  {
    Name = "FAVCARTNR";
  }
  
	/// <summary>
	/// With DEBNR alone as primary key, each DEBNR can hold only one CARTNR and one FAVLIJSTID.
	/// </summary>
	public override Field[] GetPrimaryKey() => [DEBNR];
  
  public FieldString DEBNR;
  public FieldString CARTNR;
  public FieldLong FAVLIJSTID;
  
  public IndexBTree _DEBNR;
  public IndexBTree _CARTNR;
  
  public override void InitFields()
  {
    DEBNR = String("DEBNR", 6);
    CARTNR = String("CARTNR", 10);
    FAVLIJSTID = Long("FAVLIJSTID");
  }
  
  public override void InitIndexes()
  {
    // The index key is computed per row instead of taken from the stored field: the value is
    // trimmed and then PADL'd to 6, the declared width of DEBNR. For example " 42 " trims to "42"
    // and pads back to a 6-character key, so values differing only in surrounding blanks share one
    // key while every key keeps the same length.
    _DEBNR = Index("DEBNR").Add(r => PADL(TRIM(DEBNR[r]), 6));
    // Same trim-and-pad scheme as _DEBNR, to the 10-character width of CARTNR.
    _CARTNR = Index("CARTNR").Add(r => PADL(TRIM(CARTNR[r]), 10));
  }
}

public class FAVKENMERK : Table
{
	public FAVKENMERK()
  {
    Name = "FAVKENMERK";
  }
  
  public FieldLong FAVORIETID;
  public FieldShort SCODE;
  public FieldString VALUE;
  
  public IndexBTree _FAVORIETID;
  public IndexBTree _SCODE;
  
  public override void InitFields()
  {
    FAVORIETID = Long("FAVORIETID");
    SCODE = Short("SCODE");
    VALUE = String("VALUE", 30);
  }
  
  public override void InitIndexes()
  {
    _FAVORIETID = Index("FAVORIETID").Add(FAVORIETID);
    // Rows with the same SCODE are ordered by FAVORIETID, so one seek on the code and FAVORIETID
    // finds a single characteristic row.
    _SCODE = Index("SCODE").Add(SCODE).Add(FAVORIETID);
  }
}

public class FAVLIJST : Table
{
	public FAVLIJST()
  {
    Name = "FAVLIJST";
  }
  
  public FieldLong ID;
  public FieldString NAAM;
  /// <summary>
  /// DAG is a plain integer; nothing here limits its range.
  /// </summary>
  public FieldInteger DAG;
  public FieldDate LAATSTGEKOCHT;
  public FieldString DEBNR;
  public FieldString WEBSHOPVOORRAADGROEPCODE;
  public FieldBoolean HIDDEN;
  
  public IndexBTree _ID;
  public IndexBTree _NAAM;
  public IndexBTree _DEBNR;
  
  public override void InitFields()
  {
    ID = Long("ID");
    NAAM = String("NAAM", 50);
    DAG = Integer("DAG");
    LAATSTGEKOCHT = Date("LAATSTGEKOCHT");
    DEBNR = String("DEBNR", 6);
    WEBSHOPVOORRAADGROEPCODE = String("WEBSHOPVOORRAADGROEPCODE", 6);
    HIDDEN = Boolean("HIDDEN");
  }
  
  public override void InitIndexes()
  {
    _ID = Index("ID").Add(ID);
    _NAAM = Index("NAAM").Add(NAAM);
    // DEBNR is indexed on the raw stored value, unlike FAVCARTNR, which trims and pads it first,
    // so the same DEBNR written with different blanks gives different keys here.
    _DEBNR = Index("DEBNR").Add(DEBNR);
  }
}

public class FAVORIET : Table
{
	public FAVORIET()
  {
    Name = "FAVORIET";
  }
  
  public FieldLong ID;
  public FieldString OMSCHRIJVING;
  public FieldString DEBNR;
  public FieldInteger AANTALSTELEN;
  public FieldString ARTIKELNUMMER;
  public FieldString ARTIKELGROEP;
  public FieldString ARTIKELGROEPCODE;
  public FieldLong ALTPARTIJNR;
  public FieldString ALTARTIKELNR;
  public FieldBoolean ISVOORRAADALTERNATIEF;
  
  public IndexBTree _ID;
  public IndexBTree _OMSCHRIJVING;
  public IndexBTree _DEBNR;

  public override void InitFields()
  {
    ID = Long("ID");
    OMSCHRIJVING = String("OMSCHRIJVING", 50);
    DEBNR = String("DEBNR", 6);
    AANTALSTELEN = Integer("AANTALSTELEN");
    ARTIKELNUMMER = String("ARTIKELNUMMER", 30);
    ARTIKELGROEP = String("ARTIKELGROEP", 30);
    ARTIKELGROEPCODE = String("ARTIKELGROEPCODE", 30);
    ALTPARTIJNR = Long("ALTPARTIJNR");
    ALTARTIKELNR = String("ALTARTIKELNR", 30);
    ISVOORRAADALTERNATIEF = Boolean("ISVOORRAADALTERNATIEF");
  }
  
  public override void InitIndexes()
  {
    _ID = Index("ID").Add(ID);
    _DEBNR = Index("DEBNR").Add(DEBNR);
    // Entries with the same description are ordered by DEBNR, so the pair of description and DEBNR
    // can be sought in one step.
    _OMSCHRIJVING = Index("OMSCHRIJVING").Add(OMSCHRIJVING).Add(DEBNR);
  }
}

public class FAVORIETMATCH : Table
{
	public FAVORIETMATCH()
  {
    Name = "FAVORIETMATCH";
  }
  
  public FieldLong ID;
  public FieldString ORDNR;
  public FieldLong FAVORIETID;
  public FieldLong FAVORIETENLIJSTID;
  public FieldInteger AANTALSTELEN;
  public FieldLong PARTIJNR;
  public FieldInteger STATUS;
  public FieldLong BARCODE;
  
  public IndexBTree _ID;
  public IndexBTree _ORDNR;
  public IndexBTree _FAVORIETID;
  
  public override void InitFields()
  {
    ID = Long("ID");
    ORDNR = String("ORDNR", 10);
    FAVORIETID = Long("FAVORIETID");
    FAVORIETENLIJSTID = Long("FAVORIETENLIJSTID");
    AANTALSTELEN = Integer("AANTALSTELEN");
    PARTIJNR = Long("PARTIJNR");
    STATUS = Integer("STATUS");
    BARCODE = Long("BARCODE");
  }
  
  public override void InitIndexes()
  {
    _ID = Index("ID").Add(ID);
    // The key starts with ORDNR and then FAVORIETID, so all matches of one order are read together
    // and ordered by favourite.
    _ORDNR = Index("ORDNR").Add(ORDNR).Add(FAVORIETID);
  }
}

public class FAVTEL : Table
{
	public FAVTEL()
  {
    Name = "FAVTEL";
  }
  
  public FieldString USERID;
  public FieldString TELEFOON;
  public FieldBoolean ISFAVORITE;
  public FieldDateTime LASTTIME;
  public FieldString TELTXT;
  
  public IndexBTree _USERFAV;
  public IndexBTree _USERID;
  
  public override void InitFields()
  {
    USERID = String("USERID", 8);
    TELEFOON = String("TELEFOON", 20);
    ISFAVORITE = Boolean("ISFAVORITE");
    LASTTIME = DateTime("LASTTIME");
    TELTXT = String("TELTXT", 50);
  }
  
  public override void InitIndexes()
  {
    // Rows of one user are grouped by the ISFAVORITE flag and, within each group, ordered by
    // LASTTIME, so favourites and other numbers can each be read in time order.
    _USERFAV = Index("USERFAV").Add(USERID).Add(ISFAVORITE).Add(LASTTIME);
    // This second index orders the same rows of a user by TELEFOON, to find one number of a user.
    _USERID = Index("USERID").Add(USERID).Add(TELEFOON);
  }
}

public class FCKENMERK : Table<FCKENMERK>
{
	public FCKENMERK()
  {
    Name = "FCKENMERK";
  }
  
	/// <summary>
	/// The key pairs an 8-character group code with a numeric characteristic, so each group has at
	/// most one WAARDE per KENMERK.
	/// </summary>
	public override Field[] GetPrimaryKey() => [ARTGRPCOD, KENMERK];
  
  public FieldString ARTGRPCOD;
  public FieldInteger KENMERK;
  public FieldInteger WAARDE;
  
  public IndexBTree _ARTGRPCOD;
  
  public override void InitFields()
  {
    ARTGRPCOD = String("ARTGRPCOD", 8);
    KENMERK = Integer("KENMERK");
    WAARDE = Integer("WAARDE"); 
  }
  
  public override void InitIndexes()
  {
    // The index uses the primary key fields in the same order, so seeking with ARTGRPCOD alone
    // returns every characteristic of that group.
    _ARTGRPCOD = Index("ARTGRPCOD").Add(ARTGRPCOD).Add(KENMERK);
  }
}
