/*
 * Declares the named indexes of the DEBITEUR table in its InitIndexes override. Every index here
 * is started by Index with a name, given key parts through chained _ calls, and stored in an
 * underscore field. Some indexes add a Condition predicate on row r that compares a field against
 * spaces or zero, or uses a boolean field directly. Key parts are either plain fields or lambdas
 * that compute a value from r.
 */
namespace ZenviLio
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using Pelvirel.Data;
    using Pelvirel.Data.Meta;

    public partial class DEBITEUR : Table<DEBITEUR>
    {
        /// <summary>
        /// Key parts are added in the order of the chained _ calls, so the index with two parts
        /// keys on the first part and then the second.
        /// </summary>
        public override void InitIndexes()
        {
            _IKLANTVAN = this.Index("IKLANTVAN")
                ._(this.IKLANTVAN);
            // The Condition predicate is false only when MDEBNR equals seven spaces, so rows with
            // a blank debtor number fail it. EANCODE and WSUSERID below follow the same pattern
            // with longer runs of spaces.
            _MDEBNR = this.Index("MDEBNR")
                .Condition(r => this.MDEBNR[r] != "       ")
                .
                _(this.MDEBNR);
            _EXDEBNR = this.Index("EXDEBNR")
                .
                _(this.EXDEBNR).
                _(this.EXHOOFDDEBNR);
            _IDENT = this.Index("IDENT")
                .
                _(this.DEBIDENT);
            _DEBBANKREK = this.Index("DEBBANKREK")
                .
                _(this.DEBBANKREK);
            _ACCTMNGR = this.Index("ACCTMNGR")
                .
                _(this.ACCTMNGR);
            _EANCODE = this.Index("EANCODE")
                .Condition(r => this.EANCODE[r] != "                    ")
                .
                _(this.EANCODE);
            _KLANTCODE = this.Index("KLANTCODE")
                .
                _(this.KLANTCODE);
            _AVOERCODE = this.Index("AVOERCODE")
                .
                _(this.AVOERCODE);
            _FINDEBNR = this.Index("FINDEBNR")
                .
                _(this.FINDEBNR);
            // WSGRPCOD is numeric, so the predicate is false for rows whose value is 0 rather than
            // testing for spaces.
            _WSGRPCOD = this.Index("WSGRPCOD")
                .Condition(r => this.WSGRPCOD[r] != 0)
                .
                _(this.WSGRPCOD);
            // The key is DEBNR trimmed and then passed to PADL with width 6. So ' 42 ' and '42'
            // yield the same key. DEBNRREAL below keys the raw DEBNR instead.
            _DEBNR = this.Index("DEBNR")
                .
                _(r => PADL(TRIM(this.DEBNR[r]), 6));
            _BARCODE = this.Index("BARCODE")
                .
                _(this.BARCODE);
            _BRANCHCOD = this.Index("BRANCHCOD")
                .
                _(this.BRANCHCOD);
            _DEBKEY = this.Index("DEBKEY")
                .
                _(this.DEBKEY);
            // The first key part is the leftmost six characters of DEBIDENT in upper case. The
            // second is the same normalized DEBNR as the DEBNR index. For example, 'abcdefgh' with
            // debtor '42' keys as 'ABCDEF' plus '42' passed through PADL.
            _DEBIDENT = this.Index("DEBIDENT")
                .
                _(r => UPPER(LEFT(this.DEBIDENT[r], 6)))
                .
                _(r => PADL(TRIM(this.DEBNR[r]), 6));
            // TEMPLATE is used directly as the predicate, so only rows where it is true satisfy
            // the Condition. EKTARTEXP below works the same way.
            _TEMPLATE = this.Index("TEMPLATE")
                .Condition(r => this.TEMPLATE[r])
                .
                _(this.TEMPLATE)
                .
                _(this.DEBNR);
            _WSUSERID = this.Index("WSUSERID")
                .Condition(r => this.WSUSERID[r] != "                                                                                ")
                .
                _(this.WSUSERID);
            _EKTARTEXP = this.Index("EKTARTEXP")
                .Condition(r => this.EKTARTEXP[r])
                .
                _(this.EKTARTEXP);
            _F3NOSHOW = this.Index("F3NOSHOW")
                .
                _(this.F3NOSHOW);
            // This is the only index here given Direction.Descending. Its key is ClusterGateDock
            // and then DEBNAAM.
            _ClusterGateDock = this.Index("ClusterGateDock", Direction.Descending)
                .
                _(this.ClusterGateDock)
                .
                _(this.DEBNAAM);
            _OGKOPERNR = this.Index("OGKOPERNR")
                .
                _(this.OGVEILCOD)
                .
                _(this.OGDEBNR);
            _DEBNRREAL = this.Index("DEBNRREAL")
                .
                _(this.DEBNR);
            _HUBCODE = this.Index("HUBCODE")
                .
                _(this.HUBCODE);
            _NONFC = this.Index("NONFC")
                .
                _(this.NONFC);
            _WEBSHOP3 = this.Index("WEBSHOP3")
                .
                _(this.WEBSHOP3);
            _PICKNIETEL = this.Index("PICKNIETEL")
                .
                _(this.PICKNIETEL);
            _BESTDAG = this.Index("BESTDAG")
                .
                _(this.BESTDAG);
            _TRANSPID = this.Index("TRANSPID")
                .
                _(this.TRANSPID);
            _WINKELNR = this.Index("WINKELNR")
                .
                _(this.WINKELNR);
            _INETCHECK = this.Index("INETCHECK")
                .
                _(this.INETCHECK);
            _DEBCATLAND = this.Index("DEBCATLAND")
                .
                _(this.DEBCAT)
                .
                _(this.DEBLANDCOD);
            _GLNCODE = this.Index("GLNCODE")
                .
                _(this.GLNCODE);
            _GLNADRES = this.Index("GLNADRES")
                .
                _(this.GLNADRES)
                .
                _(this.GLNLEVADR);
            _LEVEANCODE = this.Index("LEVEANCODE")
                .
                _(this.LEVEANCODE);
            _BestellingImportSenderGln = this.Index("BestellingImportSenderGln")
                .
                _(this.BestellingImportSenderGln);
            _IBAN = this.Index("IBAN")
                .
                _(this.IBAN);
        }
    }
}
