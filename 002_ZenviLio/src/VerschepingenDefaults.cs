/*
 * Maps VerschepingenDefaults: named rows, each an ID plus a 64-character Desc, holding departure
 * and arrival times and a set of reference codes, each tied through InitRelations to its lookup
 * table. Several reference fields match VERSCHEP's in name, type and size: TussenPersoonID,
 * InklaarderID, ExpeditieLocatie, LaadTransporteur and LeverlocatieID. Others are renamed, such as
 * HavenVertrekID for HAVVERTID and IncoTermCode for IncoTerm. As in VERSCHEP, the relations and
 * the ID index take the field objects created in InitFields.
 */
using System;
using Pelvirel.Data;
using Pelvirel.Data.Meta;
using System.Linq.Expressions;

namespace ZenviLio;

public class VerschepingenDefaults : Table<VerschepingenDefaults>
{
    public Relation
        Tussenpersoon, Inklaarder, Vervoer, HavenVertrek, HavenAankomst, AirportVertrek, AirportAankomst, Land, 
        ExpeditionLocation, IncoTerm, LaadTransporteurRelatie, LosTransporteurRelatie, LeverLocatieRelatie;

    public FieldLong ID;
    public FieldString Desc;
    public FieldTime VertrekTijd, AankomstTijd;
    public FieldLong TussenPersoonID, InklaarderID;
    /// <summary>
    /// This is a Short, like VERSCHEP.VERVCOD and the VERVCODE key it joins through the Vervoer
    /// relation.
    /// </summary>
    public FieldShort VervoersCode;
    /// <summary>
    /// TransportDrager has no relation of its own.
    /// </summary>
    public FieldString TransportDrager;
    public FieldShort HavenVertrekID, HavenAankomstID;
    public FieldInteger AirportVertrekID, AirportAankomstID;
    /// <summary>
    /// This is a 3-character code joined to LAND, a table VERSCHEP has no relation to.
    /// </summary>
    public FieldString LandCode;
    public FieldString ExpeditieLocatie;
    public FieldString IncoTermCode;
    /// <summary>
    /// Both 6-character codes join TRANSPTR. VERSCHEP keeps LaadTransporteur at the same size but
    /// stores unloading as LOSTRANS, 25 characters long and with no relation.
    /// </summary>
    public FieldString LaadTransporteur, LosTransporteur;
    public FieldLong LeverlocatieID;

    public IndexBTree _ID;
    public override Field[] GetPrimaryKey() => [ID];

    public VerschepingenDefaults()
    { Name = "VerschepingenDefaults"; }

    public override void InitFields()
    {
        ID                   = Long("ID", null, 355);
        Desc                 = String("Desc", 64);
        VertrekTijd          = Time("VertrekTijd");
        AankomstTijd         = Time("AankomstTijd");
        TussenPersoonID      = Long("TussenPersoonID");
        InklaarderID         = Long("InklaarderID");
        VervoersCode         = Short("VervoersCode");
        TransportDrager      = String("TransportDrager", 6);
        HavenVertrekID       = Short("HavenVertrekID");
        HavenAankomstID      = Short("HavenAankomstID");
        AirportVertrekID     = Integer("AirportVertrekID");
        AirportAankomstID    = Integer("AirportAankomstID");
        LandCode             = String("LandCode", 3);
        ExpeditieLocatie     = String("ExpeditieLocatie", 6);
        IncoTermCode         = String("IncoTermCode", 10);
        LaadTransporteur     = String("LaadTransporteur", 6);
        LosTransporteur      = String("LosTransporteur", 6);
        LeverlocatieID       = Long("LeverlocatieID");
    }

    public override void InitRelations()
    {
        Tussenpersoon = RelationToOne<LogisticAgent>("Tussenpersoon").WithSourceKeys(TussenPersoonID);
        Inklaarder = RelationToOne<LogisticAgent>("Inklaarder").WithSourceKeys(InklaarderID);
        // The target key VERVCOD is named explicitly here, whereas VERSCHEP.VervCode leaves it to
        // the VERVCODE key.
        Vervoer = RelationToOne<VERVCODE>("Vervoer").WithSourceKeys(VervoersCode).WithTargetKeys(v => v.VERVCOD);
        HavenVertrek = RelationToOne<HAVEN>("HavenVertrek").WithSourceKeys(HavenVertrekID);
        HavenAankomst = RelationToOne<HAVEN>("HavenAankomst").WithSourceKeys(HavenAankomstID);
        AirportVertrek = RelationToOne<Airport>("AirportVertrek").WithSourceKeys(AirportVertrekID);
        AirportAankomst = RelationToOne<Airport>("AirportAankomst").WithSourceKeys(AirportAankomstID);
        Land = RelationToOne<LAND>("Land").WithSourceKeys(LandCode);
        ExpeditionLocation = RelationToOne<EXLOCATIE>("ExpeditionLocation").WithSourceKeys(ExpeditieLocatie);
        // IncoTermCode joins INCOTERMS.INCOTERM, the same target that VERSCHEP.IncoTermRelatie
        // uses.
        IncoTerm = RelationToOne<INCOTERMS>("IncoTerm").WithSourceKeys(IncoTermCode).WithTargetKeys(i => i.INCOTERM);
        // There are two relations to TRANSPTR, told apart only by their source fields.
        LaadTransporteurRelatie = RelationToOne<TRANSPTR>("LaadTransporteurRelatie").WithSourceKeys(LaadTransporteur);
        LosTransporteurRelatie = RelationToOne<TRANSPTR>("LosTransporteurRelatie").WithSourceKeys(LosTransporteur);
        LeverLocatieRelatie = RelationToOne<Leverlocaties>("LeverLocatieRelatie").WithSourceKeys(LeverlocatieID);
    }

    public override void InitIndexes()
    {
        _ID = Index("ID").With(ID);
    }
}
