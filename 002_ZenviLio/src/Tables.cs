/*
 * Declares the schemas of several tables for the Pelvirel data layer. Each class sets its table
 * name in the constructor, declares typed columns in InitFields, and builds B-tree indexes with
 * ordered composite keys in InitIndexes. Some classes also link to other tables in InitRelations.
 * The index and relation builders receive the field objects themselves, so those fields must
 * already be assigned by InitFields; otherwise the builders would receive null. Some index keys
 * are computed per row by converting, trimming, padding or upper-casing a column, so ordering uses
 * the normalized value rather than the stored text.
 */
using Pelvirel.Data.Meta;
using Pelvirel.Data.Common;
using System.Linq.Expressions;
using DataTable = System.Data.DataTable;
namespace ZenviLio
{
    /// <summary>
    /// The three relations find DEBITEUR, BESTEL and BESTLIST rows from DEBNR, PARTIJNR and the
    /// BESTCOD/BESTSUB pair. The five indexes give alternative orderings over the same rows.
    /// </summary>
    public class INETDEF: Table<INETDEF>
    {
      public Relation Debiteur;
      public Relation Bestelpartij;
      public Relation Bestellijst;
      public FieldString DEBNR, LIJSTNR, ARTNR, ARTTXT, KWALCOD, FUSTCOD, BESTCOD, BESTSUB, ORDNR, HANDLING, USERID, OPMERKING, OPMERK2, LIJSTNAAM, CREATOR;
      public FieldShort ARTLEN, WEEKDAY, BESTELSTATUS2;
      public FieldInteger AANTAL, KOLLI, INHKOLLI, INHFUST, STATUS, TAG;
      public FieldLong PARTIJNR, BOEKPARTNR, OorsprongsBestelPartijNr;
      public FieldBoolean LEVEREN, FIXEDPRICE;
      public FieldDouble PRIJS, INKPRIJS, RETPRIJS;
      public FieldDateTime CREATIEDATUM;
      public IndexBTree _PARTSUB, _DEBNR,  _DEBSUB, _LIJSTNAAM, _LIJSTNAAM2;


    public INETDEF()
        {   Name="INETDEF";
        }

        public override void InitFields()
        {
DEBNR=String("DEBNR", 6);
LIJSTNR=String("LIJSTNR", 1);
ARTNR=String("ARTNR", 10);
ARTTXT=String("ARTTXT", 50);
ARTLEN=Short("ARTLEN");
KWALCOD=String("KWALCOD", 6);
AANTAL=Integer("AANTAL");
KOLLI=Integer("KOLLI");
INHKOLLI=Integer("INHKOLLI");
INHFUST=Integer("INHFUST");
FUSTCOD=String("FUSTCOD", 6);
PARTIJNR=Long("PARTIJNR",0,0);
BESTCOD=String("BESTCOD", 6);
BESTSUB=String("BESTSUB", 6);
ORDNR=String("ORDNR", 10);
HANDLING=String("HANDLING", 5);
LEVEREN=Boolean("LEVEREN");
USERID=String("USERID", 8);
OPMERKING=String("OPMERKING", 100);
PRIJS=Double("PRIJS", 2);
FIXEDPRICE=Boolean("FIXEDPRICE");
OPMERK2=String("OPMERK2", 100);
WEEKDAY=Short("WEEKDAY");
LIJSTNAAM=String("LIJSTNAAM", 30);
STATUS=Integer("STATUS");
INKPRIJS=Double("INKPRIJS", 2);
CREATOR=String("CREATOR", 6);
CREATIEDATUM=DateTime("CREATIEDATUM");
BESTELSTATUS2=Short("BESTELSTATUS2");
RETPRIJS=Double("RETPRIJS", 2);
TAG=Integer("TAG");
BOEKPARTNR=Long("BOEKPARTNR");
OorsprongsBestelPartijNr=Long("OorsprongsBestelPartijNr");


        }

        public override void InitIndexes()
        {

        // Keys are appended in the written order: PARTIJNR rendered by STR at width 12, then
        // BESTSUB, then the trimmed and padded DEBNR, then ORDNR. Each WithKeys result is assigned
        // back, so _PARTSUB holds the fully extended index.
        _PARTSUB=Index("PARTSUB").WithKeys(r => Table.STR(PARTIJNR[r],12)).WithKeys(BESTSUB);
        // Trimming before PADL makes a DEBNR with surrounding spaces yield the same key as its
        // bare form, brought to width 6, the same width DEBNR is declared with in InitFields.
        _PARTSUB=_PARTSUB.WithKeys(r => Table.PADL(Table.TRIM(DEBNR[r]),6));
        _PARTSUB=_PARTSUB.WithKeys(ORDNR);
        _DEBNR=Index("DEBNR").WithKeys(DEBNR).WithKeys(LIJSTNR);
        // Upper-casing ARTTXT lets rows whose texts differ only in letter case sort together
        // within the same DEBNR and LIJSTNR.
        _DEBNR=_DEBNR.WithKeys(r => Table.UPPER(ARTTXT[r]));
        _DEBSUB=Index("DEBSUB").WithKeys(BESTCOD).WithKeys(BESTSUB);
        _DEBSUB=_DEBSUB.WithKeys(r => Table.PADL(Table.TRIM(DEBNR[r]),6));
        _DEBSUB=_DEBSUB.WithKeys(ORDNR);
        // Only the first 15 characters of ARTTXT enter this key, upper-cased. Two texts that agree
        // in those 15 characters therefore tie on this last key part.
        _DEBSUB=_DEBSUB.WithKeys(r => Table.UPPER(Table.LEFT(ARTTXT[r],15)));
        _LIJSTNAAM=Index("LIJSTNAAM").WithKeys(DEBNR).WithKeys(LIJSTNAAM);
        _LIJSTNAAM2=Index("LIJSTNAAM2").WithKeys(CREATOR).WithKeys(LIJSTNAAM);


        }
        public override void InitRelations()
        {

// Each relation matches the listed source fields of this row against the target table. Bestellijst
// needs both BESTCOD and BESTSUB, in that order, to find its row.
Debiteur=RelationToOne<DEBITEUR>("Debiteur").WithSourceKeys(DEBNR);
Bestelpartij=RelationToOne<BESTEL>("Bestelpartij").WithSourceKeys(PARTIJNR);
Bestellijst=RelationToOne<BESTLIST>("Bestellijst").WithSourceKeys(BESTCOD,BESTSUB);


        }
    }

}
namespace ZenviLio
{
    public class INFOCOD: Table
    {
      public IndexBTree _INFOCOD;
      /// <summary>
      /// The member is named INFOCOD_ because C# forbids a member with the same name as its
      /// enclosing class. The column is still registered as INFOCOD in InitFields.
      /// </summary>
      public FieldString INFOCOD_, INFOTXT, VEILCOD;


    public INFOCOD()
        {   Name="INFOCOD";
        }

        public override void InitFields()
        {
INFOCOD_=String("INFOCOD", 10);
INFOTXT=String("INFOTXT", 50);
VEILCOD=String("VEILCOD", 6);


        }

        public override void InitIndexes()
        {

        // VEILCOD leads, so entries are grouped by VEILCOD before INFOCOD. A search by INFOCOD
        // alone cannot use this index's leading key.
        _INFOCOD=Index("INFOCOD").WithKeys(VEILCOD).WithKeys(INFOCOD_);


        }
    }

}
namespace ZenviLio
{
    public class INHOPSLAG: Table
    {
      public IndexBTree _KEY;
      public FieldString TEKST;
      public FieldInteger KEY;
      public FieldDouble OPSLAG, MINOPSLAG, MAXOPSLAG;
      public FieldBoolean ROUNDUP;
      public FieldShort DECIMALS;


    public INHOPSLAG()
        {   Name="INHOPSLAG";
        }

        public override void InitFields()
        {
KEY=Integer("KEY");
OPSLAG=Double("OPSLAG", 2);
MINOPSLAG=Double("MINOPSLAG", 2);
MAXOPSLAG=Double("MAXOPSLAG", 2);
TEKST=String("TEKST", 30);
ROUNDUP=Boolean("ROUNDUP");
DECIMALS=Short("DECIMALS");


        }

        public override void InitIndexes()
        {

        // KEY is the only key part, so rows are ordered by that integer alone.
        _KEY=Index("KEY").WithKeys(KEY);


        }
    }

}
namespace ZenviLio
{
    public class INKBEST: Table
    {
      public IndexBTree _INKORDID;
      public FieldString USERID, ARTTXT, OPMERKING, BESTCOD, BESTSUB, CODE, EENHEIDCOD, LEVARTNR;
      public FieldInteger AANTAL, AANTALMOD, INHKOLLI, VE;
      public FieldLong INKORDID, PARTIJNR;
      public FieldDouble INKPRIJS, PRIJS, TARGETPRS, VOLUME;
      public FieldDateTime CREATIE, MODIFIED;


    public INKBEST()
        {   Name="INKBEST";
        }

        public override void InitFields()
        {
INKORDID=Long("INKORDID");
PARTIJNR=Long("PARTIJNR",0,0);
AANTAL=Integer("AANTAL",0);
AANTALMOD=Integer("AANTALMOD",0);
CREATIE=DateTime("CREATIE");
USERID=String("USERID", 8);
MODIFIED=DateTime("MODIFIED");
ARTTXT=String("ARTTXT", 50);
INKPRIJS=Double("INKPRIJS", 2);
PRIJS=Double("PRIJS", 2);
TARGETPRS=Double("TARGETPRS", 2);
OPMERKING=String("OPMERKING", 100);
BESTCOD=String("BESTCOD", 6);
BESTSUB=String("BESTSUB", 6);
CODE=String("CODE", 10);
INHKOLLI=Integer("INHKOLLI");
VE=Integer("VE");
EENHEIDCOD=String("EENHEIDCOD", 3);
VOLUME=Double("VOLUME", 5);
LEVARTNR=String("LEVARTNR", 30);


        }

        public override void InitIndexes()
        {

        // Rows sharing an INKORDID are ordered by PARTIJNR within it.
        _INKORDID=Index("INKORDID").WithKeys(INKORDID).WithKeys(PARTIJNR);


        }
    }

}
namespace ZenviLio
{
    public class InkFormuleVariabele: Table<InkFormuleVariabele>
    {
      public IndexBTree _ID;
      public FieldString Omschrijving;
      public FieldLong ID;
      public FieldInteger VariabeleType;


    public InkFormuleVariabele()
        {   Name="InkFormuleVariabele";
        }
        /// <summary>
        /// ID is the primary key, and the ID index in InitIndexes orders rows by the same column.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
          return new Field[]{ID};
        }

        public override void InitFields()
        {
ID=Long("ID",0,265);
VariabeleType=Integer("VariabeleType");
Omschrijving=String("Omschrijving", 30);


        }

        public override void InitIndexes()
        {

        _ID=Index("ID").WithKeys(ID);


        }
    }

}
namespace ZenviLio
{
    public class InkFormuleVarRelatie: Table<InkFormuleVarRelatie>
    {
      public Relation InkFormuleVariabele;
      public IndexBTree _ID, _LevCodID;
      public FieldInteger VariabeleType;
      public FieldString LevCod;
      public FieldLong ID, InkFormuleVariabeleID;
      public FieldMemo Value;


    public InkFormuleVarRelatie()
        {   Name="InkFormuleVarRelatie";
        }
        public override Field[] GetPrimaryKey()
        {
          return new Field[]{ID};
        }

        public override void InitRelations()
        {

// WithTargetKeys names the target's ID explicitly, so InkFormuleVariabeleID is matched against
// InkFormuleVariabele.ID.
InkFormuleVariabele=RelationToOne<InkFormuleVariabele>("InkFormuleVariabele").WithSourceKeys(InkFormuleVariabeleID).WithTargetKeys(a=>a.ID);


        }
        public override void InitFields()
        {
ID=Long("ID",0,266);
InkFormuleVariabeleID=Long("InkFormuleVariabeleID");
LevCod=String("LevCod", 6);
VariabeleType=Integer("VariabeleType");
// Value is a memo column, so unlike the string columns it is declared without a length.
Value=Memo("Value");


        }

        public override void InitIndexes()
        {

        _ID=Index("ID").WithKeys(ID);
        // LevCod leads, so all links for one LevCod sit together, ordered by
        // InkFormuleVariabeleID.
        _LevCodID=Index("LevCodID").WithKeys(LevCod).WithKeys(InkFormuleVariabeleID);


        }
    }

}
namespace ZenviLio
{
    public class InklaringsAgent: Table<InklaringsAgent>
    {
      public IndexBTree _EcustomsProxyId;
      public FieldLong ID, ECustomsProxyTypeId;
      public FieldString Agent;
      public FieldBoolean Standaard;


    public InklaringsAgent()
        {   Name="InklaringsAgent";
        }
        /// <summary>
        /// As in the other tables that override GetPrimaryKey, ID alone is the primary key.
        /// </summary>
        public override Field[] GetPrimaryKey()
        {
          return new Field[]{ID};
        }

        public override void InitFields()
        {
ID=Long("ID",0,322);
ECustomsProxyTypeId=Long("ECustomsProxyTypeId");
Agent=String("Agent", 25);
Standaard=Boolean("Standaard");


        }

        public override void InitIndexes()
        {

        // The index is stored under the name ECustomsProxyTypeId while the member is
        // _EcustomsProxyId. Its keys order agents by proxy type first and then by Agent text.
        _EcustomsProxyId=Index("ECustomsProxyTypeId").WithKeys(ECustomsProxyTypeId).WithKeys(Agent);


        }
    }

}
