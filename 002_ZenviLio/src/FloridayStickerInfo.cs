/*
 * Declares the FloridayStickerInfo table: its columns, a single-column primary key on ID, B-tree
 * indexes on ID and VerdeelID, and a relation from AdditionalServiceID to
 * FloridayAdditionalService rows. The field objects are created only in InitFields, and
 * GetPrimaryKey, InitRelations and InitIndexes read them, so those need InitFields to have run
 * first.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridayStickerInfo : Table<FloridayStickerInfo>
  {
    public Relation AdditionalService;

    public FieldLong ID;
    public FieldLong VerdeelID;
    public FieldDateTime Creatie;
    public FieldShort Status;
    public FieldGuid StickerID;
    public FieldGuid AdditionalServiceID;
    public FieldString Layout;
    public FieldShort WidthInMm;
    public FieldShort HeightInMm;
    public FieldInteger StickerQuantity;
    public FieldGuid SalesOrderId;

    public IndexBTree _ID;
    public IndexBTree _VerdeelID;

    public FloridayStickerInfo()
    {
      Name = "FloridayStickerInfo";
      SetExportDebug(false, 7, "creatie >= {0}");
    }

    public override Field[] GetPrimaryKey() => [ID];

    public override void InitRelations()
    {
      // Matches this row's AdditionalServiceID against the Id of FloridayAdditionalService; as a
      // to-many relation, one sticker row can reach several service rows.
      this.AdditionalService = RelationToMany<FloridayAdditionalService>().WithSourceKeys(this.AdditionalServiceID).WithTargetKeys(e => e.Id);
    }

    public override void InitFields()
    {
      this.ID = this.Long("ID", maxLength: 382);
      this.VerdeelID = this.Long("VerdeelID");
      this.Creatie = this.DateTime("Creatie");
      this.Status = this.Short("Status");
      this.StickerID = this.Guid("StickerID");
      this.AdditionalServiceID = this.Guid("AdditionalServiceID");
      this.Layout = this.String("Layout", 16);
      this.WidthInMm = this.Short("WidthInMm");
      this.HeightInMm = this.Short("HeightInMm");
      this.StickerQuantity = this.Integer("StickerQuantity");
      this.SalesOrderId = this.Guid("SalesOrderId");
    }

    public override void InitIndexes()
    {
      this._ID = Index().On(ID);
      // Lets rows be looked up by VerdeelID, which is not part of the primary key.
      this._VerdeelID = Index().On(VerdeelID);
    }
  }
}
