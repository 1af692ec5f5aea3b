/*
 * Defines the LicenseFeatureDocument table, whose rows LicenseFeature.Documents gathers by
 * matching FeatureId to LicenseFeature.Id. InitFields creates the columns and InitIndexes indexes
 * FeatureId, the column that lookup matches on.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicenseFeatureDocument : Table<LicenseFeatureDocument>
{
    public FieldPrimaryKey Id;
    public FieldLong FeatureId;
    public FieldString Title;
    public FieldString Uri;
    public FieldString Language;
    public FieldString CreatedBy;
    public FieldDateTime CreatedAt;

    public IndexBTree _FeatureId;

    public LicenseFeatureDocument() {
        this.Name = "LicenseFeatureDocument";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { Id };
    }

    public override void InitFields() {
        Id = PrimaryKeyAndIndex();
        // Holds a LicenseFeature.Id value, so it is a long rather than the string FeatureKey
        // column, and no relation back to LicenseFeature is declared here.
        FeatureId = Long();
        Title = String(Size: 100);
        Uri = String(Size: 255);
        Language = String(Size: 5);
        CreatedBy = String(Size: 8);
        CreatedAt = DateTime();
    }

    public override void InitIndexes() {
        this._FeatureId = Index()._(FeatureId);
    }
}
