/*
 * Defines the PELVIREL database model. The constructor creates the public and fhisbak schemas and
 * fills them through a fixed chain of Add calls, and typed properties fetch individual tables from
 * the public schema by name. The per-table Initialize adds version and modification-time fields
 * according to three configured name lists. The parameterless Initialize registers, for each
 * configured trigger table, a delegate that builds a companion _MOD change table through
 * CreateTriggerTableFor.
 */
using System;
using System.Linq;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Meta
{
  public partial class ZenviLio : Database
  {
    /// <summary>
    /// Each property looks its table up by name on every access; no result is cached here, and the
    /// string passed is the table name used at registration.
    /// </summary>
    public global::ZenviLio.FloridayAdditionalService FloridayAdditionalService => base.Public.Tables.Get<global::ZenviLio.FloridayAdditionalService>("FloridayAdditionalService");

    public global::ZenviLio.FloridayAdditionalServiceWarehouse FloridayAdditionalServiceWarehouse => base.Public.Tables.Get<global::ZenviLio.FloridayAdditionalServiceWarehouse>("FloridayAdditionalServiceWarehouse");

    public global::ZenviLio.WorkOrderGroup WorkOrderGroup => base.Public.Tables.Get<global::ZenviLio.WorkOrderGroup>("WorkOrderGroup");

    public global::ZenviLio.DebiteurExtraLayout DebiteurExtraLayout => base.Public.Tables.Get<global::ZenviLio.DebiteurExtraLayout>("DebiteurExtraLayout");

    public global::ZenviLio.NVWACertificateFeature NVWACertificateFeature => base.Public.Tables.Get<global::ZenviLio.NVWACertificateFeature>("NVWACertificateFeature");

    public global::ZenviLio.KwekerArtgrpCertificateFeatures KwekerArtgrpCertificateFeatures => base.Public.Tables.Get<global::ZenviLio.KwekerArtgrpCertificateFeatures>("KwekerArtgrpCertificateFeatures");

    public global::ZenviLio.SupplierValidWarehouse SupplierValidWarehouse => base.Public.Tables.Get<global::ZenviLio.SupplierValidWarehouse>("SupplierValidWarehouse");

    public global::ZenviLio.FloridayWarehouse FloridayWarehouse => base.Public.Tables.Get<global::ZenviLio.FloridayWarehouse>("FloridayWarehouse");

    public global::ZenviLio.DebiteurWebshop DebiteurWebshop => base.Public.Tables.Get<global::ZenviLio.DebiteurWebshop>("DebiteurWebshop");

    public global::ZenviLio.FloridayStickerInfo FloridayStickerInfo => base.Public.Tables.Get<global::ZenviLio.FloridayStickerInfo>("FloridayStickerInfo");

    public global::ZenviLio.FloridayAdditionalServiceStickerSettings FloridayAdditionalServiceStickerSettings => base.Public.Tables.Get<global::ZenviLio.FloridayAdditionalServiceStickerSettings>("FloridayAdditionalServiceStickerSettings");

    public global::ZenviLio.CmsLabel CmsLabel => base.Public.Tables.Get<global::ZenviLio.CmsLabel>("CmsLabel");

    public global::ZenviLio.TrolleyStagingArea TrolleyStagingArea => base.Public.Tables.Get<global::ZenviLio.TrolleyStagingArea>("TrolleyStagingArea");

    /// <summary>
    /// The lookup key is "CmsUserPrefs" while the type is CMSUSERPREFS, so the string, not the type
    /// name, must match the registered table name.
    /// </summary>
    public global::ZenviLio.CMSUSERPREFS CmsUserPrefs => base.Public.Tables.Get<global::ZenviLio.CMSUSERPREFS>("CmsUserPrefs");

    public global::ZenviLio.CustomerRoundingPoint CustomerRoundingPoint => base.Public.Tables.Get<global::ZenviLio.CustomerRoundingPoint>("CustomerRoundingPoint");

    public global::ZenviLio.AfwijkendeProductgroep AfwijkendeProductgroep => base.Public.Tables.Get<global::ZenviLio.AfwijkendeProductgroep>("AfwijkendeProductgroep");

    public global::ZenviLio.TrolleyStagingAreaInfo TrolleyStagingAreaInfo => base.Public.Tables.Get<global::ZenviLio.TrolleyStagingAreaInfo>("TrolleyStagingAreaInfo");

    public global::ZenviLio.BerFactVeiling BerFactVeiling => base.Public.Tables.Get<global::ZenviLio.BerFactVeiling>("BerFactVeiling");

    public global::ZenviLio.RetailPrijsLog RetailPrijsLog => base.Public.Tables.Get<global::ZenviLio.RetailPrijsLog>("RetailPrijsLog");

    public global::ZenviLio.WorkSpace WorkSpace => base.Public.Tables.Get<global::ZenviLio.WorkSpace>("WorkSpace");

    public global::ZenviLio.FloridayTradeItemGroupSelection FloridayTradeItemGroupSelection => base.Public.Tables.Get<global::ZenviLio.FloridayTradeItemGroupSelection>("FloridayTradeItemGroupSelection");

    public global::ZenviLio.DEBLOCATIE DebLocatie => base.Public.Tables.Get<global::ZenviLio.DEBLOCATIE>("DebLocatie");

    public global::ZenviLio.LoyaltyAmount LoyaltyAmount => base.Public.Tables.Get<global::ZenviLio.LoyaltyAmount>("LoyaltyAmount");

    public global::ZenviLio.NotificationCodes NotificationCodes => base.Public.Tables.Get<global::ZenviLio.NotificationCodes>("NotificationCodes");

    public global::ZenviLio.Ribbon Ribbon => base.Public.Tables.Get<global::ZenviLio.Ribbon>("Ribbon");

    public global::ZenviLio.AanvoerRegelExtension AanvoerRegelExtension => base.Public.Tables.Get<global::ZenviLio.AanvoerRegelExtension>("AanvoerRegelExtension");

    public global::ZenviLio.ShopColorGroup ShopColorGroup => base.Public.Tables.Get<global::ZenviLio.ShopColorGroup>("ShopColorGroup");

    public global::ZenviLio.WebThemeDefinition WebThemeDefinition => base.Public.Tables.Get<global::ZenviLio.WebThemeDefinition>("WebThemeDefinition");

    public global::ZenviLio.DebtorPreference DebtorPreference => base.Public.Tables.Get<global::ZenviLio.DebtorPreference>("DebtorPreference");

    public global::ZenviLio.ARTXOPSLAGKP ARTXOPSLAGKP => base.Public.Tables.Get<global::ZenviLio.ARTXOPSLAGKP>("ARTXOPSLAGKP");

    public global::ZenviLio.ARTXOPSLAGRELATIE ARTXOPSLAGRELATIE => base.Public.Tables.Get<global::ZenviLio.ARTXOPSLAGRELATIE>("ARTXOPSLAGRELATIE");

    public global::ZenviLio.BestBosHistory BestBosHistory => base.Public.Tables.Get<global::ZenviLio.BestBosHistory>("BestBosHistory");

    /// <summary>
    /// Runs the base setup first, then decides from the table name alone which extra fields to add.
    /// </summary>
    public override void Initialize(Table table)
    {
      base.Initialize(table);
      // When FHISBAK is set, the table gets only the base initialization and none of the
      // list-driven fields.
      if (base.FHISBAK)
        return;
      // Every comparison ignores case, so "orders" in a list matches a table named "Orders".
      if (base.TriggerTables != null && base.TriggerTables.Contains(table.Name, StringComparer.InvariantCultureIgnoreCase))
        table.AddVersion();
      // The two lists are checked independently, so a name present in both leads to two AddVersion
      // calls on the same table.
      if (base.VersionTables != null && base.VersionTables.Contains(table.Name, StringComparer.InvariantCultureIgnoreCase))
        table.AddVersion();
      string[] modTimeTables = base.ModTimeTables;
      // A null ModTimeTables is treated like a list that does not contain the name.
      if (modTimeTables == null || !modTimeTables.Contains(table.Name, StringComparer.InvariantCultureIgnoreCase))
        return;
      table.AddModTime();
    }

    public override void Initialize()
    {
      string[] triggerTables = base.TriggerTables;
      // Only the first entry is checked for blank text, so a list whose first item is only spaces
      // registers nothing, even if later items are real names.
      if (triggerTables == null || triggerTables.Length == 0 || base.TriggerTables[0].Trim() == "")
        return;
      foreach (string tabelNaam in base.TriggerTables)
        base.Add($"{tabelNaam}_MOD", () => this.CreateTriggerTableFor(base.Public.Tables.Get(tabelNaam)));
    }

    public override Table CreateTriggerTableFor(Table table)
    {
      // A name with no matching table yields null here instead of a _MOD table.
      if (table == null)
        return null;
      // For a source table "Orders" the result is "Orders_MOD", the same key Initialize registers.
      Table triggerTable = new Table()
      {
        Name = $"{table.Name}_MOD",
        IsMod = true
      };
      Field createField = new Field("_CREATE", DbFieldType.Date)
      {
        IsMod = true
      };
      Field sentField = new Field("_SENT", DbFieldType.Date)
      {
        IsMod = true
      };
      Field autoIncField = new Field("_AUTOINC", DbFieldType.AutoInc)
      {
        IsMod = true
      };
      // The bookkeeping fields go in first, in the order _AUTOINC, _CREATE, _SENT, _APPID, _EVENT,
      // followed by a version field.
      triggerTable.Add(autoIncField);
      triggerTable.Add(createField);
      triggerTable.Add(sentField);
      triggerTable.Add(new Field("_APPID", DbFieldType.String)
      {
        Length = 50,
        IsMod = true
      });
      triggerTable.Add(new Field("_EVENT", DbFieldType.Int)
      {
        IsMod = true
      });
      triggerTable.AddVersion();
      // The source table's fields are inherited after the bookkeeping fields, so they follow them
      // in the field order.
      triggerTable.InheritFieldsFrom(table);
      // The three indexes are named after the bookkeeping fields they are built from; the one
      // named _SENT takes both sentField and createField.
      triggerTable.Index("_CREATE")._(createField);
      triggerTable.Index("_SENT")._(sentField)._(createField);
      triggerTable.Index("_AUTOINC")._(autoIncField);
      return triggerTable;
    }

    public ZenviLio()
    {
      // Public is assigned before any Add call, and the table properties, Initialize and
      // CreateTriggerTableFor all read base.Public, so they depend on this assignment.
      this.Name = "PELVIREL";
      this.Public = new Schema(this)
      {
        Name = "public"
      };
      this.Fhisbak = new Schema(this)
      {
        Name = "fhisbak"
      };
      // Schema and table groups are added in this fixed sequence, with AddIniSchema and AddTables
      // ahead of the feature groups that follow.
      base.AddIniSchema();
      this.AddTables();
      this.AddCore();
      this.AddLicenseSystem();
      this.AddJobAgents();
      this.AddAssetManagement();
      this.AddLoyalty();
      this.AddComs();
      this.AddPrintGroep();
      this.AddFinancieel();
      this.AddPriceEngine();
      this.AddAutomating();
      this.AddLocations();
      this.AddPolicySystem();
      this.AddFloriday();
      this.AddKubus();
      this.AddShopify();
    }
  }
}
