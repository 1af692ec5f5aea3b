/*
 * Declares FloridayWarehouse, one row per warehouse Id with its OrganisationId, a JSONB Data
 * document and 50-character Address and OrganisationName columns. The primary key is Levcod then
 * Id, and single-column B-tree indexes let either column be searched alone.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio
{
  public class FloridayWarehouse : Table<FloridayWarehouse>
  {
    public FieldGuid Id;
    public FieldGuid OrganisationId;
    public FieldString Levcod;
    public FieldJsonb Data;
    public FieldString Address;
    public FieldString OrganisationName;

    public IndexBTree _Id;
    public IndexBTree _Levcod;

    public FloridayWarehouse()
    {
      Name = "FloridayWarehouse";
      SetExportDebug();
    }

    public override Field[] GetPrimaryKey()
    {
      return new Field[] { Levcod, Id };
    }

    public override void InitFields()
    {
      Id = Guid("Id");
      OrganisationId = Guid("OrganisationId");
      Levcod = String("Levcod", 6);
      Data = Jsonb("Data");
      Address = String("Address", 50);
      OrganisationName = String("OrganisationName", 50);
    }

    public override void InitIndexes()
    {
      this._Id = Index().On(Id);
      this._Levcod = Index().On(Levcod);
    }
  }
}
