using System;
using Pelvirel;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Typed wrapper over the salesperson table: identity and contact fields, a long list of
    /// boolean permission and mail flags, and a memo of authorisation codes.
    /// </summary>
    public class VERKOPER : DecoratedDbTable , IStronglyTypedDbTable
    {
       /// <summary>
       /// Starts with no wrapped table; SetDecorated must be called before touching any property or
       /// seek.
       /// </summary>
       public VERKOPER() : base(null)
       {
       }

       public VERKOPER(DbTable decorated)
      :base(decorated)
       {
       }

        /// <summary>
        /// Points the wrapper at another table; every property and index call afterwards uses that
        /// table's cursor.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            base.Set(decorated);
        }
        #region Public properties
        ///<summary>
        ///Accessor for property VERKOOPNR
        ///</summary>
        public string VERKOOPNR { get { return base.FieldGetC("VERKOOPNR"); } set { base.FieldPut("VERKOOPNR", value); }}
        ///<summary>
        ///Accessor for property VERKOOPTXT
        ///</summary>
        public string VERKOOPTXT { get { return base.FieldGetC("VERKOOPTXT"); } set { base.FieldPut("VERKOOPTXT", value); }}
        ///<summary>
        ///Accessor for property BLOCKED
        ///</summary>
        public bool BLOCKED { get { return base.FieldGetL("BLOCKED"); } set { base.FieldPut("BLOCKED", value); }}
        ///<summary>
        ///Accessor for property EMAIL
        ///</summary>
        public string EMAIL { get { return base.FieldGetC("EMAIL"); } set { base.FieldPut("EMAIL", value); }}
        ///<summary>
        ///Accessor for property TVPRSHOGER
        ///</summary>
        public bool TVPRSHOGER { get { return base.FieldGetL("TVPRSHOGER"); } set { base.FieldPut("TVPRSHOGER", value); }}
        ///<summary>
        ///Accessor for property DEBGRPCOD
        ///</summary>
        public int DEBGRPCOD { get { return base.FieldGetI("DEBGRPCOD"); } set { base.FieldPut("DEBGRPCOD", value); }}
        ///<summary>
        ///Accessor for property MAILFACT
        ///</summary>
        public bool MAILFACT { get { return base.FieldGetL("MAILFACT"); } set { base.FieldPut("MAILFACT", value); }}
        ///<summary>
        ///Accessor for property MAILAANB
        ///</summary>
        public bool MAILAANB { get { return base.FieldGetL("MAILAANB"); } set { base.FieldPut("MAILAANB", value); }}
        ///<summary>
        ///Accessor for property MAILOPM
        ///</summary>
        public bool MAILOPM { get { return base.FieldGetL("MAILOPM"); } set { base.FieldPut("MAILOPM", value); }}
        ///<summary>
        ///Accessor for property MAILWEB
        ///</summary>
        public bool MAILWEB { get { return base.FieldGetL("MAILWEB"); } set { base.FieldPut("MAILWEB", value); }}
        ///<summary>
        ///Accessor for property WEBAFZ
        ///</summary>
        public bool WEBAFZ { get { return base.FieldGetL("WEBAFZ"); } set { base.FieldPut("WEBAFZ", value); }}
        ///<summary>
        ///Accessor for property MAILPAKL
        ///</summary>
        public bool MAILPAKL { get { return base.FieldGetL("MAILPAKL"); } set { base.FieldPut("MAILPAKL", value); }}
        ///<summary>
        ///Accessor for property MAILWEBPG
        ///</summary>
        public bool MAILWEBPG { get { return base.FieldGetL("MAILWEBPG"); } set { base.FieldPut("MAILWEBPG", value); }}
        ///<summary>
        ///Accessor for property EIGENAANB
        ///</summary>
        public bool EIGENAANB { get { return base.FieldGetL("EIGENAANB"); } set { base.FieldPut("EIGENAANB", value); }}
        ///<summary>
        ///Accessor for property ACTMAFZ
        ///</summary>
        public bool ACTMAFZ { get { return base.FieldGetL("ACTMAFZ"); } set { base.FieldPut("ACTMAFZ", value); }}
        ///<summary>
        ///Accessor for property CCPASSREC
        ///</summary>
        public bool CCPASSREC { get { return base.FieldGetL("CCPASSREC"); } set { base.FieldPut("CCPASSREC", value); }}
        ///<summary>
        ///Accessor for property MAILOD
        ///</summary>
        public bool MAILOD { get { return base.FieldGetL("MAILOD"); } set { base.FieldPut("MAILOD", value); }}
        ///<summary>
        ///Accessor for property MAILONG
        ///</summary>
        public bool MAILONG { get { return base.FieldGetL("MAILONG"); } set { base.FieldPut("MAILONG", value); }}
        ///<summary>
        ///Accessor for property TLFNNR
        ///</summary>
        public string TLFNNR { get { return base.FieldGetC("TLFNNR"); } set { base.FieldPut("TLFNNR", value); }}
        ///<summary>
        ///Accessor for property MOBIELNUMMER
        ///</summary>
        public string MOBIELNUMMER { get { return base.FieldGetC("MOBIELNUMMER"); } set { base.FieldPut("MOBIELNUMMER", value); }}
        ///<summary>
        ///Accessor for property PASNR
        ///</summary>
        public string PASNR { get { return base.FieldGetC("PASNR"); } set { base.FieldPut("PASNR", value); }}
        ///<summary>
        ///Accessor for property ADMINPAS
        ///</summary>
        public bool ADMINPAS { get { return base.FieldGetL("ADMINPAS"); } set { base.FieldPut("ADMINPAS", value); }}
        ///<summary>
        ///Accessor for property MAILVDCORR
        ///</summary>
        public bool MAILVDCORR { get { return base.FieldGetL("MAILVDCORR"); } set { base.FieldPut("MAILVDCORR", value); }}
        ///<summary>
        ///Accessor for property FLEX
        ///</summary>
        public bool FLEX { get { return base.FieldGetL("FLEX"); } set { base.FieldPut("FLEX", value); }}
        ///<summary>
        ///Accessor for property PASGESCAND
        ///</summary>
        public DateTime PASGESCAND { get { return base.FieldGetTS("PASGESCAND"); } set { base.FieldPut("PASGESCAND", value); }}
        ///<summary>
        ///Accessor for property ALTVERKOP
        ///</summary>
        public string ALTVERKOP { get { return base.FieldGetC("ALTVERKOP"); } set { base.FieldPut("ALTVERKOP", value); }}
        ///<summary>
        ///Accessor for property WEBLOGIN
        ///</summary>
        public bool WEBLOGIN { get { return base.FieldGetL("WEBLOGIN"); } set { base.FieldPut("WEBLOGIN", value); }}
        ///<summary>
        ///Accessor for property PASSWORD
        ///</summary>
        public string PASSWORD { get { return base.FieldGetC("PASSWORD"); } set { base.FieldPut("PASSWORD", value); }}
        ///<summary>
        ///Accessor for property WEBDEBNR
        ///</summary>
        public string WEBDEBNR { get { return base.FieldGetC("WEBDEBNR"); } set { base.FieldPut("WEBDEBNR", value); }}
        ///<summary>
        ///Accessor for property CCTOONOPEN
        ///</summary>
        public bool CCTOONOPEN { get { return base.FieldGetL("CCTOONOPEN"); } set { base.FieldPut("CCTOONOPEN", value); }}
        ///<summary>
        ///Accessor for property AFZFACTUUR
        ///</summary>
        public bool AFZFACTUUR { get { return base.FieldGetL("AFZFACTUUR"); } set { base.FieldPut("AFZFACTUUR", value); }}
        ///<summary>
        ///Accessor for property ISAGENT
        ///</summary>
        public bool ISAGENT { get { return base.FieldGetL("ISAGENT"); } set { base.FieldPut("ISAGENT", value); }}
        ///<summary>
        ///Accessor for property DEBKAART
        ///</summary>
        public bool DEBKAART { get { return base.FieldGetL("DEBKAART"); } set { base.FieldPut("DEBKAART", value); }}
        ///<summary>
        ///Accessor for property DEBOVERZ
        ///</summary>
        public bool DEBOVERZ { get { return base.FieldGetL("DEBOVERZ"); } set { base.FieldPut("DEBOVERZ", value); }}
        ///<summary>
        ///Accessor for property AANBIED
        ///</summary>
        public bool AANBIED { get { return base.FieldGetL("AANBIED"); } set { base.FieldPut("AANBIED", value); }}
        ///<summary>
        ///Accessor for property OPENPOST
        ///</summary>
        public bool OPENPOST { get { return base.FieldGetL("OPENPOST"); } set { base.FieldPut("OPENPOST", value); }}
        ///<summary>
        ///Accessor for property COMMIS
        ///</summary>
        public bool COMMIS { get { return base.FieldGetL("COMMIS"); } set { base.FieldPut("COMMIS", value); }}
        ///<summary>
        ///Accessor for property OPENDICHT
        ///</summary>
        public bool OPENDICHT { get { return base.FieldGetL("OPENDICHT"); } set { base.FieldPut("OPENDICHT", value); }}
        ///<summary>
        ///Accessor for property VERKFUNC
        ///</summary>
        public bool VERKFUNC { get { return base.FieldGetL("VERKFUNC"); } set { base.FieldPut("VERKFUNC", value); }}
        ///<summary>
        ///Accessor for property CREDMLTYPE
        ///</summary>
        public short CREDMLTYPE { get { return base.FieldGetSI("CREDMLTYPE"); } set { base.FieldPut("CREDMLTYPE", value); }}
        ///<summary>
        ///Accessor for property WEBSETTING
        ///</summary>
        public bool WEBSETTING { get { return base.FieldGetL("WEBSETTING"); } set { base.FieldPut("WEBSETTING", value); }}
        ///<summary>
        ///Accessor for property WEBVERT
        ///</summary>
        public bool WEBVERT { get { return base.FieldGetL("WEBVERT"); } set { base.FieldPut("WEBVERT", value); }}
        ///<summary>
        ///Accessor for property WEBTALEN
        ///</summary>
        public string WEBTALEN { get { return base.FieldGetC("WEBTALEN"); } set { base.FieldPut("WEBTALEN", value); }}
        ///<summary>
        ///Accessor for property FUNCTIE
        ///</summary>
        public string FUNCTIE { get { return base.FieldGetC("FUNCTIE"); } set { base.FieldPut("FUNCTIE", value); }}
        ///<summary>
        ///Accessor for property MAILWEBCL
        ///</summary>
        public bool MAILWEBCL { get { return base.FieldGetL("MAILWEBCL"); } set { base.FieldPut("MAILWEBCL", value); }}
        ///<summary>
        ///Accessor for property AFZPAKFACT
        ///</summary>
        public bool AFZPAKFACT { get { return base.FieldGetL("AFZPAKFACT"); } set { base.FieldPut("AFZPAKFACT", value); }}
        ///<summary>
        ///Accessor for property AFZFACTHIST
        ///</summary>
        public bool AFZFACTHIST { get { return base.FieldGetL("AFZFACTHIST"); } set { base.FieldPut("AFZFACTHIST", value); }}
        ///<summary>
        ///Accessor for property AFZOPENPOST
        ///</summary>
        public bool AFZOPENPOST { get { return base.FieldGetL("AFZOPENPOST"); } set { base.FieldPut("AFZOPENPOST", value); }}
        ///<summary>
        ///Accessor for property AFZFUSTADM
        ///</summary>
        public bool AFZFUSTADM { get { return base.FieldGetL("AFZFUSTADM"); } set { base.FieldPut("AFZFUSTADM", value); }}
        ///<summary>
        ///Accessor for property DEBEDIT
        ///</summary>
        public bool DEBEDIT { get { return base.FieldGetL("DEBEDIT"); } set { base.FieldPut("DEBEDIT", value); }}
        ///<summary>
        ///Accessor for property INACTIEF
        ///</summary>
        public bool INACTIEF { get { return base.FieldGetL("INACTIEF"); } set { base.FieldPut("INACTIEF", value); }}
        ///<summary>
        ///Accessor for property PERSONEELID
        ///</summary>
        public string PERSONEELID { get { return base.FieldGetC("PERSONEELID"); } set { base.FieldPut("PERSONEELID", value); }}
        ///<summary>
        ///Accessor for property VOORNAAM
        ///</summary>
        public string VOORNAAM { get { return base.FieldGetC("VOORNAAM"); } set { base.FieldPut("VOORNAAM", value); }}
        ///<summary>
        ///Accessor for property TOONDEFDASH
        ///</summary>
        public bool TOONDEFDASH { get { return base.FieldGetL("TOONDEFDASH"); } set { base.FieldPut("TOONDEFDASH", value); }}
        ///<summary>
        ///Accessor for property ADDDEBITEUR
        ///</summary>
        public bool ADDDEBITEUR { get { return base.FieldGetL("ADDDEBITEUR"); } set { base.FieldPut("ADDDEBITEUR", value); }}
        ///<summary>
        ///Accessor for property EDITDEBPASW
        ///</summary>
        public bool EDITDEBPASW { get { return base.FieldGetL("EDITDEBPASW"); } set { base.FieldPut("EDITDEBPASW", value); }}
        ///<summary>
        ///Accessor for property EDITDEBADR
        ///</summary>
        public bool EDITDEBADR { get { return base.FieldGetL("EDITDEBADR"); } set { base.FieldPut("EDITDEBADR", value); }}
        ///<summary>
        ///Accessor for property LIJNCODE
        ///</summary>
        public int LIJNCODE { get { return base.FieldGetI("LIJNCODE"); } set { base.FieldPut("LIJNCODE", value); }}
        ///<summary>
        ///Accessor for property PRINTER
        ///</summary>
        public string PRINTER { get { return base.FieldGetC("PRINTER"); } set { base.FieldPut("PRINTER", value); }}
        ///<summary>
        ///Accessor for property PRINTFILE
        ///</summary>
        public string PRINTFILE { get { return base.FieldGetC("PRINTFILE"); } set { base.FieldPut("PRINTFILE", value); }}
        ///<summary>
        ///Accessor for property EDITFINDEB
        ///</summary>
        public bool EDITFINDEB { get { return base.FieldGetL("EDITFINDEB"); } set { base.FieldPut("EDITFINDEB", value); }}
        ///<summary>
        ///Accessor for property EDITAFLEVDEB
        ///</summary>
        public bool EDITAFLEVDEB { get { return base.FieldGetL("EDITAFLEVDEB"); } set { base.FieldPut("EDITAFLEVDEB", value); }}
        ///<summary>
        ///Accessor for property EDITNAMEDEB
        ///</summary>
        public bool EDITNAMEDEB { get { return base.FieldGetL("EDITNAMEDEB"); } set { base.FieldPut("EDITNAMEDEB", value); }}
        ///<summary>
        ///Accessor for property FlorilogicNiveau
        ///</summary>
        public int FlorilogicNiveau { get { return base.FieldGetI("FlorilogicNiveau"); } set { base.FieldPut("FlorilogicNiveau", value); }}
        ///<summary>
        ///Accessor for property KoopOverzicht
        ///</summary>
        public bool KoopOverzicht { get { return base.FieldGetL("KoopOverzicht"); } set { base.FieldPut("KoopOverzicht", value); }}
        ///<summary>
        ///Accessor for property WelkomstBericht
        ///</summary>
        public string WelkomstBericht { get { return base.FieldGetC("WelkomstBericht"); } set { base.FieldPut("WelkomstBericht", value); }}
        ///<summary>
        ///Accessor for property OmzetPercentage
        ///</summary>
        public double OmzetPercentage { get { return base.FieldGetF("OmzetPercentage"); } set { base.FieldPut("OmzetPercentage", value); }}
        ///<summary>
        ///Accessor for property EDITMAINCONTACTDEB
        ///</summary>
        public bool EDITMAINCONTACTDEB { get { return base.FieldGetL("EDITMAINCONTACTDEB"); } set { base.FieldPut("EDITMAINCONTACTDEB", value); }}
        ///<summary>
        ///Accessor for property EDITCONTACTPERSNAMEDEB
        ///</summary>
        public bool EDITCONTACTPERSNAMEDEB { get { return base.FieldGetL("EDITCONTACTPERSNAMEDEB"); } set { base.FieldPut("EDITCONTACTPERSNAMEDEB", value); }}
        ///<summary>
        ///Accessor for property EDITSPECIFICMAILSDEB
        ///</summary>
        public bool EDITSPECIFICMAILSDEB { get { return base.FieldGetL("EDITSPECIFICMAILSDEB"); } set { base.FieldPut("EDITSPECIFICMAILSDEB", value); }}
        ///<summary>
        ///Accessor for property BRARATOINBOEKDEB
        ///</summary>
        public string BRARATOINBOEKDEB { get { return base.FieldGetC("BRARATOINBOEKDEB"); } set { base.FieldPut("BRARATOINBOEKDEB", value); }}
        ///<summary>
        ///Accessor for property BRARATOUITBOEKDEB
        ///</summary>
        public string BRARATOUITBOEKDEB { get { return base.FieldGetC("BRARATOUITBOEKDEB"); } set { base.FieldPut("BRARATOUITBOEKDEB", value); }}
        ///<summary>
        ///Accessor for property MaximalePrijsVerlagingPercentage
        ///</summary>
        public double MaximalePrijsVerlagingPercentage { get { return base.FieldGetF("MaximalePrijsVerlagingPercentage"); } set { base.FieldPut("MaximalePrijsVerlagingPercentage", value); }}
        ///<summary>
        ///Accessor for property ArtikelBeheer
        ///</summary>
        public bool ArtikelBeheer { get { return base.FieldGetL("ArtikelBeheer"); } set { base.FieldPut("ArtikelBeheer", value); }}
        ///<summary>
        ///Accessor for property EXPORTDOCBEHEER
        ///</summary>
        public bool EXPORTDOCBEHEER { get { return base.FieldGetL("EXPORTDOCBEHEER"); } set { base.FieldPut("EXPORTDOCBEHEER", value); }}
        ///<summary>
        ///Accessor for property MagPrijzenAanpassen
        ///</summary>
        public bool MagPrijzenAanpassen { get { return base.FieldGetL("MagPrijzenAanpassen"); } set { base.FieldPut("MagPrijzenAanpassen", value); }}
        ///<summary>
        ///Accessor for property IsAfzenderVanAccorderenFactuurCreditsAkkoord
        ///</summary>
        public bool IsAfzenderVanAccorderenFactuurCreditsAkkoord { get { return base.FieldGetL("IsAfzenderVanAccorderenFactuurCreditsAkkoord"); } set { base.FieldPut("IsAfzenderVanAccorderenFactuurCreditsAkkoord", value); }}
        ///<summary>
        ///Accessor for property IsAfzenderVanAccorderenFactuurCreditsAfwijzen
        ///</summary>
        public bool IsAfzenderVanAccorderenFactuurCreditsAfwijzen { get { return base.FieldGetL("IsAfzenderVanAccorderenFactuurCreditsAfwijzen"); } set { base.FieldPut("IsAfzenderVanAccorderenFactuurCreditsAfwijzen", value); }}
        ///<summary>
        ///Accessor for property AccorderenFactuurCreditsCCNaarAccountManager
        ///</summary>
        public bool AccorderenFactuurCreditsCCNaarAccountManager { get { return base.FieldGetL("AccorderenFactuurCreditsCCNaarAccountManager"); } set { base.FieldPut("AccorderenFactuurCreditsCCNaarAccountManager", value); }}
        ///<summary>
        ///Accessor for property IsAfzenderVanFactuurEMailsCC
        ///</summary>
        public bool IsAfzenderVanFactuurEMailsCC { get { return base.FieldGetL("IsAfzenderVanFactuurEMailsCC"); } set { base.FieldPut("IsAfzenderVanFactuurEMailsCC", value); }}
        ///<summary>
        ///Accessor for property Archived
        ///</summary>
        public bool Archived { get { return base.FieldGetL("Archived"); } set { base.FieldPut("Archived", value); }}
        ///<summary>
        ///Accessor for property MagBrancheCodWijzigen
        ///</summary>
        public bool MagBrancheCodWijzigen { get { return base.FieldGetL("MagBrancheCodWijzigen"); } set { base.FieldPut("MagBrancheCodWijzigen", value); }}
        ///<summary>
        ///Accessor for property ContactGegevensTonen
        ///</summary>
        public bool ContactGegevensTonen { get { return base.FieldGetL("ContactGegevensTonen"); } set { base.FieldPut("ContactGegevensTonen", value); }}
        ///<summary>
        ///Accessor for property AutorisatieCodes
        ///</summary>
        public string AutorisatieCodes { get { return base.FieldGetMemo("AutorisatieCodes"); } set { base.FieldPut("AutorisatieCodes", value); }}
        ///<summary>
        ///Accessor for property DebiteurNotities
        ///</summary>
        public bool DebiteurNotities { get { return base.FieldGetL("DebiteurNotities"); } set { base.FieldPut("DebiteurNotities", value); }}
        #endregion
        #region Generated Specific GetBy functions
 
        ///<summary>
        /// Set the active index to VERKOOPNR
        ///</summary>
        public bool SetOrderFast_VERKOOPNR()
        {
            // Makes VERKOOPNR the active order, so later navigation on this instance follows
            // salesperson number.
            return base.SetOrderFast("VERKOOPNR");
        }
 
        ///<summary>
        /// Seek based on arguments
        /// after returning, the property VERKOOPNR will contain the value found.
        /// </summary>        
        public bool Seek_VERKOOPNR(SeekString verkoopnr) 
        { 
            ((DbTable)this).SetOrderFast("VERKOOPNR");
            // Switches to the VERKOOPNR order before seeking so the key is compared against that
            // field; the order remains active when this returns.
            return base.SeekIgnoreNullValues(new object[] { "verkoopnr", verkoopnr } );
        }

 
        ///<summary>
        /// Set the active index to PASNR
        ///</summary>
        public bool SetOrderFast_PASNR()
        {
            // Makes PASNR the active order for later navigation.
            return base.SetOrderFast("PASNR");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// after returning, the property PASNR will contain the value found.
        /// </summary>
        public bool Seek_PASNR(SeekString pasnr) 
        { 
            ((DbTable)this).SetOrderFast("PASNR");
            // Seeks on the card number; the cast call changes the active index as a side effect
            // that outlives the seek.
            return base.SeekIgnoreNullValues(new object[] { "pasnr", pasnr });
        }
 
        ///<summary>
        /// Set the active index to FLEX
        ///</summary>
        public bool SetOrderFast_FLEX()
        {
            // Makes FLEX the active order; with a boolean key many records share each value.
            return base.SetOrderFast("FLEX");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// after returning, the property FLEX will contain the value found.
        /// </summary>
        public bool Seek_FLEX(bool flex) 
        { 
            ((DbTable)this).SetOrderFast("FLEX");
            // Because FLEX only holds true or false, a successful seek stops on the first record
            // with that value in index order, not on a unique salesperson.
            return base.SeekIgnoreNullValues(new object[] { "flex", flex });
        }
 
        ///<summary>
        /// Set the active index to EMAIL
        ///</summary>
        public bool SetOrderFast_EMAIL()
        {
            // Makes EMAIL the active order for later navigation.
            return base.SetOrderFast("EMAIL");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// after returning, the property EMAIL will contain the value found.
        /// </summary>
        public bool Seek_EMAIL(SeekString email) 
        { 
            ((DbTable)this).SetOrderFast("EMAIL");
            // Seeks by e-mail address under the EMAIL order; if several salespeople share an
            // address the first in index order is found.
            return base.SeekIgnoreNullValues(new object[] { "email", email });
        }
 
        ///<summary>
        /// Set the active index to Archived
        ///</summary>
        public bool SetOrderFast_Archived()
        {
            // Makes Archived the active order; as a boolean key it groups records rather than
            // identifying one.
            return base.SetOrderFast("Archived");
        }
 
        /// <summary> 
        /// Seek based on arguments
        /// after returning, the property Archived will contain the value found.
        /// </summary>
        public bool Seek_Archived(bool archived) 
        { 
            ((DbTable)this).SetOrderFast("Archived");
            // Finds the first record with the given Archived value, for example the first
            // non-archived salesperson when false is passed, and leaves the Archived order active.
            return base.SeekIgnoreNullValues(new object[] { "archived", archived });
        }
        #endregion
    }
}
