using System;
using Pelvirel;
using Pelvirel.Data.Common;

#nullable enable annotations

namespace Pelvirel.Data.Tables;

/// <summary>
///     Table HORDERKK
///     HOOFDTABEL ORDERKOSTEN
/// </summary>
public class HORDERKK
	: DecoratedDbTable,
	  IStronglyTypedDbTable
{
	/// <summary>
	///     unbound database definition - used to create database table
	/// </summary>
	public HORDERKK()
		: base(null as DbTable)
	{
	}

	/// <summary>
	///     database definition to decorate
	/// </summary>
	public HORDERKK(DbTable decorated)
		: base(decorated)
	{
	}

	/// <summary>
	///     Change underlying database definition; useful with CtxDbTableVariables
	/// </summary>
	public void SetDecorated(DbTable decorated)
	{
		// Swaps the definition every property reads and writes, so values seen before the call
		// belong to the previous table definition.
		this.Set(decorated);
	}

	#region Property CHAR field with name DEBNR
	/// <summary>
	///     get/set DEBNR field as string
	///     DEBITEURNUMMER Code
	/// </summary>
	public string DEBNR
	{
		get => FieldGetC(nameof(DEBNR));
		set => FieldPut(nameof(DEBNR), value);
	}
	#endregion

	#region Property CHAR field with name ORDNR
	/// <summary>
	///     get/set ORDNR field as string
	///     Order nummer
	///     Allereerste record is verwijzing naar vorige order
	/// </summary>
	public string ORDNR
	{
		get => FieldGetC(nameof(ORDNR));
		set => FieldPut(nameof(ORDNR), value);
	}
	#endregion

	#region Property CHAR field with name FACTNR
	/// <summary>
	///     get/set FACTNR field as string
	///     FACTUURNUMMER Code
	/// </summary>
	public string FACTNR
	{
		get => FieldGetC(nameof(FACTNR));
		set => FieldPut(nameof(FACTNR), value);
	}
	#endregion

	#region Property CHAR field with name AFDELING
	/// <summary>
	///     get/set AFDELING field as string
	///     AFDELING code
	/// </summary>
	public string AFDELING
	{
		get => FieldGetC(nameof(AFDELING));
		set => FieldPut(nameof(AFDELING), value);
	}
	#endregion

	#region Property CHAR field with name BERCOD
	/// <summary>
	///     get/set BERCOD field as string
	///     BERNCOD code
	/// </summary>
	public string BERCOD
	{
		get => FieldGetC(nameof(BERCOD));
		set => FieldPut(nameof(BERCOD), value);
	}
	#endregion

	#region Property CHAR field with name BERTXT
	/// <summary>
	///     get/set BERTXT field as string
	///     BERNCODE omschrijving
	/// </summary>
	public string BERTXT
	{
		get => FieldGetC(nameof(BERTXT));
		set => FieldPut(nameof(BERTXT), value);
	}
	#endregion

	#region Property NUMBER field with name BERSOM
	/// <summary>
	///     get/set BERSOM field as double
	///     BERN bedrag
	/// </summary>
	public double BERSOM
	{
		get => FieldGetF(nameof(BERSOM));
		set => FieldPut(nameof(BERSOM), value);
	}
	#endregion

	#region Property NUMBER field with name BERPERC
	/// <summary>
	///     get/set BERPERC field as double
	///     BERN percent
	/// </summary>
	public double BERPERC
	{
		get => FieldGetF(nameof(BERPERC));
		set => FieldPut(nameof(BERPERC), value);
	}
	#endregion

	#region Property NUMBER field with name BERKSTIEK
	/// <summary>
	///     get/set BERKSTIEK field as string
	///     BERN вычислять как СТОИМОСТЬ*
	/// </summary>
	public string BERKSTIEK
	{
		// Declared as a NUMBER field but read and written as text, so callers get and pass a
		// string, not a numeric value.
		get => FieldGetC(nameof(BERKSTIEK));
		set => FieldPut(nameof(BERKSTIEK), value);
	}
	#endregion

	#region Property NUMBER field with name BTWCOD
	/// <summary>
	///     get/set BTWCOD field as short
	/// </summary>
	public short BTWCOD
	{
		// Read as a short; keep values within the short range, since a larger stored number cannot
		// be represented by this property.
		get => FieldGetSI(nameof(BTWCOD));
		set => FieldPut(nameof(BTWCOD), value);
	}
	#endregion

	#region Property CHAR field with name VALCOD
	/// <summary>
	///     get/set VALCOD field as string
	///     FACTUUR VALUTA
	/// </summary>
	public string VALCOD
	{
		get => FieldGetC(nameof(VALCOD));
		set => FieldPut(nameof(VALCOD), value);
	}
	#endregion

	#region Property NUMBER field with name KOERS
	/// <summary>
	///     get/set KOERS field as double
	///     VALUTAKOERS
	/// </summary>
	public double KOERS
	{
		get => FieldGetF(nameof(KOERS));
		set => FieldPut(nameof(KOERS), value);
	}
	#endregion

	#region Property NUMBER field with name IPRINTBEDR
	/// <summary>
	///     get/set IPRINTBEDR field as double
	///     Факт. сумма для печати в счете без АКЦИЗ
	/// </summary>
	public double IPRINTBEDR
	{
		get => FieldGetF(nameof(IPRINTBEDR));
		set => FieldPut(nameof(IPRINTBEDR), value);
	}
	#endregion

	#region Property NUMBER field with name PRINTBEDR
	/// <summary>
	///     get/set PRINTBEDR field as double
	///     Факт. сумма для печати в счете с учетом АКЦИЗ
	/// </summary>
	public double PRINTBEDR
	{
		get => FieldGetF(nameof(PRINTBEDR));
		set => FieldPut(nameof(PRINTBEDR), value);
	}
	#endregion

	#region Property NUMBER field with name PRINTOVER
	/// <summary>
	///     get/set PRINTOVER field as double
	///     Сумма КОМПЕНСАЦИИ
	/// </summary>
	public double PRINTOVER
	{
		get => FieldGetF(nameof(PRINTOVER));
		set => FieldPut(nameof(PRINTOVER), value);
	}
	#endregion

	#region Property NUMBER field with name BERINKOOP
	/// <summary>
	///     get/set BERINKOOP field as double
	///     поучено по приходному счету
	/// </summary>
	public double BERINKOOP
	{
		get => FieldGetF(nameof(BERINKOOP));
		set => FieldPut(nameof(BERINKOOP), value);
	}
	#endregion

	#region Property NUMBER field with name LEVTOTAAL
	/// <summary>
	///     get/set LEVTOTAAL field as int
	///     Сколько привезли artikels
	/// </summary>
	public int LEVTOTAAL
	{
		get => FieldGetI(nameof(LEVTOTAAL));
		set => FieldPut(nameof(LEVTOTAAL), value);
	}
	#endregion

	#region Property NUMBER field with name PART2PRIJS
	/// <summary>
	///     get/set PART2PRIJS field as double
	///     Фиксированная стоимость доставки
	/// </summary>
	public double PART2PRIJS
	{
		get => FieldGetF(nameof(PART2PRIJS));
		set => FieldPut(nameof(PART2PRIJS), value);
	}
	#endregion

	#region Property NUMBER field with name KOSTENKEY
	/// <summary>
	///     get/set KOSTENKEY field as short
	/// </summary>
	public short KOSTENKEY
	{
		// Short key that matches KOSTENKEY in HORDERKOST; both tables use the same type for it.
		get => FieldGetSI(nameof(KOSTENKEY));
		set => FieldPut(nameof(KOSTENKEY), value);
	}
	#endregion

	#region Property CHAR field with name FUSTCOD
	/// <summary>
	///     get/set FUSTCOD field as string
	///     FUSTCODE for leeggut
	/// </summary>
	public string FUSTCOD
	{
		get => FieldGetC(nameof(FUSTCOD));
		set => FieldPut(nameof(FUSTCOD), value);
	}
	#endregion

	#region Property NUMBER field with name FUSTSTAFVK
	/// <summary>
	///     get/set FUSTSTAFVK field as int
	///     FUSTSTAFFEL voor kratten Verkoop
	/// </summary>
	public int FUSTSTAFVK
	{
		get => FieldGetI(nameof(FUSTSTAFVK));
		set => FieldPut(nameof(FUSTSTAFVK), value);
	}
	#endregion

	#region Property NUMBER field with name FUSTSTAFIK
	/// <summary>
	///     get/set FUSTSTAFIK field as int
	///     FUSTSTAFFEL voor kratten Inkoop
	/// </summary>
	public int FUSTSTAFIK
	{
		get => FieldGetI(nameof(FUSTSTAFIK));
		set => FieldPut(nameof(FUSTSTAFIK), value);
	}
	#endregion

	#region Property NUMBER field with name PART1PRIJS
	/// <summary>
	///     get/set PART1PRIJS field as double
	///     Фиксированная цена минимальной партии при оформлении
	///     Расчетная стоимость доставки Facture хранится в MUTSTOR
	/// </summary>
	public double PART1PRIJS
	{
		get => FieldGetF(nameof(PART1PRIJS));
		set => FieldPut(nameof(PART1PRIJS), value);
	}
	#endregion

	#region Property NUMBER field with name PRINTINKB
	/// <summary>
	///     get/set PRINTINKB field as double
	///     Сумма для печати в приходном счете без АКЦИЗ
	/// </summary>
	public double PRINTINKB
	{
		get => FieldGetF(nameof(PRINTINKB));
		set => FieldPut(nameof(PRINTINKB), value);
	}
	#endregion

	#region Property NUMBER field with name PRINTAANT
	/// <summary>
	///     get/set PRINTAANT field as int
	///     Сколько раз печаталась Inkoopprijs в счете
	///     Не заполняется
	/// </summary>
	public int PRINTAANT
	{
		get => FieldGetI(nameof(PRINTAANT));
		set => FieldPut(nameof(PRINTAANT), value);
	}
	#endregion

	#region Property LOGICAL field with name VERKNOCALC
	/// <summary>
	///     get/set VERKNOCALC field as bool
	///     Заполняется один раз при первом пересчете (чтобы определить надо ли учитывать скидки)
	/// </summary>
	public bool VERKNOCALC
	{
		// Filled once at the first recalculation; later recalculations read it to decide whether
		// discounts count.
		get => FieldGetL(nameof(VERKNOCALC));
		set => FieldPut(nameof(VERKNOCALC), value);
	}
	#endregion

	#region Property NUMBER field with name NOVERKBEDR
	/// <summary>
	///     get/set NOVERKBEDR field as double
	///     Сумма БЕЗ СКИДКИ ЗА ВОЗВРАТ ТАРЫ
	///     Used only in SO)
	/// </summary>
	public double NOVERKBEDR
	{
		get => FieldGetF(nameof(NOVERKBEDR));
		set => FieldPut(nameof(NOVERKBEDR), value);
	}
	#endregion

	#region Property NUMBER field with name OrderKKLogID
	/// <summary>
	///     get/set OrderKKLogID field as long
	/// </summary>
	public long OrderKKLogID
	{
		get => FieldGetLI(nameof(OrderKKLogID));
		// Long IDs are written as double, so values above 2^53 (9,007,199,254,740,992) lose
		// precision on store, and the getter may return a different number.
		set => FieldPut(nameof(OrderKKLogID), (double)value);
	}
	#endregion

	#region Property NUMBER field with name DieselOpslag
	/// <summary>
	///     get/set DieselOpslag field as double
	/// </summary>
	public double DieselOpslag
	{
		get => FieldGetF(nameof(DieselOpslag));
		set => FieldPut(nameof(DieselOpslag), value);
	}
	#endregion

	#region Property LOGICAL field with name HandelingenOptellen
	/// <summary>
	///     get/set HandelingenOptellen field as bool
	/// </summary>
	public bool HandelingenOptellen
	{
		get => FieldGetL(nameof(HandelingenOptellen));
		set => FieldPut(nameof(HandelingenOptellen), value);
	}
	#endregion

	#region Property NUMBER field with name PrijsPerFust
	/// <summary>
	///     get/set PrijsPerFust field as double
	/// </summary>
	public double PrijsPerFust
	{
		get => FieldGetF(nameof(PrijsPerFust));
		set => FieldPut(nameof(PrijsPerFust), value);
	}
	#endregion

	#region Property NUMBER field with name KORTINGSCODEID
	/// <summary>
	///     get/set KORTINGSCODEID field as int
	///     ИД к котоаму относится регистро записи данной
	/// </summary>
	public int KORTINGSCODEID
	{
		get => FieldGetI(nameof(KORTINGSCODEID));
		set => FieldPut(nameof(KORTINGSCODEID), value);
	}
	#endregion

	#region Property NUMBER field with name BerekeningPercentageToepassen
	/// <summary>
	///     get/set BerekeningPercentageToepassen field as double
	///     По этому проценту расчитывался SubKostenKorting.BEDRAG
	///     Кроме корректировки процента тары, также для расчета корректировки наценки, так же заполняется
	///     При коррекциях этот процент не дожен меняться (требование)
	///     Requirement of filling since VA 5.2.3, (that is 2022.11.10.xxxx)
	///     For old order records has no requirement for filling, SubKostenKorting.BEDRAG should be NULL
	///     Additional condition SubKostenKortingID != NULL and HORDERKK.FustOrderregelRegDat &gt; SYSTEM.CUTOFFDATE5_3_0
	/// </summary>
	public double BerekeningPercentageToepassen
	{
		// Filled from the first recalculation on and expected to stay unchanged during
		// corrections; older records may leave it unset.
		get => FieldGetF(nameof(BerekeningPercentageToepassen));
		set => FieldPut(nameof(BerekeningPercentageToepassen), value);
	}
	#endregion

	#region Property NUMBER field with name SubKostenKortingID
	/// <summary>
	///     get/set SubKostenKortingID field as long
	/// </summary>
	public long SubKostenKortingID
	{
		get => FieldGetLI(nameof(SubKostenKortingID));
		// Like OrderKKLogID, the long is widened to double before writing, so very large IDs may
		// not round-trip exactly.
		set => FieldPut(nameof(SubKostenKortingID), (double)value);
	}
	#endregion

	#region Property NUMBER field with name KostenKortingIDOorspronkelijk
	/// <summary>
	///     get/set KostenKortingIDOorspronkelijk field as long
	/// </summary>
	public long KostenKortingIDOorspronkelijk
	{
		get => FieldGetLI(nameof(KostenKortingIDOorspronkelijk));
		// Same double conversion as the other ID fields; keep it consistent with the FieldGetLI
		// read.
		set => FieldPut(nameof(KostenKortingIDOorspronkelijk), (double)value);
	}
	#endregion

	#region Property DATE field with name FustOrderregelRegDat
	/// <summary>
	///     get/set FustOrderregelRegDat field as DateTime
	/// </summary>
	public DateTime FustOrderregelRegDat
	{
		get => FieldGetD(nameof(FustOrderregelRegDat));
		set => FieldPut(nameof(FustOrderregelRegDat), value);
	}
	#endregion

	#region Property TIMESTAMP field with name Creatie
	/// <summary>
	///     get/set Creatie field as DateTime
	/// </summary>
	public DateTime Creatie
	{
		// Read as a timestamp rather than a date, unlike FustOrderregelRegDat, so the time part is
		// kept.
		get => FieldGetTS(nameof(Creatie));
		set => FieldPut(nameof(Creatie), value);
	}
	#endregion

	#region Property NUMBER field with name DLEVTOTAAL
	/// <summary>
	///     get/set DLEVTOTAAL field as double
	///     Сколько привезли artikels
	/// </summary>
	public double DLEVTOTAAL
	{
		// Double counterpart of LEVTOTAAL, which holds the same quantity as an int and cannot
		// carry fractions.
		get => FieldGetF(nameof(DLEVTOTAAL));
		set => FieldPut(nameof(DLEVTOTAAL), value);
	}
	#endregion

	/// <summary>
	/// Makes FACTNR the active order without seeking, for callers that then scan records in
	/// invoice-number order.
	/// </summary>
	public bool SetOrderFast_FACTNR() => base.SetOrderFast(nameof(FACTNR));

	public bool Seek_FACTNR(SeekString factnr, SeekString? debnr = default)
	{
		// The FACTNR order is set before seeking so the key values below match the fields of that
		// index in sequence; seeking under another active order would compare against the wrong
		// key.
		this.SetOrderFast(nameof(FACTNR));
		// Pairs of parameter name and value; a null debnr is skipped, so with only factnr the seek
		// matches on the invoice number alone and lands on the first record with that invoice.
		return base.SeekIgnoreNullValues(new object?[]{
			nameof(factnr), factnr,
			nameof(debnr), debnr });
	}
}
