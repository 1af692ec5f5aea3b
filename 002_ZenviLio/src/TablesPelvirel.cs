/*
 * Declares three table schemas for the Pelvirel data layer. Each constructor sets the table name,
 * and the InitFields, InitRelations and InitIndexes overrides build typed field handles, links to
 * other tables and B-tree indexes. Relations and indexes take the field handles as arguments, so
 * they depend on InitFields having assigned them first. HOPENPOST copies its columns from the
 * schema's OPENPOST table, adds one timestamp column and then looks up the inherited columns by
 * name.
 */
using Pelvirel.Data.Meta;
using System;

namespace ZenviLio
{
  /// <summary>
  /// Maps the HOESWERK table: one row per recorded order, with source and target lot and packaging
  /// data, timing strings and three indexes for lookup by lot, by DEBNR with date and time, and by
  /// order number.
  /// </summary>
  public class HOESWERK: Table<HOESWERK>
  {
    public FieldLong      OPDRACHTNR;
    public FieldString    BOXCOD;
    public FieldLong      VPARTIJNR;
    public FieldInteger   STUKSBOS;
    public FieldInteger   BOSEMMER;
    public FieldInteger   EMMERS;
    public FieldShort     SNIJLEN;
    public FieldInteger   BARSTUKS;
    public FieldString    OPMERKING;
    public FieldString    DEBNR;
    public FieldString    BEDRNAAM;
    public FieldDate      DATUM;
    public FieldString    TIJD;
    public FieldString    TIJD2;
    public FieldString    TIJD3;
    public FieldString    FUSTCOD;
    public FieldInteger   FUSTAANTAL;
    public FieldString    ARTTXT;
    public FieldInteger   INHKOLLI;
    public FieldInteger   STUKS;
    public FieldDouble    PRIJS;
    public FieldLong      BronPartijNr;
    public FieldLong      DoelPartijNr;
    public FieldDateTime  Creatie;
    public FieldInteger   BronFustAantal;
    public FieldString    BronFustCode;
    public FieldInteger   DoelFustAantal;
    public FieldString    DoelFustCode;
    public FieldString    HandlingAfkorting;
    public FieldInteger   TotaalAantalStelen;
    public FieldInteger   OmpakBedrijfID;
    public FieldString    CreatedBy;

    public Relation       CreatedByUser;
    public Relation       ProcessingCompany;
    public Relation       TargetPackaging;

    public IndexBTree     _VPARTIJNR;
    public IndexBTree     _DEBNR;
    public IndexBTree     _OPDRACHTNR;

    public HOESWERK()
    {
      Name                 = "HOESWERK";
    }

    public override void InitFields()
    {
      OPDRACHTNR           = Long       ( "OPDRACHTNR" );
      BOXCOD               = String     ( "BOXCOD"     ,      6 );
      // VPARTIJNR is the only Long field here built with an explicit 0L second argument.
      VPARTIJNR            = Long       ( "VPARTIJNR"  , 0L      );
      STUKSBOS             = Integer    ( "STUKSBOS"   );
      BOSEMMER             = Integer    ( "BOSEMMER"   );
      EMMERS               = Integer    ( "EMMERS"     );
      SNIJLEN              = Short      ( "SNIJLEN"    );
      BARSTUKS             = Integer    ( "BARSTUKS"   );
      OPMERKING            = String     ( "OPMERKING"  ,     30 );
      DEBNR                = String     ( "DEBNR"      ,      6 );
      BEDRNAAM             = String     ( "BEDRNAAM"   ,     30 );
      DATUM                = Date       ( "DATUM"      );
      TIJD                 = String     ( "TIJD"       ,      8 );
      TIJD2                = String     ( "TIJD2"      ,      8 );
      TIJD3                = String     ( "TIJD3"      ,      8 );
      FUSTCOD              = String     ( "FUSTCOD"    ,      6 );
      FUSTAANTAL           = Integer    ( "FUSTAANTAL" );
      ARTTXT               = String     ( "ARTTXT"     ,     50 );
      INHKOLLI             = Integer    ( "INHKOLLI"   );
      STUKS                = Integer    ( "STUKS"      );
      PRIJS                = Double     ( "PRIJS"      ,      2 );
      BronPartijNr         = Long       ( "BronPartijNr" );
      DoelPartijNr         = Long       ( "DoelPartijNr" );
      Creatie              = DateTime   ( "Creatie"    );
      BronFustAantal       = Integer    ( "BronFustAantal" );
      BronFustCode         = String     ( "BronFustCode"   , 6 );
      DoelFustAantal       = Integer    ( "DoelFustAantal" );
      DoelFustCode         = String     ( "DoelFustCode"   , 6 );
      HandlingAfkorting    = String     ( "HandlingAfkorting", 5 );
      TotaalAantalStelen   = Integer    ( "TotaalAantalStelen" );
      OmpakBedrijfID       = Integer    ( "OmpakBedrijfID" );
      CreatedBy            = String     ( "CreatedBy"      , 8 );
    }
    
    public override void InitRelations()
    {
      // No target key is named, unlike ProcessingCompany below, which states that OmpakBedrijfID
      // matches the target's ID column.
      CreatedByUser        = RelationToOne<USERS>( "CreatedByUser" )
                              .WithSourceKeys( CreatedBy );

      ProcessingCompany    = RelationToOne<OmpakBedrijf>( "ProcessingCompany" )
                              .WithSourceKeys( OmpakBedrijfID )
                              .WithTargetKeys( e => e.ID );

      // Joins on DoelFustCode only; the source-side FUSTCOD column takes no part in this relation.
      TargetPackaging      = RelationToOne<FUST>( "TargetPackaging" )
                              .WithSourceKeys( DoelFustCode );
    }
    
    public override void InitIndexes()
    {
      // The composite key is BOXCOD, then VPARTIJNR converted with STR to a 12-wide right-aligned
      // string, then DEBNR. The padding keeps numeric order inside a text key: 42 becomes ten
      // spaces followed by "42" and sorts before 100.
      _VPARTIJNR           = Index( "VPARTIJNR" )
                                 ._( BOXCOD )
                                 ._( r => STR( VPARTIJNR[r], 12 ) )
                                 ._( DEBNR );
      
      // DTOS turns DATUM into an eight-digit year-month-day string, so entries for one DEBNR sort
      // by date and then by the TIJD text.
      _DEBNR               = Index( "DEBNR"     )
                                 ._( DEBNR )
                                 ._( r => DTOS( DATUM[r] ) )
                                 ._( TIJD );
            
      _OPDRACHTNR          = Index( "OPDRACHTNR" )
                                 ._( OPDRACHTNR );
    }
  }


  /// <summary>
  /// Unlike the other two tables, this one derives from the non-generic Table and defines no
  /// relations. It holds an ID, an ordering number VOLGORDE and fifteen text columns of width 50
  /// with different suffixes.
  /// </summary>
  public class HOOFDPG: Table
  {
    public FieldLong      HOOFDPGID;
    public FieldString    TEXT_NL;
    public FieldString    TEXT_D;
    public FieldString    TEXT_E;
    public FieldString    TEXT_F;
    public FieldString    TEXT_G;
    public FieldString    TEXT_H;
    public FieldString    TEXT_I;
    public FieldString    TEXT_J;
    public FieldString    TEXT_K;
    public FieldString    TEXT_L;
    public FieldInteger   VOLGORDE;
    public FieldString    TEXT_M;
    public FieldString    TEXT_O;
    public FieldString    TEXT_P;
    public FieldString    TEXT_Q;
    public FieldString    TEXT_R;

    public IndexBTree     _HOOFDPGID;
    public IndexBTree     _VOLGORDE;

    public HOOFDPG()
    {
      Name                 = "HOOFDPG";
    }

    public override void InitFields()
    {
      HOOFDPGID            = Long       ( "HOOFDPGID"  );
      TEXT_NL              = String     ( "TEXT_NL"    ,     50 );
      TEXT_D               = String     ( "TEXT_D"     ,     50 );
      TEXT_E               = String     ( "TEXT_E"     ,     50 );
      TEXT_F               = String     ( "TEXT_F"     ,     50 );
      TEXT_G               = String     ( "TEXT_G"     ,     50 );
      TEXT_H               = String     ( "TEXT_H"     ,     50 );
      TEXT_I               = String     ( "TEXT_I"     ,     50 );
      TEXT_J               = String     ( "TEXT_J"     ,     50 );
      TEXT_K               = String     ( "TEXT_K"     ,     50 );
      TEXT_L               = String     ( "TEXT_L"     ,     50 );
      VOLGORDE             = Integer    ( "VOLGORDE"   );
      TEXT_M               = String     ( "TEXT_M"     ,     50 );
      TEXT_O               = String     ( "TEXT_O"     ,     50 );
      TEXT_P               = String     ( "TEXT_P"     ,     50 );
      TEXT_Q               = String     ( "TEXT_Q"     ,     50 );
      TEXT_R               = String     ( "TEXT_R"     ,     50 );
    }
    
    public override void InitIndexes()
    {
      _HOOFDPGID           = Index( "HOOFDPGID"   )
                                 ._( HOOFDPGID );
      // Lets rows be read in VOLGORDE order, independently of HOOFDPGID.
      _VOLGORDE            = Index( "VOLGORDE"    )
                                 ._( VOLGORDE );
    }
  }


  /// <summary>
  /// Maps HOPENPOST, whose columns mirror OPENPOST plus DOORBTIME, and links each row to its
  /// HBETAAL records through the debtor and invoice number.
  /// </summary>
  public class HOPENPOST: Table<HOPENPOST>
  {
    public Relation       HBetalingen;
    public FieldString    DEBNR;
    public FieldString    FACTNR;
    public FieldDate      FACTDAT;
    public FieldDateTime  DOORBTIME;

    public IndexBTree     _DEBNR;
    public IndexBTree     _FACTDAT;
    public IndexBTree     _FACTNR;

    public HOPENPOST()
    {
      Name                   = "HOPENPOST";

      // The template holds one composite-format placeholder that is compared against factdat.
      SetExportDebug( false, 30, "factdat >= {0}" );
    }

    public override void InitFields()
    {
      // OPENPOST must already be registered in Schema.Tables when this runs, because its column
      // set is copied here.
      InheritFieldsFrom( Schema.Tables.Get( "OPENPOST" ) );

      DOORBTIME   = DateTime( "DOORBTIME" );

      // These name lookups only work after InheritFieldsFrom has run, since the columns come from
      // OPENPOST and are not declared in this class.
      DEBNR       = GetString( "DEBNR" );
      FACTNR      = GetString( "FACTNR" );
      FACTDAT     = GetDate( "FACTDAT" );
    }

    public override void InitRelations()
    {
      // The keys pair up by position: DEBNR matches b.DEBNR and FACTNR matches b.FACTNR. A row can
      // therefore have many HBETAAL rows that share both values.
      HBetalingen          = RelationToMany<HBETAAL>( "HBetalingen" )
                                .WithSourceKeys  ( DEBNR, FACTNR )
                                .WithTargetKeys  ( b => b.DEBNR, b => b.FACTNR );
    }

    public override void InitIndexes()
    {
      // DEBNR then FACTDAT serves per-debtor lists in date order, while the FACTDAT index below
      // reverses the order for date-first scans.
      _DEBNR               = Index( "DEBNR"   )
                                ._( DEBNR )
                                ._( FACTDAT );

      _FACTDAT             = Index( "FACTDAT"   )
                                ._( FACTDAT )
                                ._( DEBNR );

      // The key trims FACTNR and left-pads it to 10 characters, so numeric invoice numbers stored
      // as text sort by value. For example, "7" becomes nine spaces and "7" and sorts before "12",
      // which becomes eight spaces and "12".
      _FACTNR              = Index( "FACTNR"   )
                                ._( r => PADL( TRIM( FACTNR[r] ), 10 ) );
    }
  }
}
