/*
 * Declares the COMMASSORT table with eleven columns and two single-field indexes. InitIndexes
 * reads the ARTNR and PROBID members, so it needs InitFields to have run first. PROBID has the
 * same Long type as COMM.PROBID, but no relation is declared here.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;


public class COMMASSORT : Table
{
    public Pelvirel.Data.Meta.FieldString ARTNR;
    public Pelvirel.Data.Meta.FieldLong PROBID;
    public Pelvirel.Data.Meta.FieldInteger LICAANTAL;
    public Pelvirel.Data.Meta.FieldDouble KORTPERC;
    public Pelvirel.Data.Meta.FieldDouble KORTBEDRAG;
    public Pelvirel.Data.Meta.FieldDouble PRIJS;
    public Pelvirel.Data.Meta.FieldInteger SORTERING;
    public Pelvirel.Data.Meta.FieldBoolean PROEF;
    /// <summary>
    /// DATUM is built with Date(), whereas COMM's date columns use DateTime().
    /// </summary>
    public Pelvirel.Data.Meta.FieldDate DATUM;
    public Pelvirel.Data.Meta.FieldBoolean OPTIONEEL;
    public Pelvirel.Data.Meta.FieldBoolean INCLMODULE;

    public Pelvirel.Data.Meta.IndexBTree _ARTNR;
    public Pelvirel.Data.Meta.IndexBTree _PROBID;

    public COMMASSORT()
    {
        Name = "COMMASSORT";
    }

    public override void InitFields()
    {
        this.ARTNR = String(10);
        this.PROBID = Long();
        this.LICAANTAL = Integer();
        this.KORTPERC = Double().Decimals(2);
        this.KORTBEDRAG = Double().Decimals(2);
        this.PRIJS = Double().Decimals(2);
        this.SORTERING = Integer();
        this.PROEF = Boolean();
        this.DATUM = Date();
        this.OPTIONEEL = Boolean();
        this.INCLMODULE = Boolean();
    }

    public override void InitIndexes()
    {
        // ARTNR and PROBID get separate indexes rather than one combined index.
        this._ARTNR = Index("ARTNR")._(ARTNR);
        this._PROBID = Index("PROBID")._(PROBID);
    }
}
