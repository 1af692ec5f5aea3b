/*
 * Defines the schema of the ARTGRPLDD table: the constructor sets the table name, InitFields
 * creates each column, and InitIndexes builds three indexes from those columns. InitIndexes passes
 * the field objects to the index builder, so it depends on InitFields having assigned them first.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class ARTGRPLDD : Table<ARTGRPLDD>
{
    public FieldString LANDCOD;
    public FieldString LANDSTAT;
    public FieldInteger SPLITSCOD;
    public FieldString ARTGRPCOD;
    public FieldBoolean VerbergOpWebshop;
    public FieldLong BerfactId;
    public FieldDouble ReserveringsPercentage;
    public FieldDouble ImportHeffingPercentage;
    public FieldBoolean ECertKeuringVerplicht;
    public FieldBoolean LegeLocatieToelaten;
    public FieldInteger ECertCertificaatModelType;
    public FieldBoolean VoegToeAanFytoZonderKeuring;
    public FieldBoolean DividingLocked;

    public IndexBTree _ARTGRPCOD;
    public IndexBTree _VerbergOpWebshop;
    public IndexBTree _ECertKeuringVerplicht;

    public ARTGRPLDD() => Name = "ARTGRPLDD";

    /// <summary>
    /// A row is identified by the combination of ARTGRPCOD, LANDCOD and LANDSTAT, in that order.
    /// </summary>
    public override Field[] GetPrimaryKey() => [ARTGRPCOD, LANDCOD, LANDSTAT];

    public override void InitFields()
    {
        LANDCOD = String("LANDCOD", 6);
        LANDSTAT = String("LANDSTAT", 3);
        SPLITSCOD = Integer("SPLITSCOD");
        ARTGRPCOD = String("ARTGRPCOD", 8);
        VerbergOpWebshop = Boolean("VerbergOpWebshop");
        BerfactId = Long("BerfactId");
        ReserveringsPercentage = Double("ReserveringsPercentage", 2);
        ImportHeffingPercentage = Double("ImportHeffingPercentage", 2);
        ECertKeuringVerplicht = Boolean("ECertKeuringVerplicht");
        LegeLocatieToelaten = Boolean("LegeLocatieToelaten");
        ECertCertificaatModelType = Integer("ECertCertificaatModelType");
        VoegToeAanFytoZonderKeuring = Boolean("VoegToeAanFytoZonderKeuring");
        DividingLocked = Boolean("DividingLocked");
    }

    public override void InitIndexes()
    {
        // Each chained _ call appends a column to the index key. This key therefore orders rows by
        // ARTGRPCOD, then LANDCOD, then LANDSTAT, which matches the primary key.
        _ARTGRPCOD = Index("ARTGRPCOD", false)._(ARTGRPCOD)._(LANDCOD)._(LANDSTAT);
        // The two boolean indexes each hold a single column, so rows can be looked up by that flag
        // alone.
        _VerbergOpWebshop = Index("VerbergOpWebshop", false)._(VerbergOpWebshop);
        _ECertKeuringVerplicht = Index("ECertKeuringVerplicht", false)._(ECertKeuringVerplicht);
    }
}
