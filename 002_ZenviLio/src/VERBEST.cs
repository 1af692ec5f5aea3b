using Pelvirel.Data.Meta;

namespace ZenviLio;

/// <summary>
/// Bestelstaten deel (scan en bestel data). Tabel wordt gegenereerd bij
/// het sluiten van bestellijst en bevat alle gelezen partij nummers en de
/// hoeveelheden van deze partijnummers.
/// 
/// Deze tabel bevat ook de voorraad data voor de partij verkoop handlingen.
/// </summary>
public class VERBEST : Table
{
    /// <summary>
    /// Relatie naar de Bestelstaat (verzamel, shipment, verhaal, inventory)
    /// </summary>
    public FieldLong VERSHEPID;
    /// <summary>
    /// Aanmaak tijdstempel van de scan of bestel transactie
    /// </summary>
    public FieldDateTime CREATIE;
    /// <summary>
    /// Gebruiker die de scan of bestel transactie heeft uitgevoerd
    /// </summary>
    public FieldString USERID;

    /// <summary>
    /// Defaults to 0 through its InitFields call, and AANTAL does the same. Rows missing either
    /// value store zero rather than null.
    /// </summary>
    public FieldLong PARTIJNR;
    /// <summary>
    /// Aantal dozen.
    /// </summary>
    public FieldInteger AANTAL;
    /// <summary>
    /// Artikel omschrijving
    /// </summary>
    public FieldString ARTTXT;
    /// <summary>
    /// Inkoop prijs ex. BTW
    /// </summary>
    public FieldDouble INKPRIJS;
    /// <summary>
    /// Verkoopprijs van een enkel artikel ex. BTW
    /// </summary>
    public FieldDouble PRIJS;
    /// <summary>
    /// Verkoop prijs van het gehele hele partij (incl. BTW) dat moet worden
    /// verkocht aan de shipper (de afnemer)
    /// </summary>
    public FieldDouble TARGETPRS;
    /// <summary>
    /// Wordt gebruikt om een toelichting op een partij te geven.
    /// De rondweg gebruiker in Nedap krijgt zo bij de besteltransactie
    /// extra informatie te zien over de partij.
    /// </summary>
    public FieldString OPMERKING;
    /// <summary>
    /// Het bestelcode van een aankoop, dus waarbij de gast de aankoop maakt
    /// </summary>
    public FieldString BESTCOD;
    /// <summary>
    /// ID van de aankoopdata, waarmee deze legger wordt geschrapped,
    /// dus FS_ORD:ORDID geeft de relevante regel aan voor BESTAAND
    /// </summary>
    public FieldLong INKORDID;
    /// <summary>
    /// Het aantal kolli behorende bij rekeneenheid EENHEID
    /// Wordt gebruikt in GetVoorraadPerVeiling voor besteting artikelen waarbij het
    /// aantal rekeneenheden opgegeven is, maar het aantal kolli nog niet kan worden berekend.
    /// Deze moet namelijk op de afnemer worden berekend, en wordt hier dus tijdelijk
    /// opgeslagen.
    /// Voorbeeld:
    /// Florinet kan bij het inkopen van GBDC.107239 van 1 kolli met inhoud 180
    /// het aantal kolli niet berekenen, omdat in tegenstelling tot de
    /// omschrijving in het artikel, het artikel rekeneenheid BOS bevat,
    /// en deze inhoud is 30. Aangezien het bij het maken van het artikel
    /// in Florinet niet inzichtelijk is, kan niet door Florinet een
    /// waarschuwing worden weervgegeven in kolli aangezien het aantal
    /// door de afnemer wordt gekozen op het moment van bestellen.
    /// De afnemer maakt dit. In dit voorbeeld is de bestelling voor 1x = X28 per order.
    /// </summary>
    public FieldInteger KOLLI;
    /// <summary>
    /// Het aantal keer de eenheid uit artikelenheid (Waarden: EENHEDEN, BOSSEN, LENGTE, STUKS)
    /// Dit geld dan voor het artikel in de rekeneenheid van deze artikelenheid
    /// aangezien er maar drie kolommen zijn voor eenheid, inhoud en kollie.
    /// </summary>
    public FieldInteger INHOUD;
    /// <summary>
    /// Belangrijk voor zowel zoeken naar voorraad, als het inboeken  ook op deze variabele.
    /// </summary>
    public FieldString BESTSUB;
    /// <summary>
    /// PARTIJHIST.XVOLUME gaat waarschijnlijk weg, hier wordt het volume van het
    /// artikel opgeslagen in m3, maar dan wel voor het een bestelling is gedaan, dus
    /// hier kopieren naar partijhist.xvolume.
    /// </summary>
    public FieldDouble VOLUME;

    /// <summary>
    /// This index is ordered by VERSHEPID, then PARTIJNR, then INKORDID, so it can serve lookups by
    /// order state alone or by order state plus lot number.
    /// </summary>
    public IndexBTree _VERSHEPID;
    /// <summary>
    /// Ordered by INKORDID, then PARTIJNR, for finding the lots linked to a purchase order ID.
    /// </summary>
    public IndexBTree _INKORDID;
    
    public VERBEST()
    {
        Name = "VERBEST";
    }

    /// <summary>
    /// Declaration order differs from InitFields order, where CREATIE and USERID come after
    /// PARTIJNR and AANTAL. Column order follows these calls.
    /// </summary>
    public override void InitFields()
    {
        VERSHEPID = Long("VERSHEPID");
        PARTIJNR = Long("PARTIJNR", 0);
        AANTAL = Integer("AANTAL", 0);
        CREATIE = DateTime("CREATIE");
        USERID = String("USERID", 8);
        ARTTXT = String("ARTTXT", 50);
        // INKPRIJS, PRIJS and TARGETPRS are stored with 2 decimals, so values such as 1.235 lose
        // precision when stored.
        INKPRIJS = Double("INKPRIJS", 2);
        PRIJS = Double("PRIJS", 2);
        TARGETPRS = Double("TARGETPRS", 2);
        OPMERKING = String("OPMERKING", 100);
        BESTCOD = String("BESTCOD", 6);
        INKORDID = Long("INKORDID");
        KOLLI = Integer("KOLLI");
        INHOUD = Integer("INHOUD");
        BESTSUB = String("BESTSUB", 6);
        // Five decimals for the volume, so 0.00001 is the smallest value that can be told apart
        // from zero.
        VOLUME = Double("VOLUME", 5);
    }

    public override void InitIndexes()
    {
        _VERSHEPID = Index("VERSHEPID", Direction.Forward).
            _(VERSHEPID, Direction.Forward).
            _(PARTIJNR, Direction.Forward).
            _(INKORDID, Direction.Forward);
        _INKORDID = Index("INKORDID", Direction.Forward).
            _(INKORDID, Direction.Forward).
            _(PARTIJNR, Direction.Forward);
    }
}
