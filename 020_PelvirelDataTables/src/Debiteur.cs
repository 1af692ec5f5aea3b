/*
 * Adds constructors and index navigation to the fields inherited from DEBITEUR_BASE. Each
 * SetOrderFast_X method passes one index name to SetOrderFast and returns its result. Each Seek_X
 * method first makes its index the current order, then calls SeekIgnoreNullValues with alternating
 * lower-case key names and values, so a caller never has to pick the order before seeking. Nothing
 * restores the earlier order, so the index chosen by the last Seek_X or SetOrderFast_X call stays
 * current for whatever the table does next.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Declares no fields of its own. All data goes through the inherited properties and the table
    /// handed to the base constructor.
    /// </summary>
    public class DEBITEUR : DEBITEUR_BASE
    {
        /// <summary>
        /// Chains to the decorating constructor with null as the table. What a null table means is
        /// settled in the base classes.
        /// </summary>
        public DEBITEUR()
            : this(null)
        {
        }

        /// <summary>
        /// Passes the given table straight to the base constructor; DEBITEUR keeps no reference to
        /// it.
        /// </summary>
        public DEBITEUR(Pelvirel.DbTable decorated)
            : base(decorated)
        {
        }

        /// <summary>
        /// There are 37 SetOrderFast_X wrappers, one for each Seek_X method below, with identical
        /// index names. They only switch the current order and pass back SetOrderFast's result.
        /// </summary>
        public bool SetOrderFast_IKLANTVAN() { return SetOrderFast("IKLANTVAN"); }
        public bool SetOrderFast_MDEBNR() { return SetOrderFast("MDEBNR"); }
        public bool SetOrderFast_EXDEBNR() { return SetOrderFast("EXDEBNR"); }
        public bool SetOrderFast_IDENT() { return SetOrderFast("IDENT"); }
        public bool SetOrderFast_DEBBANKREK() { return SetOrderFast("DEBBANKREK"); }
        public bool SetOrderFast_ACCTMNGR() { return SetOrderFast("ACCTMNGR"); }
        public bool SetOrderFast_EANCODE() { return SetOrderFast("EANCODE"); }
        public bool SetOrderFast_KLANTCODE() { return SetOrderFast("KLANTCODE"); }
        public bool SetOrderFast_AVOERCODE() { return SetOrderFast("AVOERCODE"); }
        public bool SetOrderFast_FINDEBNR() { return SetOrderFast("FINDEBNR"); }
        public bool SetOrderFast_WSGRPCOD() { return SetOrderFast("WSGRPCOD"); }
        public bool SetOrderFast_DEBNR() { return SetOrderFast("DEBNR"); }
        public bool SetOrderFast_BARCODE() { return SetOrderFast("BARCODE"); }
        public bool SetOrderFast_BRANCHCOD() { return SetOrderFast("BRANCHCOD"); }
        public bool SetOrderFast_DEBKEY() { return SetOrderFast("DEBKEY"); }
        public bool SetOrderFast_DEBIDENT() { return SetOrderFast("DEBIDENT"); }
        public bool SetOrderFast_TEMPLATE() { return SetOrderFast("TEMPLATE"); }
        public bool SetOrderFast_WSUSERID() { return SetOrderFast("WSUSERID"); }
        public bool SetOrderFast_EKTARTEXP() { return SetOrderFast("EKTARTEXP"); }
        public bool SetOrderFast_F3NOSHOW() { return SetOrderFast("F3NOSHOW"); }
        public bool SetOrderFast_ClusterGateDock() { return SetOrderFast("ClusterGateDock"); }
        public bool SetOrderFast_OGKOPERNR() { return SetOrderFast("OGKOPERNR"); }
        public bool SetOrderFast_DEBNRREAL() { return SetOrderFast("DEBNRREAL"); }
        public bool SetOrderFast_HUBCODE() { return SetOrderFast("HUBCODE"); }
        public bool SetOrderFast_NONFC() { return SetOrderFast("NONFC"); }
        public bool SetOrderFast_WEBSHOP3() { return SetOrderFast("WEBSHOP3"); }
        public bool SetOrderFast_PICKNIETEL() { return SetOrderFast("PICKNIETEL"); }
        public bool SetOrderFast_BESTDAG() { return SetOrderFast("BESTDAG"); }
        public bool SetOrderFast_TRANSPID() { return SetOrderFast("TRANSPID"); }
        public bool SetOrderFast_WINKELNR() { return SetOrderFast("WINKELNR"); }
        public bool SetOrderFast_INETCHECK() { return SetOrderFast("INETCHECK"); }
        public bool SetOrderFast_DEBCATLAND() { return SetOrderFast("DEBCATLAND"); }
        public bool SetOrderFast_GLNCODE() { return SetOrderFast("GLNCODE"); }
        public bool SetOrderFast_GLNADRES() { return SetOrderFast("GLNADRES"); }
        public bool SetOrderFast_LEVEANCODE() { return SetOrderFast("LEVEANCODE"); }
        public bool SetOrderFast_BestellingImportSenderGln() { return SetOrderFast("BestellingImportSenderGln"); }
        public bool SetOrderFast_IBAN() { return SetOrderFast("IBAN"); }
        /// <summary>
        /// The result returned is the one from SeekIgnoreNullValues. The value returned by
        /// SetOrderFast on the line before is not used.
        /// </summary>
        public bool Seek_IKLANTVAN(Pelvirel.Data.Common.SeekString iklantvan)
        {
            this.SetOrderFast("IKLANTVAN");
            return this.SeekIgnoreNullValues("iklantvan", iklantvan);
        }
        public bool Seek_MDEBNR(Pelvirel.Data.Common.SeekString mdebnr)
        {
            this.SetOrderFast("MDEBNR");
            return this.SeekIgnoreNullValues("mdebnr", mdebnr);
        }
        /// <summary>
        /// Two-part key in which exdebnr is required and exhoofddebnr defaults to null.
        /// Seek_EXDEBNR(x) therefore passes exdebnr=x and exhoofddebnr=null, leaving
        /// SeekIgnoreNullValues to deal with the null second value.
        /// </summary>
        public bool Seek_EXDEBNR(Pelvirel.Data.Common.SeekString exdebnr, Pelvirel.Data.Common.SeekString? exhoofddebnr = null)
        {
            this.SetOrderFast("EXDEBNR");
            return this.SeekIgnoreNullValues("exdebnr", exdebnr, "exhoofddebnr", exhoofddebnr);
        }
        /// <summary>
        /// The index is called IDENT but the key name passed is debident, the same name
        /// Seek_DEBIDENT uses for its first part. Index names and key names are independent strings
        /// and must both stay as written.
        /// </summary>
        public bool Seek_IDENT(Pelvirel.Data.Common.SeekString debident)
        {
            this.SetOrderFast("IDENT");
            return this.SeekIgnoreNullValues("debident", debident);
        }
        public bool Seek_DEBBANKREK(Pelvirel.Data.Common.SeekString debbankrek)
        {
            this.SetOrderFast("DEBBANKREK");
            return this.SeekIgnoreNullValues("debbankrek", debbankrek);
        }
        public bool Seek_ACCTMNGR(Pelvirel.Data.Common.SeekString acctmngr)
        {
            this.SetOrderFast("ACCTMNGR");
            return this.SeekIgnoreNullValues("acctmngr", acctmngr);
        }
        public bool Seek_EANCODE(Pelvirel.Data.Common.SeekString eancode)
        {
            this.SetOrderFast("EANCODE");
            return this.SeekIgnoreNullValues("eancode", eancode);
        }
        public bool Seek_KLANTCODE(Pelvirel.Data.Common.SeekString klantcode)
        {
            this.SetOrderFast("KLANTCODE");
            return this.SeekIgnoreNullValues("klantcode", klantcode);
        }
        /// <summary>
        /// The key is a plain int, not a SeekString, and reaches SeekIgnoreNullValues as an int.
        /// WSGRPCOD, BESTDAG and TRANSPID do the same, while HUBCODE passes a short and the flag
        /// indexes pass bools.
        /// </summary>
        public bool Seek_AVOERCODE(int avoercode)
        {
            this.SetOrderFast("AVOERCODE");
            return this.SeekIgnoreNullValues("avoercode", avoercode);
        }
        public bool Seek_FINDEBNR(Pelvirel.Data.Common.SeekString findebnr)
        {
            this.SetOrderFast("FINDEBNR");
            return this.SeekIgnoreNullValues("findebnr", findebnr);
        }
        public bool Seek_WSGRPCOD(int wsgrpcod)
        {
            this.SetOrderFast("WSGRPCOD");
            return this.SeekIgnoreNullValues("wsgrpcod", wsgrpcod);
        }
        public bool Seek_DEBNR(Pelvirel.Data.Common.SeekString debnr)
        {
            this.SetOrderFast("DEBNR");
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
        public bool Seek_BARCODE(Pelvirel.Data.Common.SeekString barcode)
        {
            this.SetOrderFast("BARCODE");
            return this.SeekIgnoreNullValues("barcode", barcode);
        }
        public bool Seek_BRANCHCOD(Pelvirel.Data.Common.SeekString branchcod)
        {
            this.SetOrderFast("BRANCHCOD");
            return this.SeekIgnoreNullValues("branchcod", branchcod);
        }
        public bool Seek_DEBKEY(Pelvirel.Data.Common.SeekString debkey)
        {
            this.SetOrderFast("DEBKEY");
            return this.SeekIgnoreNullValues("debkey", debkey);
        }
        /// <summary>
        /// Seek_DEBIDENT(x) seeks with debident=x and debnr=null. Seek_DEBIDENT(x, y) adds y as the
        /// second part, narrowing the key to that pair.
        /// </summary>
        public bool Seek_DEBIDENT(Pelvirel.Data.Common.SeekString debident, Pelvirel.Data.Common.SeekString? debnr = null)
        {
            this.SetOrderFast("DEBIDENT");
            return this.SeekIgnoreNullValues("debident", debident, "debnr", debnr);
        }
        /// <summary>
        /// The first key part here is a bool. Seek_TEMPLATE(true) sends template=true with
        /// debnr=null, while Seek_TEMPLATE(true, x) also sends debnr=x.
        /// </summary>
        public bool Seek_TEMPLATE(bool template, Pelvirel.Data.Common.SeekString? debnr = null)
        {
            this.SetOrderFast("TEMPLATE");
            return this.SeekIgnoreNullValues("template", template, "debnr", debnr);
        }
        public bool Seek_WSUSERID(Pelvirel.Data.Common.SeekString wsuserid)
        {
            this.SetOrderFast("WSUSERID");
            return this.SeekIgnoreNullValues("wsuserid", wsuserid);
        }
        public bool Seek_EKTARTEXP(bool ektartexp)
        {
            this.SetOrderFast("EKTARTEXP");
            return this.SeekIgnoreNullValues("ektartexp", ektartexp);
        }
        public bool Seek_F3NOSHOW(bool f3noshow)
        {
            this.SetOrderFast("F3NOSHOW");
            return this.SeekIgnoreNullValues("f3noshow", f3noshow);
        }
        /// <summary>
        /// The first key part is the bool clustergatedock and the optional second part is debnaam.
        /// The name debnaam appears only in this key.
        /// </summary>
        public bool Seek_ClusterGateDock(bool clustergatedock, Pelvirel.Data.Common.SeekString? debnaam = null)
        {
            this.SetOrderFast("ClusterGateDock");
            return this.SeekIgnoreNullValues("clustergatedock", clustergatedock, "debnaam", debnaam);
        }
        /// <summary>
        /// Neither key name matches the index name. OGKOPERNR is searched on ogveilcod and,
        /// optionally, ogdebnr, which is an int? rather than a SeekString?, so the second part is
        /// numeric.
        /// </summary>
        public bool Seek_OGKOPERNR(Pelvirel.Data.Common.SeekString ogveilcod, int? ogdebnr = null)
        {
            this.SetOrderFast("OGKOPERNR");
            return this.SeekIgnoreNullValues("ogveilcod", ogveilcod, "ogdebnr", ogdebnr);
        }
        /// <summary>
        /// DEBNRREAL is searched with the key name debnr, the same name Seek_DEBNR uses. Only the
        /// order set on the line before tells these two lookups apart.
        /// </summary>
        public bool Seek_DEBNRREAL(Pelvirel.Data.Common.SeekString debnr)
        {
            this.SetOrderFast("DEBNRREAL");
            return this.SeekIgnoreNullValues("debnr", debnr);
        }
        /// <summary>
        /// Takes a short, which matches the short columns in DEBITEUR_BASE. A caller holding an int
        /// must cast it before calling.
        /// </summary>
        public bool Seek_HUBCODE(short hubcode)
        {
            this.SetOrderFast("HUBCODE");
            return this.SeekIgnoreNullValues("hubcode", hubcode);
        }
        public bool Seek_NONFC(bool nonfc)
        {
            this.SetOrderFast("NONFC");
            return this.SeekIgnoreNullValues("nonfc", nonfc);
        }
        public bool Seek_WEBSHOP3(bool webshop3)
        {
            this.SetOrderFast("WEBSHOP3");
            return this.SeekIgnoreNullValues("webshop3", webshop3);
        }
        public bool Seek_PICKNIETEL(bool picknietel)
        {
            this.SetOrderFast("PICKNIETEL");
            return this.SeekIgnoreNullValues("picknietel", picknietel);
        }
        public bool Seek_BESTDAG(int bestdag)
        {
            this.SetOrderFast("BESTDAG");
            return this.SeekIgnoreNullValues("bestdag", bestdag);
        }
        public bool Seek_TRANSPID(int transpid)
        {
            this.SetOrderFast("TRANSPID");
            return this.SeekIgnoreNullValues("transpid", transpid);
        }
        public bool Seek_WINKELNR(Pelvirel.Data.Common.SeekString winkelnr)
        {
            this.SetOrderFast("WINKELNR");
            return this.SeekIgnoreNullValues("winkelnr", winkelnr);
        }
        public bool Seek_INETCHECK(bool inetcheck)
        {
            this.SetOrderFast("INETCHECK");
            return this.SeekIgnoreNullValues("inetcheck", inetcheck);
        }
        /// <summary>
        /// A numeric first part, debcat, is combined with an optional string part, deblandcod.
        /// Seek_DEBCATLAND(5) sends debcat=5 and deblandcod=null.
        /// </summary>
        public bool Seek_DEBCATLAND(int debcat, Pelvirel.Data.Common.SeekString? deblandcod = null)
        {
            this.SetOrderFast("DEBCATLAND");
            return this.SeekIgnoreNullValues("debcat", debcat, "deblandcod", deblandcod);
        }
        public bool Seek_GLNCODE(Pelvirel.Data.Common.SeekString glncode)
        {
            this.SetOrderFast("GLNCODE");
            return this.SeekIgnoreNullValues("glncode", glncode);
        }
        /// <summary>
        /// Both parts are strings, and glnlevadr is optional. Leaving it out passes null for that
        /// part in the same way as the other two-part seeks.
        /// </summary>
        public bool Seek_GLNADRES(Pelvirel.Data.Common.SeekString glnadres, Pelvirel.Data.Common.SeekString? glnlevadr = null)
        {
            this.SetOrderFast("GLNADRES");
            return this.SeekIgnoreNullValues("glnadres", glnadres, "glnlevadr", glnlevadr);
        }
        public bool Seek_LEVEANCODE(Pelvirel.Data.Common.SeekString leveancode)
        {
            this.SetOrderFast("LEVEANCODE");
            return this.SeekIgnoreNullValues("leveancode", leveancode);
        }
        public bool Seek_BestellingImportSenderGln(Pelvirel.Data.Common.SeekString bestellingimportsendergln)
        {
            this.SetOrderFast("BestellingImportSenderGln");
            return this.SeekIgnoreNullValues("bestellingimportsendergln", bestellingimportsendergln);
        }
        /// <summary>
        /// This is the last pair. Adding an index means adding both a SetOrderFast_X and a Seek_X
        /// that use the same index name, with key names and types to match.
        /// </summary>
        public bool Seek_IBAN(Pelvirel.Data.Common.SeekString iban)
        {
            this.SetOrderFast("IBAN");
            return this.SeekIgnoreNullValues("iban", iban);
        }
    }

} //namespace Pelvirel.Data.Tables
