/*
 * Declares the BOX_PTY indexes as field chains passed to Index, with key order fixed by the order
 * of the ._ calls. Most chains start with BOXCOD, and several follow it with AANTAL and VERDEELD.
 * Each ZonderVerdeeld chain repeats one of those chains without these two keys. ALPARTIJ, ARTNRORD
 * and ALVPARTIJ leave BOXCOD out entirely.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class BOX_PTY
{
    /// <summary>
    /// The indexes as the typed wrapper seeks them (Seek_NAME takes the keys in index order).
    /// </summary>
    public override void InitIndexes()
    {
        // Only PARTIJNR, so this reaches a lot's rows whatever their BOXCOD, unlike the PARTIJNR
        // index below, which puts BOXCOD first.
        _ALPARTIJ = Index("ALPARTIJ")._(PARTIJNR);
        _MONITOR2 = Index("MONITOR2")._(BOXCOD)._(VOORCOD)._(PARTIJNR);
        _ARTTXT = Index("ARTTXT")._(BOXCOD)._(AANTAL)._(VERDEELD)._(ARTTXT)._(VOORCOD);
        _MONLEV = Index("MONLEV")._(BOXCOD)._(AANTAL)._(VERDEELD)._(VOORCOD)._(LEVCOD)._(ARTTXT);
        _MONKWEK = Index("MONKWEK")._(BOXCOD)._(AANTAL)._(VERDEELD)._(VOORCOD)._(KWEKCOD)._(ARTTXT);
        _MONVEIL = Index("MONVEIL")._(BOXCOD)._(AANTAL)._(VERDEELD)._(VEILCOD)._(ARTTXT);
        _PAKLIJSTNR = Index("PAKLIJSTNR")._(BOXCOD)._(AANTAL)._(VERDEELD)._(PAKLIJSTNR)._(VOORCOD)._(ARTTXT)._(ARTLEN);
        _MONITOR1 = Index("MONITOR1")._(BOXCOD)._(AANTAL)._(VERDEELD)._(VOORCOD)._(ARTTXT);
        _VOORCOD = Index("VOORCOD")._(BOXCOD)._(VOORCOD)._(ARTTXT);
        _PARTIJNR = Index("PARTIJNR")._(BOXCOD)._(PARTIJNR)._(VOORCOD);
        _VPARTIJNR = Index("VPARTIJNR")._(BOXCOD)._(VPARTIJNR);
        _SCANCODE = Index("SCANCODE")._(BOXCOD)._(SCANCODE);
        _ARTNRORD = Index("ARTNRORD")._(ARTNR)._(VSINKORDID)._(VERSCHEPID);
        _ARTTXTZonderVerdeeld = Index("ARTTXTZonderVerdeeld")._(BOXCOD)._(ARTTXT)._(VOORCOD);
        _MONLEVZonderVerdeeld = Index("MONLEVZonderVerdeeld")._(BOXCOD)._(VOORCOD)._(LEVCOD)._(ARTTXT);
        _MONKWEKZonderVerdeeld = Index("MONKWEKZonderVerdeeld")._(BOXCOD)._(VOORCOD)._(KWEKCOD)._(ARTTXT);
        _MONVEILZonderVerdeeld = Index("MONVEILZonderVerdeeld")._(BOXCOD)._(VEILCOD)._(ARTTXT);
        _PAKLIJSTNRZonderVerdeeld = Index("PAKLIJSTNRZonderVerdeeld")._(BOXCOD)._(PAKLIJSTNR)._(VOORCOD)._(ARTTXT)._(ARTLEN);
        // The VPARTIJNR counterpart of ALPARTIJ: VPARTIJNR alone, against the VPARTIJNR index
        // above, which is keyed by BOXCOD first.
        _ALVPARTIJ = Index("ALVPARTIJ")._(VPARTIJNR);
    }
}
