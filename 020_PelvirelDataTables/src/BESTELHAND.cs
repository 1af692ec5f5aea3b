using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over BESTELHAND, handling codes with their cost, packaging and pallet data per supply
/// code or ordered lot.
/// </summary>
public class BESTELHAND : DecoratedDbTable, IStronglyTypedDbTable
{
    public BESTELHAND() : base(decorated: null)
    {
    }
    public BESTELHAND(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

	public Int16 HANDCOD { get => FieldGetSI("HANDCOD"); set => FieldPut("HANDCOD", value); }
    /// <summary>
    /// Wordt gebruikt bij bestelpartij.
    /// </summary>
	public Int64 BESTPARTNR { get => FieldGetLI("BESTPARTNR"); set => FieldPut("BESTPARTNR", value); }
    /// <summary>
    /// Aanvoer code wordt o.a. gebruikt bij verdelen en afrekenen.
    /// </summary>
	public string BESTCOD { get => FieldGetC("BESTCOD"); set => FieldPut("BESTCOD", value); }
	/// <summary>
	/// Cost of this handling, read as floating point.
	/// </summary>
	public double PRIJS { get => FieldGetF("PRIJS"); set => FieldPut("PRIJS", value); }
    /// <summary>
    /// Het geen op weergave op Transport.
    /// </summary>
	public string OMSCHRIJVING { get => FieldGetC("OMSCHRIJVING"); set => FieldPut("OMSCHRIJVING", value); }
    /// <summary>
    /// Hoeveelheid gemaximeerd op 120 zoals verplicht bij AgAgent.
    /// </summary>
	public Int32 INHFUST { get => FieldGetI("INHFUST"); set => FieldPut("INHFUST", value); }
	public string FUSTCOD { get => FieldGetC("FUSTCOD"); set => FieldPut("FUSTCOD", value); }
	/// <summary>
	/// A disabled handling row stays in the table, so lookups must check this flag themselves.
	/// </summary>
	public bool DISABLED { get => FieldGetL("DISABLED"); set => FieldPut("DISABLED", value); }
    /// <summary>
    /// Param livefustcode (in parameters.ini): Per handling te specificeren
    /// welke fustcodes meegegeven worden bij electronische verdeling. Format:
    /// code0,voordebject,code0naobj,code1,voordebject,code1naobj,code2,...
    /// Als deze param niet gevuld is wordt altijd 'JTFQ' meegegeven.
    /// </summary>
	public string LEVFUSTCOD { get => FieldGetC("LEVFUSTCOD"); set => FieldPut("LEVFUSTCOD", value); }
    /// <summary>
    /// 0:onbekend, 1:laadkist, 2:trolley, 3:laadkist/trolley, 4:krat, 5:laadkist/krat, 6:krat/laadkist, 7:krat/trolley, 8:trolley/laadkist/krat
    /// </summary>
	public Int32 KARTYPE { get => FieldGetI("KARTYPE"); set => FieldPut("KARTYPE", value); }
	/// <summary>
	/// INHBOS is read as a 32-bit integer like the other quantity columns.
	/// </summary>
	public Int32 INHBOS { get => FieldGetI("INHBOS"); set => FieldPut("INHBOS", value); }
    /// <summary>
    /// Holderhoogte van boom in cm, tbv pallet berekening.
    /// </summary>
	public Int32 TRANSHEIGHT { get => FieldGetI("TRANSHEIGHT"); set => FieldPut("TRANSHEIGHT", value); }
    /// <summary>
    /// Holderhoogte van lage houder in cm, tbv pallet berekening.
    /// </summary>
	public Int32 INHLAAG { get => FieldGetI("INHLAAG"); set => FieldPut("INHLAAG", value); }
    /// <summary>
    /// Aantal lagen in pallet, tbv pallet berekening.
    /// </summary>
	public Int32 AANTALLAGEN { get => FieldGetI("AANTALLAGEN"); set => FieldPut("AANTALLAGEN", value); }
    /// <summary>
    /// Valuta van leverancier.
    /// </summary>
	public Int32 CURRENCY { get => FieldGetI("CURRENCY"); set => FieldPut("CURRENCY", value); }

	public bool SetOrderFast_BESTCOD() => SetOrderFast("BESTCOD");
	public bool SetOrderFast_BESTPARTNR() => SetOrderFast("BESTPARTNR");

    /// <summary>
    /// Seeks handling rows per supply code, optionally one handling code.
    /// </summary>
    public bool Seek_BESTCOD(SeekString bestcod, Int16? handcod = null)
    {
        SetOrderFast("BESTCOD");
        return SeekIgnoreNullValues(
            "bestcod", bestcod,
            "handcod", handcod
        );
    }
    /// <summary>
    /// Four-part key; give the parts in order, because a null earlier part is dropped and shifts
    /// the meaning of later ones.
    /// </summary>
    public bool Seek_BESTPARTNR(Int64 bestpartnr, Int16? handcod = null, Int32? kartype = null, SeekString? fustcod = null)
    {
        SetOrderFast("BESTPARTNR");
        return SeekIgnoreNullValues(
            "bestpartnr", bestpartnr,
            "handcod", handcod,
            "kartype", kartype,
            "fustcod", fustcod
        );
    }
}
