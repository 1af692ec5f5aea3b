/*
 * Declares database table schemas on the Pelvirel.Data.Meta layer, imported under the alias
 * smalldb. Each class sets its table name in its constructor, creates its typed column objects in
 * InitFields and, where it has indexes, builds them in InitIndexes from those same column members.
 * InitIndexes and GetPrimaryKey therefore depend on InitFields having assigned the members first;
 * otherwise they would pass null columns. Classes deriving from the generic Table<T> name their
 * key through GetPrimaryKey, while the non-generic ones declare only indexes.
 */
using System;
using smalldb = Pelvirel.Data.Meta;

namespace ZenviLio
{
  /// <summary>
  /// Style record with a text name and logo paths, integer colour values kept in _REF/_DES pairs, a
  /// modified flag and a memo URL.
  /// </summary>
  public class WEBSTYLE : smalldb.Table
  {
    public smalldb.FieldString NAME;
    public smalldb.FieldString LOGO;
    public smalldb.FieldString LOGOLINKS;
    public smalldb.FieldInteger DEFTXTCOLOR;
    public smalldb.FieldInteger DEFBACKCLR;
    public smalldb.FieldInteger TOOLBARCLR_REF;
    public smalldb.FieldInteger TOOLBARCLR_DES;
    public smalldb.FieldInteger TOOLBARICONCLR_REF;
    public smalldb.FieldInteger TOOLBARICONCLR_DES;
    public smalldb.FieldInteger SHADOWCLR_REF;
    public smalldb.FieldInteger SHADOWCLR_DES;
    public smalldb.FieldInteger CSSCLR_REF;
    public smalldb.FieldInteger CSSCLR_DES;
    public smalldb.FieldInteger CSSTXTCLR_REF;
    public smalldb.FieldInteger CSSTXTCLR_DES;
    public smalldb.FieldBoolean MODIFIED;
    public smalldb.FieldMemo URL;
    public smalldb.IndexBTree _NAME;

    public WEBSTYLE()
    {
      Name = "WEBSTYLE";
    }

    public override void InitIndexes()
    {
      // Index takes the index name and each @_ call appends one column, so this index holds the
      // single NAME column.
      _NAME = Index("NAME").@_(NAME);
    }

    public override void InitFields()
    {
      // The number after each String name is the column length, so NAME holds at most 10
      // characters and LOGO and LOGOLINKS 30 each.
      NAME = String("NAME", 10);
      LOGO = String("LOGO", 30);
      LOGOLINKS = String("LOGOLINKS", 30);
      DEFTXTCOLOR = Integer("DEFTXTCOLOR");
      DEFBACKCLR = Integer("DEFBACKCLR");
      TOOLBARCLR_REF = Integer("TOOLBARCLR_REF");
      TOOLBARCLR_DES = Integer("TOOLBARCLR_DES");
      TOOLBARICONCLR_REF = Integer("TOOLBARICONCLR_REF");
      TOOLBARICONCLR_DES = Integer("TOOLBARICONCLR_DES");
      SHADOWCLR_REF = Integer("SHADOWCLR_REF");
      SHADOWCLR_DES = Integer("SHADOWCLR_DES");
      CSSCLR_REF = Integer("CSSCLR_REF");
      CSSCLR_DES = Integer("CSSCLR_DES");
      CSSTXTCLR_REF = Integer("CSSTXTCLR_REF");
      CSSTXTCLR_DES = Integer("CSSTXTCLR_DES");
      MODIFIED = Boolean("MODIFIED");
      URL = Memo("URL");
    }
  }

  /// <summary>
  /// Theme record looked up by an integer THEMEID, with 150-character URL, NAME and XFORWARDEDFOR
  /// columns.
  /// </summary>
  public class WEBTHEME : smalldb.Table
  {
    public smalldb.FieldInteger THEMEID;
    public smalldb.FieldString URL;
    public smalldb.FieldString NAME;
    public smalldb.FieldString DEBNR;
    public smalldb.FieldString THEME;
    public smalldb.FieldBoolean LOGINREQ;
    public smalldb.FieldBoolean REGSTR;
    public smalldb.FieldString XFORWARDEDFOR;
    public smalldb.IndexBTree _THEMEID;

    public WEBTHEME()
    {
      Name = "WEBTHEME";
    }

    public override void InitIndexes()
    {
      // Single-column index on THEMEID; it reads the THEMEID member, so that member must already
      // be set.
      _THEMEID = Index("THEMEID").@_(THEMEID);
    }

    public override void InitFields()
    {
      THEMEID = Integer("THEMEID");
      URL = String("URL", 150);
      NAME = String("NAME", 150);
      DEBNR = String("DEBNR", 8);
      THEME = String("THEME", 10);
      LOGINREQ = Boolean("LOGINREQ");
      // Unlike LOGINREQ, REGSTR is created with an extra true argument, so the two flags are not
      // declared the same way.
      REGSTR = Boolean("REGSTR", true);
      XFORWARDEDFOR = String("XFORWARDEDFOR", 150);
    }
  }

  /// <summary>
  /// Overrides neither InitIndexes nor InitRelations; THEMENAME is both the only text column and
  /// the primary key, and CONFIG is a Jsonb column.
  /// </summary>
  public class WebThemeDefinition : smalldb.Table<WebThemeDefinition>
  {
    public smalldb.FieldString THEMENAME;
    public smalldb.FieldJsonb CONFIG;

    public override smalldb.Field[] GetPrimaryKey()
    {
      // Returns the THEMENAME member itself, so the key is null if InitFields has not run.
      return new smalldb.Field[] { THEMENAME };
    }

    public WebThemeDefinition()
    {
      Name = "WebThemeDefinition";
    }

    public override void InitFields()
    {
      THEMENAME = String("THEMENAME", 100);
      CONFIG = Jsonb("CONFIG");
    }
  }

  /// <summary>
  /// Per-user activity record keyed by an 8-character USERID, holding timestamps for logins,
  /// orders, notes and confirmation steps, plus three boolean flags.
  /// </summary>
  public class WEBUSRSES : smalldb.Table
  {
    public smalldb.FieldString USERID;
    public smalldb.FieldDateTime LASTLOGIN;
    public smalldb.FieldDateTime LASTECOMLOGIN;
    public smalldb.FieldDateTime LASTLOGOFF;
    public smalldb.FieldDateTime LASTBUY;
    public smalldb.FieldDateTime LASTORDER;
    public smalldb.FieldDateTime LASTACTION;
    public smalldb.FieldDateTime LASTCONFIRMREQUEST;
    public smalldb.FieldDateTime LASTBEVESTIGD;
    public smalldb.FieldBoolean ISBEVESTIGEN;
    public smalldb.FieldBoolean BEVESTIGD;
    public smalldb.FieldBoolean GLOBALCONFIRM;
    public smalldb.FieldDateTime LASTNOTE;
    public smalldb.FieldDateTime LASTNOTEMAIL;
    public smalldb.IndexBTree _USERID;
    public smalldb.IndexBTree _BEVESTIGD;
    public smalldb.IndexBTree _LASTACTION;

    public WEBUSRSES()
    {
      Name = "WEBUSRSES";
    }

    public override void InitIndexes()
    {
      _USERID = Index("USERID").@_(USERID);
      // Two-column index, BEVESTIGD first and LASTACTION second, since the @_ chain sets the
      // column order.
      _BEVESTIGD = Index("BEVESTIGD").@_(BEVESTIGD).@_(LASTACTION);
      _LASTACTION = Index("LASTACTION").@_(LASTACTION);
    }

    public override void InitFields()
    {
      USERID = String("USERID", 8);
      LASTLOGIN = DateTime("LASTLOGIN");
      LASTECOMLOGIN = DateTime("LASTECOMLOGIN");
      LASTLOGOFF = DateTime("LASTLOGOFF");
      LASTBUY = DateTime("LASTBUY");
      LASTORDER = DateTime("LASTORDER");
      LASTACTION = DateTime("LASTACTION");
      LASTBEVESTIGD = DateTime("LASTBEVESTIGD");
      ISBEVESTIGEN = Boolean("ISBEVESTIGEN");
      BEVESTIGD = Boolean("BEVESTIGD");
      LASTCONFIRMREQUEST = DateTime("LASTCONFIRMREQUEST");
      GLOBALCONFIRM = Boolean("GLOBALCONFIRM");
      LASTNOTE = DateTime("LASTNOTE");
      LASTNOTEMAIL = DateTime("LASTNOTEMAIL");
    }
  }

  /// <summary>
  /// Container confirmation row keyed by a long Id, indexed by ContainerId, with order references,
  /// amount and a timestamp.
  /// </summary>
  public class WmsContainerConfirmatie : smalldb.Table<WmsContainerConfirmatie>
  {
    public smalldb.FieldLong Id;
    public smalldb.FieldLong ContainerId;
    public smalldb.FieldString DebNr;
    public smalldb.FieldString OrdNr;
    public smalldb.FieldLong Barcode;
    public smalldb.FieldLong HostOrderLineId;
    public smalldb.FieldInteger Amount;
    public smalldb.FieldLong WMSPartijNummer;
    public smalldb.FieldDateTime Tijdstip;
    public smalldb.IndexBTree _ContainerIdId;

    public override smalldb.Field[] GetPrimaryKey()
    {
      // The FieldLong[] is returned as Field[] through array covariance, so storing a
      // non-FieldLong element in the returned array would throw ArrayTypeMismatchException.
      return new smalldb.FieldLong[] { Id };
    }

    public WmsContainerConfirmatie() => Name = "WmsContainerConfirmatie";

    public override void InitIndexes()
    {
      _ContainerIdId = Index("ContainerId").@_(ContainerId);
    }

    /// <summary>
    /// Empty override, so this table adds no relations.
    /// </summary>
    public override void InitRelations()
    {
    }

    public override void InitFields()
    {
      // Id, ContainerId, Barcode, HostOrderLineId and WMSPartijNummer are declared with allowNull
      // false; the remaining columns use the builder defaults.
      Id = Long("Id", maxLength: 368, allowNull: false);
      ContainerId = Long("ContainerId", allowNull: false);
      DebNr = String("DebNr", 6);
      OrdNr = String("OrdNr", 10);
      Barcode = Long("Barcode", allowNull: false);
      HostOrderLineId = Long("HostOrderLineId", allowNull: false);
      Amount = Integer("Amount");
      WMSPartijNummer = Long("WMSPartijNummer", allowNull: false);
      Tijdstip = DateTime("Tijdstip");
    }
  }
}
