/*
 * Declares the WEBSHOPSETTING table, which holds a memo VALUE per shop, section and setting, plus
 * modification time and user, and links each row to its WEBSHOP.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class WEBSHOPSETTING : Table<WEBSHOPSETTING>
  {
    public FieldLong SHOPID;
    public FieldString SECTION;
    public FieldString SETTING;
    public FieldMemo VALUE;
    public FieldDateTime MODTIME;
    public FieldString MODUSER;

    #region Indexes
    public IndexBTree _SHOPIDSECTIONSETTING;
    #endregion

    #region Relations
    public Relation Webshop;
    #endregion

    #region Constructor
    public WEBSHOPSETTING() => Name = "WEBSHOPSETTING";
    #endregion

    #region GetPrimaryKey
    /// <summary>
    /// The composite primary key uses the same three columns, in the same order, as the
    /// SHOPIDSECTIONSETTING index built in InitIndexes.
    /// </summary>
    public override Field[] GetPrimaryKey() => new Field[] { SHOPID, SECTION, SETTING };
    #endregion

    #region InitFields & InitIndexes & InitRelations
    public override void InitFields()
    {
      SHOPID = Long("SHOPID");
      SECTION = String("SECTION", 50);
      SETTING = String("SETTING", 100);
      VALUE = Memo("VALUE");
      MODTIME = DateTime("MODTIME");
      MODUSER = String("MODUSER", 8);
    }
    public override void InitIndexes() => _SHOPIDSECTIONSETTING = Index("SHOPIDSECTIONSETTING")._(SHOPID, Direction.Ascending)._(SECTION, Direction.Ascending)._(SETTING, Direction.Ascending);
    /// <summary>
    /// Joins SHOPID here to SHOPID on WEBSHOP as a to-one link; the relation reads the SHOPID field
    /// object, so InitFields must run first.
    /// </summary>
    public override void InitRelations() => Webshop = RelationToOne<WEBSHOP>("Webshop").WithSourceKeys(SHOPID).WithTargetKeys(x => x.SHOPID);
    #endregion
  }
}
