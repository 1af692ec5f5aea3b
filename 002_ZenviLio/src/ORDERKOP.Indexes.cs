/*
 * Declares the ORDERKOP indexes as chains of fields passed to Index, with key order following the
 * order of the ._ calls. Many chains end in DEBNR and ORDNR after their leading key or keys, which
 * orders rows that share the leading value by those two.
 */
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class ORDERKOP
{
    /// <summary>
    /// The indexes as the typed wrapper seeks them (Seek_NAME takes the keys in index order).
    /// </summary>
    public override void InitIndexes()
    {
        _DEBKEY = Index("DEBKEY")._(DEBKEY)._(DEBNR)._(ORDNR);
        _VWDEBNR = Index("VWDEBNR")._(DEBNR)._(ORDNR);
        _DEBNR = Index("DEBNR")._(DEBNR)._(ORDNR);
        _FACTNR = Index("FACTNR")._(FACTNR)._(DEBNR)._(ORDNR);
        _ORDNAAM = Index("ORDNAAM")._(ORDNAAM)._(ORDNR)._(FACTNR);
        _LANDCODE = Index("LANDCODE")._(ORDLANDCOD)._(DEBNR)._(ORDNR);
        _DATUM = Index("DATUM")._(ORDDAT)._(DEBNR)._(ORDNR);
        _ORDNR = Index("ORDNR")._(ORDNR)._(DEBNR);
        _PAKBON = Index("PAKBON")._(PAKBONNR)._(DEBNR)._(ORDNR);
        _VEILOGOV = Index("VEILOGOV")._(VEILOGOV)._(DEBNR)._(ORDNR);
        // Three keys lead (FACTPRINT, FACTEMAIL and FACTFAX) before DEBNR and ORDNR, so a seek
        // supplies all three first, in that order.
        _VERWERK = Index("VERWERK")._(FACTPRINT)._(FACTEMAIL)._(FACTFAX)._(DEBNR)._(ORDNR);
        _LEVPAKLNR = Index("LEVPAKLNR")._(DEBNR)._(LEVPAKLNR);
        _SHIPMNTNO = Index("SHIPMNTNO")._(DEBNR)._(SHIPMNTNO);
        _FCTPRNTDAT = Index("FCTPRNTDAT")._(FCTPRNTDAT);
        _FustVerplaatsFromFactIdent = Index("FustVerplaatsFromFactIdent")._(FustVerplaatsFromFactIdent);
        // The C# field is _InvoiceOrdNr but the index string is INVORDNR; the two names are
        // independent of each other.
        _InvoiceOrdNr = Index("INVORDNR")._(INVORDNR)._(DEBNR);
        _AfleverGLN = Index("AfleverGLN")._(AfleverGLN);
        _BedrijfsGLN = Index("BedrijfsGLN")._(BedrijfsGLN)._(AfleverGLN);
        _StratechFRN = Index("StratechFRN")._(StratechFRN);
        _ScopeKeyID = Index("ScopeKeyID")._(ScopeKeyID);
        // Keyed by HUBCODE then ORDNR, with no DEBNR.
        _HUBORDNR = Index("HUBORDNR")._(HUBCODE)._(ORDNR);
    }
}
