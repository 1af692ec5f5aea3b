/*
 * Defines the LicenseFeature table: InitFields creates the columns, GetPrimaryKey uses the
 * generated Id, InitRelations links each feature to its LicenseFeatureDocument rows, and
 * InitIndexes indexes the string key FeatureId.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicenseFeature : Table<LicenseFeature>
{
    public FieldPrimaryKey Id;
    public FieldString FeatureId;
    public FieldString Description;
    public FieldLong ParentId;
    public FieldBoolean IsModule;
    public FieldBoolean IsLicensable;
    public FieldBoolean CustomFeature;

    public Relation Documents;

    public IndexBTree _FeatureId;

    public LicenseFeature() {
        this.Name = "LicenseFeature";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }

    public override void InitRelations() {
        // Documents joins this Id to LicenseFeatureDocument.FeatureId, a long, not to the string
        // FeatureId field of this table.
        Documents = RelationToMany<LicenseFeatureDocument>()
            .WithSourceKeys(Id)
            .WithTargetKeys(d => d.FeatureId);
    }

    public override void InitFields() {
        Id = PrimaryKeyAndIndex();
        // The C# field FeatureId is stored under the column name FeatureKey.
        FeatureId = String(Size:50, Name:"FeatureKey");
        Description = String(Size:100);
        // ParentId is a plain long; no relation is declared for it here.
        ParentId = Long();
        IsModule = Boolean();
        IsLicensable = Boolean();
        CustomFeature = Boolean();
    }

    public override void InitIndexes() {
        this._FeatureId = Index()._(FeatureId);
    }
}
