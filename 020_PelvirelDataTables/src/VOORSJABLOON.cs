namespace Pelvirel.Data.Tables
{
    using Common;

    /// <summary>
    /// Typed wrapper for one stock's barcode import template and its row offsets and lookup flags.
    /// </summary>
    public class VOORSJABLOON : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Has no decorated table until SetDecorated is called.
        /// </summary>
        public VOORSJABLOON() : base(null)
        {
        }

        public VOORSJABLOON(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        /// <summary>Key naar voorraad</summary>
        public string VOORCOD
        {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        }

        /// <summary>Sjabloon voor import van barcode scanner koopstaat</summary>
        public string SJABLOON
        {
            get => FieldGetC("SJABLOON");
            set => FieldPut("SJABLOON", value);
        }

        /// <summary>Bovenste regel die wordt ingelezen in het imput bestand</summary>
        public int BEGINRIJ
        {
            get => FieldGetI("BEGINRIJ");
            set => FieldPut("BEGINRIJ", value);
        }

        /// <summary>Niet in te lezen regels direct na de title</summary>
        public int LEGEREGELS
        {
            get => FieldGetI("LEGEREGELS");
            set => FieldPut("LEGEREGELS", value);
        }

        /// <summary>Mag een barcode eerder (.T.) of niet (.F.) voorraad opzoeken zonder artikelnummer</summary>
        public bool ARTIKGRP
        {
            get => FieldGetL("ARTIKGRP");
            set => FieldPut("ARTIKGRP", value);
        }

        /// <summary>Mag een barcode eerder (.T.) of niet (.F.) voorraad opzoeken zonder artikelnummer met productgroep</summary>
        public bool PRODGRP
        {
            get => FieldGetL("PRODGRP");
            set => FieldPut("PRODGRP", value);
        }

        /// <summary>Mag een barcode eerder (.T.) of niet (.F.) voorraad opzoeken zonder artikelnummer met artikel code</summary>
        public bool ARTIKEL
        {
            get => FieldGetL("ARTIKEL");
            set => FieldPut("ARTIKEL", value);
        }

        /// <summary>Format van Artikelgroep nummer</summary>
        public string ARTGRPTMPL
        {
            get => FieldGetC("ARTGRPTMPL");
            set => FieldPut("ARTGRPTMPL", value);
        }

        /// <summary>Mag het artikel mee bepaald worden</summary>
        public bool BestelCodeVoorPartijDataHanteren
        {
            get => FieldGetL("BestelCodeVoorPartijDataHanteren");
            set => FieldPut("BestelCodeVoorPartijDataHanteren", value);
        }

        /// <summary>leeg of meerdere waardes bestaande uit: edm,edmsp,vcr,ked,idi,idisp,map,mapaan,mapsp,mtl,mtldet,mtlaan,mtlsp,dlpsp,art en kalck</summary>
        public string GroupBySjabloonWaardes
        {
            get => FieldGetC("GroupBySjabloonWaardes");
            set => FieldPut("GroupBySjabloonWaardes", value);
        }

        /// <summary>Link to match rule</summary>
        public long MatchRulesId
        {
            get => FieldGetLI("MatchRulesId");
            set => FieldPut("MatchRulesId", value);
        }

        public bool SetOrderFast_VOORCOD()
        {
            return SetOrderFast("VOORCOD");
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>VOORCOD</c> 
        /// </summary>
        /// <param name="voorcod">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_VOORCOD(SeekString voorcod)
        {
            ((DbTable)this).SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues("voorcod", voorcod);
        }
    }
}
