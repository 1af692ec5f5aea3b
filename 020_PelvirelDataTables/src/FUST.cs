/*
 * Gives typed access to the columns of the FUST table and offers seeks over named orders,
 * delegating everything to the decorated DbTable held by the base class. Each property passes its
 * column name as a string. The getter is chosen to match the property type: FieldGetC for string,
 * FieldGetL for bool, FieldGetI for int, FieldGetSI for short, FieldGetF for double and FieldGetLI
 * for long. Every setter goes through FieldPut. The SetOrderFast_ methods only select an order.
 * Each Seek_ method selects its own order and then seeks with lower-case key names, so callers
 * need not select an order first.
 */
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Declares no fields, so every value lives in the decorated table. Column and order names are
/// plain string literals, so a renamed column has to be changed in these strings by hand; the
/// compiler cannot catch a mismatch.
/// </summary>
public class FUST : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// The cast gives the null literal the type DbTable? so it binds to the base constructor that
    /// takes a table. The wrapper then starts with null as its table until SetDecorated is called.
    /// </summary>
    public FUST() : base((DbTable?)null)
    {
    }

    /// <summary>
    /// Wraps the given table at construction, so SetDecorated is not needed before the typed
    /// members are used.
    /// </summary>
    public FUST(DbTable decorated) : base(decorated)
    {
    }

    /// <summary>
    /// Hands the table to the base Set, which lets a wrapper made with the parameterless
    /// constructor be attached to a table afterwards.
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        this.Set(decorated);
    }

    /// <summary>
    /// FUSTCOD also appears in the seeks under the lower-case key name fustcod: as the key of
    /// Seek_FUSTCOD and Seek_FUSTCOD2, and as the optional second part of Seek_FUSTGRPCOD.
    /// </summary>
    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    public string FUSTTXT
    {
        get => FieldGetC("FUSTTXT");
        set => FieldPut("FUSTTXT", value);
    }

    /// <summary>
    /// TEXT_D to TEXT_F, and TEXT_G to TEXT_L further down, are separate string columns, each with
    /// its own name literal; none of them takes part in any order or seek in this class.
    /// </summary>
    public string TEXT_D
    {
        get => FieldGetC("TEXT_D");
        set => FieldPut("TEXT_D", value);
    }

    public string TEXT_E
    {
        get => FieldGetC("TEXT_E");
        set => FieldPut("TEXT_E", value);
    }

    public string TEXT_F
    {
        get => FieldGetC("TEXT_F");
        set => FieldPut("TEXT_F", value);
    }

    /// <summary>
    /// This is the first bool column; all bool properties read through FieldGetL. The setter
    /// follows the property type by itself, but the getter name is written out, so changing a
    /// column's type means changing the property type and the getter together.
    /// </summary>
    public bool ONDEROP
    {
        get => FieldGetL("ONDEROP");
        set => FieldPut("ONDEROP", value);
    }

    /// <summary>
    /// STAPELHOOGTE, STAPELBREEDTE and STAPELLENGTE are three independent int columns read with
    /// FieldGetI; no check between them is made here.
    /// </summary>
    public int STAPELHOOGTE
    {
        get => FieldGetI("STAPELHOOGTE");
        set => FieldPut("STAPELHOOGTE", value);
    }

    public int STAPELBREEDTE
    {
        get => FieldGetI("STAPELBREEDTE");
        set => FieldPut("STAPELBREEDTE", value);
    }

    public int STAPELLENGTE
    {
        get => FieldGetI("STAPELLENGTE");
        set => FieldPut("STAPELLENGTE", value);
    }

    /// <summary>
    /// Short columns pair with FieldGetSI, as FUSTBTWCOD, BANDSTRAPS, PRINTNR, TRANSPTYPE and
    /// RitplanExportType do further down.
    /// </summary>
    public short FUSTSRT
    {
        get => FieldGetSI("FUSTSRT");
        set => FieldPut("FUSTSRT", value);
    }

    /// <summary>
    /// Seek_FUSTKEY searches this column under the FUSTKEY order with the key name fustkey.
    /// </summary>
    public string FUSTKEY
    {
        get => FieldGetC("FUSTKEY");
        set => FieldPut("FUSTKEY", value);
    }

    /// <summary>
    /// Double columns read through FieldGetF. FUSTPRIJS, FUSTPRIJS2 and the later FUSTPRIJS3 and
    /// FUSTPRIJS4 are stored and returned independently; nothing here derives one from another.
    /// </summary>
    public double FUSTPRIJS
    {
        get => FieldGetF("FUSTPRIJS");
        set => FieldPut("FUSTPRIJS", value);
    }

    public double FUSTPRIJS2
    {
        get => FieldGetF("FUSTPRIJS2");
        set => FieldPut("FUSTPRIJS2", value);
    }

    public short FUSTBTWCOD
    {
        get => FieldGetSI("FUSTBTWCOD");
        set => FieldPut("FUSTBTWCOD", value);
    }

    /// <summary>
    /// FUSTHPRIJS and FUSTHPRS2 follow the FUSTPRIJS pattern under different column names; the
    /// shorter second name is the literal column name and has to stay exactly as written.
    /// </summary>
    public double FUSTHPRIJS
    {
        get => FieldGetF("FUSTHPRIJS");
        set => FieldPut("FUSTHPRIJS", value);
    }

    public double FUSTHPRS2
    {
        get => FieldGetF("FUSTHPRS2");
        set => FieldPut("FUSTHPRS2", value);
    }

    public short FUSTBTWHCD
    {
        get => FieldGetSI("FUSTBTWHCD");
        set => FieldPut("FUSTBTWHCD", value);
    }

    public double FUSTNETGEW
    {
        get => FieldGetF("FUSTNETGEW");
        set => FieldPut("FUSTNETGEW", value);
    }

    public double FUSTBTOGEW
    {
        get => FieldGetF("FUSTBTOGEW");
        set => FieldPut("FUSTBTOGEW", value);
    }

    /// <summary>
    /// FUSTVOL is its own column and is not computed from FUSTLEN, FUSTBREED and FUSTHOOG in this
    /// class; a caller that changes those dimensions has to set FUSTVOL itself if it should follow
    /// them.
    /// </summary>
    public double FUSTVOL
    {
        get => FieldGetF("FUSTVOL");
        set => FieldPut("FUSTVOL", value);
    }

    public double FUSTLEN
    {
        get => FieldGetF("FUSTLEN");
        set => FieldPut("FUSTLEN", value);
    }

    public double FUSTBREED
    {
        get => FieldGetF("FUSTBREED");
        set => FieldPut("FUSTBREED", value);
    }

    public double FUSTHOOG
    {
        get => FieldGetF("FUSTHOOG");
        set => FieldPut("FUSTHOOG", value);
    }

    /// <summary>
    /// PERPALLET is typed double through FieldGetF, unlike the int NORM columns below.
    /// </summary>
    public double PERPALLET
    {
        get => FieldGetF("PERPALLET");
        set => FieldPut("PERPALLET", value);
    }

    public bool FUSTADMIN
    {
        get => FieldGetL("FUSTADMIN");
        set => FieldPut("FUSTADMIN", value);
    }

    public double FUSTVERW
    {
        get => FieldGetF("FUSTVERW");
        set => FieldPut("FUSTVERW", value);
    }

    public string DW
    {
        get => FieldGetC("DW");
        set => FieldPut("DW", value);
    }

    /// <summary>
    /// Seek_VERZCOD searches this column under the VERZCOD order with the key name verzcod.
    /// </summary>
    public string VERZCOD
    {
        get => FieldGetC("VERZCOD");
        set => FieldPut("VERZCOD", value);
    }

    public string MATERIAAL
    {
        get => FieldGetC("MATERIAAL");
        set => FieldPut("MATERIAAL", value);
    }

    public string COMBI1
    {
        get => FieldGetC("COMBI1");
        set => FieldPut("COMBI1", value);
    }

    public string COMBI2
    {
        get => FieldGetC("COMBI2");
        set => FieldPut("COMBI2", value);
    }

    /// <summary>
    /// This bool column also has an order of its own; Seek_HUUR seeks a bool value under the key
    /// name huur.
    /// </summary>
    public bool HUUR
    {
        get => FieldGetL("HUUR");
        set => FieldPut("HUUR", value);
    }

    public string GBREK
    {
        get => FieldGetC("GBREK");
        set => FieldPut("GBREK", value);
    }

    /// <summary>
    /// NORMKOLINH, NORMLGINH and NORMKARINH are separate int columns read with FieldGetI.
    /// </summary>
    public int NORMKOLINH
    {
        get => FieldGetI("NORMKOLINH");
        set => FieldPut("NORMKOLINH", value);
    }

    public int NORMLGINH
    {
        get => FieldGetI("NORMLGINH");
        set => FieldPut("NORMLGINH", value);
    }

    public int NORMKARINH
    {
        get => FieldGetI("NORMKARINH");
        set => FieldPut("NORMKARINH", value);
    }

    public string KKAFDELING
    {
        get => FieldGetC("KKAFDELING");
        set => FieldPut("KKAFDELING", value);
    }

    public string KKBERCOD
    {
        get => FieldGetC("KKBERCOD");
        set => FieldPut("KKBERCOD", value);
    }

    public double TRANSPRIJS
    {
        get => FieldGetF("TRANSPRIJS");
        set => FieldPut("TRANSPRIJS", value);
    }

    public double FINKPRIJS
    {
        get => FieldGetF("FINKPRIJS");
        set => FieldPut("FINKPRIJS", value);
    }

    public bool BEPAALVOL
    {
        get => FieldGetL("BEPAALVOL");
        set => FieldPut("BEPAALVOL", value);
    }

    public int MNSTRVETYP
    {
        get => FieldGetI("MNSTRVETYP");
        set => FieldPut("MNSTRVETYP", value);
    }

    public string DRAAGCOD
    {
        get => FieldGetC("DRAAGCOD");
        set => FieldPut("DRAAGCOD", value);
    }

    public bool ISDOOS
    {
        get => FieldGetL("ISDOOS");
        set => FieldPut("ISDOOS", value);
    }

    public bool AVALANCHE
    {
        get => FieldGetL("AVALANCHE");
        set => FieldPut("AVALANCHE", value);
    }

    /// <summary>
    /// EAN is held as a plain string column; no format check is made here.
    /// </summary>
    public string EAN
    {
        get => FieldGetC("EAN");
        set => FieldPut("EAN", value);
    }

    public int MAXLABLAAG
    {
        get => FieldGetI("MAXLABLAAG");
        set => FieldPut("MAXLABLAAG", value);
    }

    public bool NIETOGPROD
    {
        get => FieldGetL("NIETOGPROD");
        set => FieldPut("NIETOGPROD", value);
    }

    public string TEXT_G
    {
        get => FieldGetC("TEXT_G");
        set => FieldPut("TEXT_G", value);
    }

    public string TEXT_H
    {
        get => FieldGetC("TEXT_H");
        set => FieldPut("TEXT_H", value);
    }

    public string TEXT_I
    {
        get => FieldGetC("TEXT_I");
        set => FieldPut("TEXT_I", value);
    }

    public string TEXT_J
    {
        get => FieldGetC("TEXT_J");
        set => FieldPut("TEXT_J", value);
    }

    public string TEXT_K
    {
        get => FieldGetC("TEXT_K");
        set => FieldPut("TEXT_K", value);
    }

    public string TEXT_L
    {
        get => FieldGetC("TEXT_L");
        set => FieldPut("TEXT_L", value);
    }

    public bool SALDOCHECK
    {
        get => FieldGetL("SALDOCHECK");
        set => FieldPut("SALDOCHECK", value);
    }

    public string VEILFUST
    {
        get => FieldGetC("VEILFUST");
        set => FieldPut("VEILFUST", value);
    }

    public bool SLTPLTDV
    {
        get => FieldGetL("SLTPLTDV");
        set => FieldPut("SLTPLTDV", value);
    }

    public bool NODOOSVUL
    {
        get => FieldGetL("NODOOSVUL");
        set => FieldPut("NODOOSVUL", value);
    }

    public bool NOFUSTIN
    {
        get => FieldGetL("NOFUSTIN");
        set => FieldPut("NOFUSTIN", value);
    }

    public bool NOFUSTUIT
    {
        get => FieldGetL("NOFUSTUIT");
        set => FieldPut("NOFUSTUIT", value);
    }

    public int KLEUR
    {
        get => FieldGetI("KLEUR");
        set => FieldPut("KLEUR", value);
    }

    public bool AUTOSLTPLT
    {
        get => FieldGetL("AUTOSLTPLT");
        set => FieldPut("AUTOSLTPLT", value);
    }

    public short BANDSTRAPS
    {
        get => FieldGetSI("BANDSTRAPS");
        set => FieldPut("BANDSTRAPS", value);
    }

    public double FUSTPRIJS3
    {
        get => FieldGetF("FUSTPRIJS3");
        set => FieldPut("FUSTPRIJS3", value);
    }

    public double FUSTPRIJS4
    {
        get => FieldGetF("FUSTPRIJS4");
        set => FieldPut("FUSTPRIJS4", value);
    }

    public bool SHOWPRINT
    {
        get => FieldGetL("SHOWPRINT");
        set => FieldPut("SHOWPRINT", value);
    }

    public string FUSTGRPCOD
    {
        get => FieldGetC("FUSTGRPCOD");
        set => FieldPut("FUSTGRPCOD", value);
    }

    public double NUMFB
    {
        get => FieldGetF("NUMFB");
        set => FieldPut("NUMFB", value);
    }

    public bool AUTONEW
    {
        get => FieldGetL("AUTONEW");
        set => FieldPut("AUTONEW", value);
    }

    public string LAYOUTCOD
    {
        get => FieldGetC("LAYOUTCOD");
        set => FieldPut("LAYOUTCOD", value);
    }

    public short PRINTNR
    {
        get => FieldGetSI("PRINTNR");
        set => FieldPut("PRINTNR", value);
    }

    /// <summary>
    /// Seek_SLTPLT searches this string column under the SLTPLT order. The SLTPLTDV and AUTOSLTPLT
    /// bools above are separate columns.
    /// </summary>
    public string SLTPLT
    {
        get => FieldGetC("SLTPLT");
        set => FieldPut("SLTPLT", value);
    }

    public string COMBI3
    {
        get => FieldGetC("COMBI3");
        set => FieldPut("COMBI3", value);
    }

    public string COMBI4
    {
        get => FieldGetC("COMBI4");
        set => FieldPut("COMBI4", value);
    }

    public short TRANSPTYPE
    {
        get => FieldGetSI("TRANSPTYPE");
        set => FieldPut("TRANSPTYPE", value);
    }

    public bool VERSCHEPING
    {
        get => FieldGetL("VERSCHEPING");
        set => FieldPut("VERSCHEPING", value);
    }

    /// <summary>
    /// LEVCOD belongs to no order here; the EXLEVCOD order uses EXLEVCOD and EXCODE instead.
    /// </summary>
    public string LEVCOD
    {
        get => FieldGetC("LEVCOD");
        set => FieldPut("LEVCOD", value);
    }

    /// <summary>
    /// EXLEVCOD is the first key part of the EXLEVCOD order; EXCODE below is the optional second
    /// part in Seek_EXLEVCOD.
    /// </summary>
    public string EXLEVCOD
    {
        get => FieldGetC("EXLEVCOD");
        set => FieldPut("EXLEVCOD", value);
    }

    public string EXCODE
    {
        get => FieldGetC("EXCODE");
        set => FieldPut("EXCODE", value);
    }

    public int PLAATHOOG
    {
        get => FieldGetI("PLAATHOOG");
        set => FieldPut("PLAATHOOG", value);
    }

    public int MAXPLATEN
    {
        get => FieldGetI("MAXPLATEN");
        set => FieldPut("MAXPLATEN", value);
    }

    public bool EIGENFUST
    {
        get => FieldGetL("EIGENFUST");
        set => FieldPut("EIGENFUST", value);
    }

    public bool INCFUSTH
    {
        get => FieldGetL("INCFUSTH");
        set => FieldPut("INCFUSTH", value);
    }

    public bool KLANTEIGEN
    {
        get => FieldGetL("KLANTEIGEN");
        set => FieldPut("KLANTEIGEN", value);
    }

    public string GERVBN
    {
        get => FieldGetC("GERVBN");
        set => FieldPut("GERVBN", value);
    }

    public bool NOFUSTCHK
    {
        get => FieldGetL("NOFUSTCHK");
        set => FieldPut("NOFUSTCHK", value);
    }

    public double VOLKAR
    {
        get => FieldGetF("VOLKAR");
        set => FieldPut("VOLKAR", value);
    }

    public bool NONCONV
    {
        get => FieldGetL("NONCONV");
        set => FieldPut("NONCONV", value);
    }

    /// <summary>
    /// From here on the column names are mixed case and are passed exactly as written. The same
    /// BarcodePrefix name also appears as a column of FustBarcode.
    /// </summary>
    public string BarcodePrefix
    {
        get => FieldGetC("BarcodePrefix");
        set => FieldPut("BarcodePrefix", value);
    }

    public string FustStickerOrdNr
    {
        get => FieldGetC("FustStickerOrdNr");
        set => FieldPut("FustStickerOrdNr", value);
    }

    public string DouaneFustCode
    {
        get => FieldGetC("DouaneFustCode");
        set => FieldPut("DouaneFustCode", value);
    }

    public bool IsIngepakt
    {
        get => FieldGetL("IsIngepakt");
        set => FieldPut("IsIngepakt", value);
    }

    public int AantalLegePerKar
    {
        get => FieldGetI("AantalLegePerKar");
        set => FieldPut("AantalLegePerKar", value);
    }

    public string KostenDrager
    {
        get => FieldGetC("KostenDrager");
        set => FieldPut("KostenDrager", value);
    }

    public string KostenDragerHuur
    {
        get => FieldGetC("KostenDragerHuur");
        set => FieldPut("KostenDragerHuur", value);
    }

    public string LuchtVrachtFustCode
    {
        get => FieldGetC("LuchtVrachtFustCode");
        set => FieldPut("LuchtVrachtFustCode", value);
    }

    public int MarkeringsCode
    {
        get => FieldGetI("MarkeringsCode");
        set => FieldPut("MarkeringsCode", value);
    }

    public short RitplanExportType
    {
        get => FieldGetSI("RitplanExportType");
        set => FieldPut("RitplanExportType", value);
    }

    public bool MoetInOmdoos
    {
        get => FieldGetL("MoetInOmdoos");
        set => FieldPut("MoetInOmdoos", value);
    }

    public int KarEenheidType
    {
        get => FieldGetI("KarEenheidType");
        set => FieldPut("KarEenheidType", value);
    }

    /// <summary>
    /// This is the only long column in this class, read with FieldGetLI, the getter the long ID
    /// properties of FustBarcode and FustConversie also use.
    /// </summary>
    public long KarEenheidTypeBerfactID
    {
        get => FieldGetLI("KarEenheidTypeBerfactID");
        set => FieldPut("KarEenheidTypeBerfactID", value);
    }

    public string KarEenheidTypeAfdeling
    {
        get => FieldGetC("KarEenheidTypeAfdeling");
        set => FieldPut("KarEenheidTypeAfdeling", value);
    }

    public bool TrackOnlineExcludeFustIn
    {
        get => FieldGetL("TrackOnlineExcludeFustIn");
        set => FieldPut("TrackOnlineExcludeFustIn", value);
    }

    public bool ToonInKaropbouw
    {
        get => FieldGetL("ToonInKaropbouw");
        set => FieldPut("ToonInKaropbouw", value);
    }

    public bool VolumeViaKarindeler
    {
        get => FieldGetL("VolumeViaKarindeler");
        set => FieldPut("VolumeViaKarindeler", value);
    }

    public bool VerplichtKarbarcodeViaKaropbouw
    {
        get => FieldGetL("VerplichtKarbarcodeViaKaropbouw");
        set => FieldPut("VerplichtKarbarcodeViaKaropbouw", value);
    }

    public bool KarindelerNietBovenop
    {
        get => FieldGetL("KarindelerNietBovenop");
        set => FieldPut("KarindelerNietBovenop", value);
    }

    public bool VerpakkingNietOpFactuur
    {
        get => FieldGetL("VerpakkingNietOpFactuur");
        set => FieldPut("VerpakkingNietOpFactuur", value);
    }

    public string GrootboekRekening2
    {
        get => FieldGetC("GrootboekRekening2");
        set => FieldPut("GrootboekRekening2", value);
    }

    public bool FustNietOpFactuurBijInname
    {
        get => FieldGetL("FustNietOpFactuurBijInname");
        set => FieldPut("FustNietOpFactuurBijInname", value);
    }

    public string KarindelerGebrokenKolliFustCode
    {
        get => FieldGetC("KarindelerGebrokenKolliFustCode");
        set => FieldPut("KarindelerGebrokenKolliFustCode", value);
    }

    public bool KarindelerMeerDanHeleKolliLosOpPlaat
    {
        get => FieldGetL("KarindelerMeerDanHeleKolliLosOpPlaat");
        set => FieldPut("KarindelerMeerDanHeleKolliLosOpPlaat", value);
    }

    public bool KarindelerSamenvoegenVoorGebrokenKolli
    {
        get => FieldGetL("KarindelerSamenvoegenVoorGebrokenKolli");
        set => FieldPut("KarindelerSamenvoegenVoorGebrokenKolli", value);
    }

    public int KarindelerLosOpPlaatType
    {
        get => FieldGetI("KarindelerLosOpPlaatType");
        set => FieldPut("KarindelerLosOpPlaatType", value);
    }

    public int KarindelerVanafAantalKolliLosIndelen
    {
        get => FieldGetI("KarindelerVanafAantalKolliLosIndelen");
        set => FieldPut("KarindelerVanafAantalKolliLosIndelen", value);
    }

    /// <summary>
    /// InternalVolume is a separate double column beside FUSTVOL and VOLKAR; nothing here keeps
    /// them in step.
    /// </summary>
    public double InternalVolume
    {
        get => FieldGetF("InternalVolume");
        set => FieldPut("InternalVolume", value);
    }

    public bool UseFustCodeForSaldoMails
    {
        get => FieldGetL("UseFustCodeForSaldoMails");
        set => FieldPut("UseFustCodeForSaldoMails", value);
    }

    public int ASNKarType
    {
        get => FieldGetI("ASNKarType");
        set => FieldPut("ASNKarType", value);
    }

    public string VerzamelFustCode
    {
        get => FieldGetC("VerzamelFustCode");
        set => FieldPut("VerzamelFustCode", value);
    }

    public double OnderstelHoogte
    {
        get => FieldGetF("OnderstelHoogte");
        set => FieldPut("OnderstelHoogte", value);
    }

    public bool VerkoopOpWater
    {
        get => FieldGetL("VerkoopOpWater");
        set => FieldPut("VerkoopOpWater", value);
    }

    /// <summary>
    /// This is the last column property. A new column follows the same pattern: a getter matching
    /// the type, and FieldPut with the identical name string.
    /// </summary>
    public int FloridayLadingDragerType
    {
        get => FieldGetI("FloridayLadingDragerType");
        set => FieldPut("FloridayLadingDragerType", value);
    }

    /// <summary>
    /// The method name is the SetOrderFast_ prefix plus the order name _version. Like each
    /// SetOrderFast_ method, it only calls the base SetOrderFast with a fixed order name and
    /// returns that bool unchanged.
    /// </summary>
    public bool SetOrderFast__version()
    {
        return this.SetOrderFast("_version");
    }

    public bool SetOrderFast_HUUR()
    {
        return this.SetOrderFast("HUUR");
    }

    public bool SetOrderFast_VERZCOD()
    {
        return this.SetOrderFast("VERZCOD");
    }

    public bool SetOrderFast_FUSTKEY()
    {
        return this.SetOrderFast("FUSTKEY");
    }

    public bool SetOrderFast_FUSTCOD()
    {
        return this.SetOrderFast("FUSTCOD");
    }

    public bool SetOrderFast_SLTPLT()
    {
        return this.SetOrderFast("SLTPLT");
    }

    public bool SetOrderFast_FUSTGRPCOD()
    {
        return this.SetOrderFast("FUSTGRPCOD");
    }

    /// <summary>
    /// FUSTCOD2 is an order separate from FUSTCOD. Its seek, Seek_FUSTCOD2, still names the key
    /// fustcod, so order name and key name differ here.
    /// </summary>
    public bool SetOrderFast_FUSTCOD2()
    {
        return this.SetOrderFast("FUSTCOD2");
    }

    public bool SetOrderFast_EXLEVCOD()
    {
        return this.SetOrderFast("EXLEVCOD");
    }

    /// <summary>
    /// Every Seek_ method selects its order through the DbTable-typed call, then returns only the
    /// bool from SeekIgnoreNullValues. Nothing here restores the order that was active before the
    /// call.
    /// </summary>
    public bool Seek__version(
        long _version)
    {
        ((DbTable)this).SetOrderFast("_version");
        return this.SeekIgnoreNullValues("_version", _version);
    }

    /// <summary>
    /// Seeks a bool key. For example, Seek_HUUR(true) selects the HUUR order, then calls
    /// SeekIgnoreNullValues("huur", true).
    /// </summary>
    public bool Seek_HUUR(
        bool huur)
    {
        ((DbTable)this).SetOrderFast("HUUR");
        return this.SeekIgnoreNullValues("huur", huur);
    }

    /// <summary>
    /// Text keys are typed SeekString rather than string and are passed to SeekIgnoreNullValues as
    /// received, paired with their lower-case key name.
    /// </summary>
    public bool Seek_VERZCOD(
        SeekString verzcod)
    {
        ((DbTable)this).SetOrderFast("VERZCOD");
        return this.SeekIgnoreNullValues("verzcod", verzcod);
    }

    public bool Seek_FUSTKEY(
        SeekString fustkey)
    {
        ((DbTable)this).SetOrderFast("FUSTKEY");
        return this.SeekIgnoreNullValues("fustkey", fustkey);
    }

    public bool Seek_FUSTCOD(
        SeekString fustcod)
    {
        ((DbTable)this).SetOrderFast("FUSTCOD");
        return this.SeekIgnoreNullValues("fustcod", fustcod);
    }

    public bool Seek_SLTPLT(
        SeekString sltplt)
    {
        ((DbTable)this).SetOrderFast("SLTPLT");
        return this.SeekIgnoreNullValues("sltplt", sltplt);
    }

    /// <summary>
    /// This is a two-part key: fustgrpcod is required and fustcod defaults to null.
    /// Seek_FUSTGRPCOD(g) passes ("fustgrpcod", g, "fustcod", null), and the handling of that null
    /// part is left to SeekIgnoreNullValues.
    /// </summary>
    public bool Seek_FUSTGRPCOD(
        SeekString fustgrpcod,
        SeekString? fustcod = null)
    {
        ((DbTable)this).SetOrderFast("FUSTGRPCOD");
        return this.SeekIgnoreNullValues("fustgrpcod", fustgrpcod, "fustcod", fustcod);
    }

    /// <summary>
    /// This selects the FUSTCOD2 order but passes the key as fustcod, the same key name
    /// Seek_FUSTCOD uses with the FUSTCOD order.
    /// </summary>
    public bool Seek_FUSTCOD2(
        SeekString fustcod)
    {
        ((DbTable)this).SetOrderFast("FUSTCOD2");
        return this.SeekIgnoreNullValues("fustcod", fustcod);
    }

    /// <summary>
    /// Same shape as Seek_FUSTGRPCOD: exlevcod is required, and excode is optional and passed as
    /// null when omitted.
    /// </summary>
    public bool Seek_EXLEVCOD(
        SeekString exlevcod,
        SeekString? excode = null)
    {
        ((DbTable)this).SetOrderFast("EXLEVCOD");
        return this.SeekIgnoreNullValues("exlevcod", exlevcod, "excode", excode);
    }
}
