/*
 * Declares the BESTEL composite indexes by chaining fields onto Index, one chain per index, with
 * key order set by the order of the ._ calls. Each chain reads field references assigned elsewhere
 * in the partial class, so those must be set before this method runs or the chains receive null.
 * Eighteen of the twenty-eight chains begin with DEVISIE; the other ten lead with some other
 * field.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class BESTEL
{
    /// <summary>
    /// The indexes as the typed wrapper seeks them (Seek_NAME takes the keys in index order).
    /// </summary>
    public override void InitIndexes()
    {
        _CELCOD2 = Index("CELCOD2")._(DEVISIE)._(ARTTXT)._(ARTLEN)._(KWALCOD);
        _CODE = Index("CODE")._(DEVISIE)._(CODE);
        _VEILCEL = Index("VEILCEL")._(DEVISIE)._(VEILGRP)._(CELCOD)._(ARTTXT);
        _ARTIKEL = Index("ARTIKEL")._(DEVISIE)._(ARTNR)._(ARTLEN)._(KWALCOD);
        _VEILGRP = Index("VEILGRP")._(DEVISIE)._(VEILGRP)._(ARTTXT)._(ARTLEN)._(KWALCOD);
        _CELCOD = Index("CELCOD")._(DEVISIE)._(CELCOD)._(ARTTXT)._(ARTLEN)._(KWALCOD);
        _PARTIJNR = Index("PARTIJNR")._(PARTIJNR);
        // Key order here is LEVCOD, EPARTIJNR, then DEVISIE, so a seek on this index takes DEVISIE
        // last, unlike CODE or ARTIKEL where it comes first.
        _LEVCOD = Index("LEVCOD")._(LEVCOD)._(EPARTIJNR)._(DEVISIE);
        _EXLEVCOD = Index("EXLEVCOD")._(EXLEVCOD)._(EXCODE);
        _INKOPER = Index("INKOPER")._(DEVISIE)._(VEILGRP)._(CELCOD);
        // The same keys as ARTIKEL, with S1 inserted after ARTNR.
        _ARTIKEL2 = Index("ARTIKEL2")._(DEVISIE)._(ARTNR)._(S1)._(ARTLEN)._(KWALCOD);
        _DESELECT = Index("DESELECT")._(DESELECT);
        _ORGPARTNR = Index("ORGPARTNR")._(DEVISIE)._(ORGPARTNR);
        _KWEKEREAN = Index("KWEKEREAN")._(KWEKEREAN)._(KWEKARTNR);
        _ARTNR = Index("ARTNR")._(ARTNR);
        _BESTEXCOD = Index("BESTEXCOD")._(DEVISIE)._(EXCODE);
        _LEVEXCOD = Index("LEVEXCOD")._(LEVCOD)._(EXCODE);
        _BESTEXART = Index("BESTEXART")._(DEVISIE)._(EXARTNR);
        _BEXCODCOD = Index("BEXCODCOD")._(DEVISIE)._(EXCODE)._(CODE);
        _FROMPARTNR = Index("FROMPARTNR")._(DEVISIE)._(FROMPARTNR);
        _FDAYGUID = Index("FDAYGUID")._(DEVISIE)._(FDAYGUID);
        _STARS = Index("STARS")._(STARS);
        _SUPGUID = Index("SUPGUID")._(DEVISIE)._(SUPGUID);
        // The C# field name and the string passed to Index differ here, as they do for _CArtnr
        // below; renaming one leaves the other unchanged.
        _BESTCODFLORIDAYACTIEF = Index("BESTCODFDAYACTIEF")._(DEVISIE)._(FLORIDAYACTIVEREN);
        _CArtnr = Index("CARTNR")._(CARTNR);
        _DEVCARTNR = Index("DEVCARTNR")._(DEVISIE)._(CARTNR);
        _EXCODE = Index("EXCODE")._(EXCODE);
        _FDAYSOURCE = Index("FDAYSOURCE")._(DEVISIE)._(FloridayAssortmentSourceOrderParcelId)._(PARTIJNR);
    }
}
