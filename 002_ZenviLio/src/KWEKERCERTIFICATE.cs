/*
 * Declares the KWEKERCERTIFICATE table: a primary key, an EAN code, a number, a certificate id and
 * type code pair, text fields and three timestamps. InitFields creates the field objects,
 * InitIndexes indexes EANCODE, and InitRelations joins the id and type pair to S_CODE and X_CODE.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class KWEKERCERTIFICATE : Table<KWEKERCERTIFICATE>
{
    public Relation SCode;
    public Relation XCode;

    public FieldString EANCODE;
    public FieldString NUMMER;
    public FieldInteger CERTIFICATEID;
    public FieldInteger CERTIFICATETYPECODE;
    public FieldString DESCRIPTION;
    public FieldDateTime STARTDATE;
    public FieldDateTime EINDDATE;
    public FieldDateTime MODIFIED;
    public FieldString ORGANISATIONNAME;
    public FieldPrimaryKey ID;

    public IndexBTree _EANCODE;

    public KWEKERCERTIFICATE() => Name = "KWEKERCERTIFICATE";

    public override void InitRelations()
    {
        // Both relations use the field objects that InitFields assigns, so those must exist first.
        // The keys pair up by position: CERTIFICATEID with CertificateID, and CERTIFICATETYPECODE
        // with CertificateTypeCode.
        SCode = RelationToOne<S_CODE>(nameof(SCode))
            .WithSourceKeys(CERTIFICATEID, CERTIFICATETYPECODE)
            .WithTargetKeys(r => r.CertificateID, r => r.CertificateTypeCode);

        XCode = RelationToOne<X_CODE>(nameof(XCode))
            .WithSourceKeys(CERTIFICATEID, CERTIFICATETYPECODE)
            .WithTargetKeys(r => r.CertificateID, r => r.CertificateTypeCode);
    }

    public override void InitFields()
    {
        // PrimaryKeyAndIndex creates ID as the key, so this class has no GetPrimaryKey override.
        ID = PrimaryKeyAndIndex(nameof(ID));
        EANCODE = String(nameof(EANCODE), 13);
        NUMMER = String(nameof(NUMMER), 50);
        CERTIFICATEID = Integer(nameof(CERTIFICATEID));
        CERTIFICATETYPECODE = Integer(nameof(CERTIFICATETYPECODE));
        DESCRIPTION = String(nameof(DESCRIPTION), 200);
        ORGANISATIONNAME = String(nameof(ORGANISATIONNAME), 200);
        STARTDATE = DateTime(nameof(STARTDATE));
        EINDDATE = DateTime(nameof(EINDDATE));
        MODIFIED = DateTime(nameof(MODIFIED));
    }

    public override void InitIndexes() => _EANCODE = Index(nameof(EANCODE)) * EANCODE;
}
