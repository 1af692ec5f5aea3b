namespace Pelvirel.Data.Tables
{
    using Common;

    /// <summary>
    /// Typed wrapper for one user's edit restrictions on stock. Most flags are true when a field
    /// must not be changed.
    /// </summary>
    public class VOORUSER : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// Has no decorated table until SetDecorated supplies one.
        /// </summary>
        public VOORUSER() : base(null)
        {
        }

        public VOORUSER(DbTable decorated) : base(decorated)
        {
        }

        public void SetDecorated(DbTable decorated) => base.Set(decorated);

        /// <summary>Niet gebruikt</summary>
        public string VOORCOD
        {
            get => FieldGetC("VOORCOD");
            set => FieldPut("VOORCOD", value);
        }

        /// <summary>Key naar inkopers tabel</summary>
        public string USERID
        {
            get => FieldGetC("USERID");
            set => FieldPut("USERID", value);
        }

        /// <summary>Niet gebruikt</summary>
        public bool READONLY
        {
            get => FieldGetL("READONLY");
            set => FieldPut("READONLY", value);
        }

        /// <summary>Niet gebruikt</summary>
        public bool NOVERDLST
        {
            get => FieldGetL("NOVERDLST");
            set => FieldPut("NOVERDLST", value);
        }

        /// <summary>Niet gebruikt</summary>
        public bool NOINKDMOD
        {
            get => FieldGetL("NOINKDMOD");
            set => FieldPut("NOINKDMOD", value);
        }

        /// <summary>Check LEVERBRKDM niet wijzigen (.T.) of wel wijzigen (.F.)</summary>
        public bool LeverbaarVanafNietWijzigen
        {
            get => FieldGetL("LeverbaarVanafNietWijzigen");
            set => FieldPut("LeverbaarVanafNietWijzigen", value);
        }

        /// <summary>Check VERWLVDAT niet wijzigen (.T.) of wel wijzigen (.F.)</summary>
        public bool VerwachteLeverdatumEnTijdNietWijzigen
        {
            get => FieldGetL("VerwachteLeverdatumEnTijdNietWijzigen");
            set => FieldPut("VerwachteLeverdatumEnTijdNietWijzigen", value);
        }

        /// <summary>Check VANAF niet wijzigen (.T.) of wel wijzigen (.F.)</summary>
        public bool TeKoopvanafNietWijzigen
        {
            get => FieldGetL("TeKoopvanafNietWijzigen");
            set => FieldPut("TeKoopvanafNietWijzigen", value);
        }

        /// <summary>Check LEVERBRKDM op toe te passen (.T.) of niet toe te passen (.F.)</summary>
        public bool DatumAanpasenSelectieNietWijzigen
        {
            get => FieldGetL("DatumAanpasenSelectieNietWijzigen");
            set => FieldPut("DatumAanpasenSelectieNietWijzigen", value);
        }

        /// <summary>Niet gebruikt</summary>
        public bool DatumControlerenNietWijzigen
        {
            get => FieldGetL("DatumControlerenNietWijzigen");
            set => FieldPut("DatumControlerenNietWijzigen", value);
        }

        /// <summary>Niet gebruikt</summary>
        public bool CreatieDatumVerversenNietWijzigen
        {
            get => FieldGetL("CreatieDatumVerversenNietWijzigen");
            set => FieldPut("CreatieDatumVerversenNietWijzigen", value);
        }

        /// <summary>door de gebruiker niet in te stellen wordt niet gebruikt</summary>
        public bool TussenvoorraadAanpassenGeblokkeerd
        {
            get => FieldGetL("TussenvoorraadAanpassenGeblokkeerd");
            set => FieldPut("TussenvoorraadAanpassenGeblokkeerd", value);
        }

        /// <summary>door de gebruiker niet in te stellen wordt niet gebruikt</summary>
        public bool InkoopPrijsWijzigenGeblokkeerd
        {
            get => FieldGetL("InkoopPrijsWijzigenGeblokkeerd");
            set => FieldPut("InkoopPrijsWijzigenGeblokkeerd", value);
        }

        /// <summary>door de gebruiker niet in te stellen wordt niet gebruikt</summary>
        public bool VerkoopPrijsWijzigenGeblokkeerd
        {
            get => FieldGetL("VerkoopPrijsWijzigenGeblokkeerd");
            set => FieldPut("VerkoopPrijsWijzigenGeblokkeerd", value);
        }

        /// <summary>door de gebruiker niet in te stellen wordt niet gebruikt</summary>
        public bool PrijsGroepenWijzigenGeblokkeerd
        {
            get => FieldGetL("PrijsGroepenWijzigenGeblokkeerd");
            set => FieldPut("PrijsGroepenWijzigenGeblokkeerd", value);
        }

        /// <summary>door de gebruiker niet in te stellen wordt niet gebruikt</summary>
        public bool KalePrijsWijzigenGeblokkeerd
        {
            get => FieldGetL("KalePrijsWijzigenGeblokkeerd");
            set => FieldPut("KalePrijsWijzigenGeblokkeerd", value);
        }

        /// <summary>door de gebruiker niet in te stellen wordt niet gebruikt</summary>
        public bool ArticleNumberChangeValidation
        {
            get => FieldGetL("ArticleNumberChangeValidation");
            set => FieldPut("ArticleNumberChangeValidation", value);
        }

        /// <summary>Verberg Ctrl-B knop</summary>
        public bool CtrlBHiddenInBestellijst
        {
            get => FieldGetL("CtrlBHiddenInBestellijst");
            set => FieldPut("CtrlBHiddenInBestellijst", value);
        }

        /// <summary>Type Verkoopprijzen te wijzigen (1: alle verkoopprijzen, 2: alleen veiling verkoopprijzen, 3: alleen directe verkoopprijzen)</summary>
        public short VerkoopPrijsWijzigenType
        {
            get => FieldGetSI("VerkoopPrijsWijzigenType");
            set => FieldPut("VerkoopPrijsWijzigenType", value);
        }

        /// <summary>
        /// VOORCOD is described as unused, yet this order and Seek_VOORCOD still depend on it as an
        /// index key.
        /// </summary>
        public bool SetOrderFast_VOORCOD()
        {
            return SetOrderFast("VOORCOD");
        }

        public bool SetOrderFast_USERID()
        {
            return SetOrderFast("USERID");
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>voorcod</c> 
        /// </summary>
        /// <param name="voorcod">
        ///      which type to find<br/>
        /// </param>
        /// <param name="userid">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_VOORCOD(SeekString voorcod, SeekString? userid = null)
        {
            ((DbTable)this).SetOrderFast("VOORCOD");
            return SeekIgnoreNullValues("voorcod", voorcod, "userid", userid);
        }

        /// <summary>
        /// All parameters are optional and will be ignored if null.
        /// CDX Tag: <c>userid</c> 
        /// </summary>
        /// <param name="userid">
        ///      which type to find<br/>
        /// </param>
        /// <param name="voorcod">
        ///      which type to find<br/>
        /// </param>
        /// <returns>true if found otherwise false</returns>
        public bool Seek_USERID(SeekString userid, SeekString? voorcod = null)
        {
            ((DbTable)this).SetOrderFast("USERID");
            return SeekIgnoreNullValues("userid", userid, "voorcod", voorcod);
        }
    }
}
