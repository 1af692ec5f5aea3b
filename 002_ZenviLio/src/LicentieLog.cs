/*
 * Defines the LicentieLog table: InitFields creates seven columns, GetPrimaryKey returns IDNR, and
 * InitIndexes puts a single-column index on that same IDNR once InitFields has set it.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
 
namespace ZenviLio;
 
public class LicentieLog : Table<LicentieLog>
{
    public FieldInteger IDNR;
    public FieldString LicentieNaam;
    public FieldInteger VanAantalUsers;
    public FieldInteger NaarAantalUsers;
    public FieldDateTime DatumOmzetting;
    public FieldDateTime Gewijzigd;
    public FieldString Waarde;

    public IndexBTree _IDNR;

    public LicentieLog() {
        this.Name = "LicentieLog";
    }

    public override Field[] GetPrimaryKey() {
        return new Field[] { IDNR };
    }

    public override void InitFields() {
        // IDNR is a plain Integer, not the PrimaryKeyAndIndex field used by LicenseAuditLog,
        // LicenseFeature and LicenseSubscription, so its index is declared separately in
        // InitIndexes.
        IDNR = Integer();
        LicentieNaam = String(Size:200);
        VanAantalUsers = Integer();
        NaarAantalUsers = Integer();
        DatumOmzetting = DateTime();
        Gewijzigd = DateTime();
        Waarde = String(Size:100);
    }

    public override void InitIndexes() {
        this._IDNR = Index()._(IDNR);
    }
}
