/*
 * Exposes one table's columns as typed C# properties on top of a decorated DbTable, and adds
 * helpers that pick a named index and seek by key. Each getter calls the base-class FieldGet
 * variant that matches the property's C# type, and each setter passes the value to a FieldPut
 * overload, so all reads and writes go through the base class. The SetOrderFast_ methods only
 * switch the active index by name. Each Seek_ method first switches to its own index and then
 * passes alternating key names and values to SeekIgnoreNullValues, so a method's index name and
 * its key list must stay paired. An instance built with the parameterless constructor gets its
 * table later through SetDecorated.
 */
namespace Pelvirel.Data.Tables;

using System;
using Pelvirel.Data.Common;

/// <summary>
/// Column names appear only as string literals inside the accessors, so the compiler cannot catch a
/// misspelled or renamed column. A getter and its setter must always name the same column, because
/// nothing ties the two literals together.
/// </summary>
public class BESTEL : DecoratedDbTable, IStronglyTypedDbTable
{
    
    /// <summary>
    /// Casting null to DbTable fixes which base constructor runs, and leaves the wrapper with no
    /// decorated table until SetDecorated supplies one.
    /// </summary>
    public BESTEL() : base((DbTable)null) {}
    
    /// <summary>
    /// Hands the given table straight to the base constructor. Passing null here reaches the same
    /// constructor with the same argument as the parameterless form.
    /// </summary>
    public BESTEL(DbTable decorated) : base(decorated) {}
    
    /// <summary>
    /// Forwards to the base class's Set, so a wrapper can be created first and attached to a table
    /// later, or pointed at another table. Nothing here checks the argument for null.
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        Set(decorated);
    }
    
    /// <summary>
    /// Long columns are read with FieldGetLI and written through the double overload of FieldPut,
    /// which the explicit cast selects. The round trip is exact only while the value's magnitude
    /// stays at or below 2^53 (9,007,199,254,740,992).
    /// </summary>
    public long PPARTIJNR
    {
        get => FieldGetLI("PPARTIJNR");
        set => FieldPut("PPARTIJNR", (double)value);
    }
    
    /// <summary>
    /// Follows the same long-through-double pattern as PPARTIJNR. For example, 4,200,000,017
    /// becomes 4200000017.0 on the way in and reads back unchanged, because it lies well inside the
    /// exact range.
    /// </summary>
    public long VPARTIJNR
    {
        get => FieldGetLI("VPARTIJNR");
        set => FieldPut("VPARTIJNR", (double)value);
    }
    
    /// <summary>
    /// This column is the sole key of the PARTIJNR index, which Seek_PARTIJNR searches with a
    /// non-nullable long. It is also the last key of the FDAYSOURCE index.
    /// </summary>
    public long PARTIJNR
    {
        get => FieldGetLI("PARTIJNR");
        set => FieldPut("PARTIJNR", (double)value);
    }
    
    /// <summary>
    /// This column is the leading key of most indexes searched below, among them CELCOD2, CODE,
    /// VEILCEL, ARTIKEL, VEILGRP and CELCOD, where it is a required SeekString. It also appears as
    /// an optional third key of LEVCOD.
    /// </summary>
    public string DEVISIE
    {
        get => FieldGetC("DEVISIE");
        set => FieldPut("DEVISIE", value);
    }
    
    /// <summary>
    /// A plain string column read through FieldGetC. Unlike CELCOD, it is not a key of any Seek_
    /// method in this class.
    /// </summary>
    public string EIGCELCOD
    {
        get => FieldGetC("EIGCELCOD");
        set => FieldPut("EIGCELCOD", value);
    }
    
    /// <summary>
    /// This column is the second key of the CELCOD index and the third of VEILCEL and INKOPER. It
    /// is not part of CELCOD2 despite that index's name; CELCOD2 is keyed on devisie, arttxt,
    /// artlen and kwalcod.
    /// </summary>
    public string CELCOD
    {
        get => FieldGetC("CELCOD");
        set => FieldPut("CELCOD", value);
    }
    
    /// <summary>
    /// Read through FieldGetC, the getter used by most string columns here. Only OPMERKING,
    /// EXFOTOURL and OPMERKING2 use FieldGetMemo instead.
    /// </summary>
    public string ARTKEY
    {
        get => FieldGetC("ARTKEY");
        set => FieldPut("ARTKEY", value);
    }
    
    public string LIJNARTNR
    {
        get => FieldGetC("LIJNARTNR");
        set => FieldPut("LIJNARTNR", value);
    }
    
    /// <summary>
    /// This column is the second key of the ORGPARTNR index. Seek_ORGPARTNR takes it as long?, so a
    /// caller may leave it null and give a value only for devisie.
    /// </summary>
    public long ORGPARTNR
    {
        get => FieldGetLI("ORGPARTNR");
        set => FieldPut("ORGPARTNR", (double)value);
    }
    
    /// <summary>
    /// Optional second key of Seek_KWEKEREAN, placed after KWEKEREAN in that method's key array.
    /// </summary>
    public string KWEKARTNR
    {
        get => FieldGetC("KWEKARTNR");
        set => FieldPut("KWEKARTNR", value);
    }
    
    /// <summary>
    /// Optional second key of the BESTEXART index, after devisie.
    /// </summary>
    public string EXARTNR
    {
        get => FieldGetC("EXARTNR");
        set => FieldPut("EXARTNR", value);
    }
    
    /// <summary>
    /// This column is the sole key of the ARTNR index and the second key of ARTIKEL and ARTIKEL2.
    /// Seek_ARTNR is one of the lookups that does not start with devisie.
    /// </summary>
    public string ARTNR
    {
        get => FieldGetC("ARTNR");
        set => FieldPut("ARTNR", value);
    }
    
    public string SUBARTTXT
    {
        get => FieldGetC("SUBARTTXT");
        set => FieldPut("SUBARTTXT", value);
    }
    
    /// <summary>
    /// Used as a key in CELCOD2, VEILCEL, VEILGRP and CELCOD. In each of them it comes after
    /// devisie and after any veilgrp or celcod key.
    /// </summary>
    public string ARTTXT
    {
        get => FieldGetC("ARTTXT");
        set => FieldPut("ARTTXT", value);
    }
    
    /// <summary>
    /// A short column read with FieldGetSI and written through the short FieldPut overload, so
    /// values must fit -32,768 to 32,767. The Int16? artlen parameters of the Seek_ methods match
    /// this type.
    /// </summary>
    public short ARTLEN
    {
        get => FieldGetSI("ARTLEN");
        set => FieldPut("ARTLEN", value);
    }
    
    /// <summary>
    /// Also a short column. Unlike GramGewicht further down, which is an int read with FieldGetI,
    /// it cannot hold values above 32,767.
    /// </summary>
    public short GEWICHT
    {
        get => FieldGetSI("GEWICHT");
        set => FieldPut("GEWICHT", value);
    }
    
    public short POTMAAT
    {
        get => FieldGetSI("POTMAAT");
        set => FieldPut("POTMAAT", value);
    }
    
    /// <summary>
    /// This column is the trailing key of CELCOD2, ARTIKEL, VEILGRP, CELCOD and ARTIKEL2, so it is
    /// always the last pair in those methods' key arrays.
    /// </summary>
    public string KWALCOD
    {
        get => FieldGetC("KWALCOD");
        set => FieldPut("KWALCOD", value);
    }
    
    /// <summary>
    /// Leading key of the EXLEVCOD index, which is searched together with an optional EXCODE.
    /// </summary>
    public string EXLEVCOD
    {
        get => FieldGetC("EXLEVCOD");
        set => FieldPut("EXLEVCOD", value);
    }
    
    /// <summary>
    /// This column is the leading key of both LEVCOD and LEVEXCOD. In Seek_LEVCOD, devisie comes
    /// third, after epartijnr, rather than first.
    /// </summary>
    public string LEVCOD
    {
        get => FieldGetC("LEVCOD");
        set => FieldPut("LEVCOD", value);
    }
    
    /// <summary>
    /// Double columns use FieldGetF and the double FieldPut overload with no conversion in this
    /// class, so a fractional value such as 12.345 is handed over as given.
    /// </summary>
    public double BASISPRIJS
    {
        get => FieldGetF("BASISPRIJS");
        set => FieldPut("BASISPRIJS", value);
    }
    
    public double MAPRIJS
    {
        get => FieldGetF("MAPRIJS");
        set => FieldPut("MAPRIJS", value);
    }
    
    /// <summary>
    /// MAPRIJS, DIPRIJS, WOPRIJS, DOPRIJS and VRPRIJS form a run of five double columns. They share
    /// their two-letter prefixes with the MA, DI, WO, DO and VR columns further down.
    /// </summary>
    public double DIPRIJS
    {
        get => FieldGetF("DIPRIJS");
        set => FieldPut("DIPRIJS", value);
    }
    
    public double WOPRIJS
    {
        get => FieldGetF("WOPRIJS");
        set => FieldPut("WOPRIJS", value);
    }
    
    public double DOPRIJS
    {
        get => FieldGetF("DOPRIJS");
        set => FieldPut("DOPRIJS", value);
    }
    
    public double VRPRIJS
    {
        get => FieldGetF("VRPRIJS");
        set => FieldPut("VRPRIJS", value);
    }
    
    public double CONSPRIJS
    {
        get => FieldGetF("CONSPRIJS");
        set => FieldPut("CONSPRIJS", value);
    }
    
    public double KALEPRIJS
    {
        get => FieldGetF("KALEPRIJS");
        set => FieldPut("KALEPRIJS", value);
    }
    
    public double ADVPRIJS
    {
        get => FieldGetF("ADVPRIJS");
        set => FieldPut("ADVPRIJS", value);
    }
    
    public double KOSTPRIJS
    {
        get => FieldGetF("KOSTPRIJS");
        set => FieldPut("KOSTPRIJS", value);
    }
    
    public double PRIJS
    {
        get => FieldGetF("PRIJS");
        set => FieldPut("PRIJS", value);
    }
    
    /// <summary>
    /// Int columns use FieldGetI and the int FieldPut overload, so they hold the Int32 range, up to
    /// 2,147,483,647.
    /// </summary>
    public int INHKOLLI
    {
        get => FieldGetI("INHKOLLI");
        set => FieldPut("INHKOLLI", value);
    }
    
    /// <summary>
    /// FUSTCOD and FUSTCOD2 are independent string columns with the same accessor pattern, and
    /// neither is a seek key here.
    /// </summary>
    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }
    
    public string FUSTCOD2
    {
        get => FieldGetC("FUSTCOD2");
        set => FieldPut("FUSTCOD2", value);
    }
    
    /// <summary>
    /// This column is the second key of VEILCEL, VEILGRP and INKOPER. SetOrderFast_VEILGRP and
    /// Seek_VEILGRP use an index that has the same name as this column.
    /// </summary>
    public string VEILGRP
    {
        get => FieldGetC("VEILGRP");
        set => FieldPut("VEILGRP", value);
    }
    
    public double VOLUME
    {
        get => FieldGetF("VOLUME");
        set => FieldPut("VOLUME", value);
    }
    
    /// <summary>
    /// Bool columns use FieldGetL and the bool FieldPut overload.
    /// </summary>
    public bool VARI
    {
        get => FieldGetL("VARI");
        set => FieldPut("VARI", value);
    }
    
    /// <summary>
    /// Sole key of the DESELECT index. Seek_DESELECT takes a plain bool, so that lookup always
    /// supplies a value.
    /// </summary>
    public bool DESELECT
    {
        get => FieldGetL("DESELECT");
        set => FieldPut("DESELECT", value);
    }
    
    public int INHFUST
    {
        get => FieldGetI("INHFUST");
        set => FieldPut("INHFUST", value);
    }
    
    /// <summary>
    /// This is the only byte-array column, and it is read with FieldGetB. The setter hands the
    /// caller's array to FieldPut without copying it in this class.
    /// </summary>
    public byte[] PICTURE
    {
        get => FieldGetB("PICTURE");
        set => FieldPut("PICTURE", value);
    }
    
    /// <summary>
    /// Read with FieldGetMemo rather than FieldGetC. The setter uses the same string FieldPut
    /// overload as the other string columns, so writing needs no separate memo call.
    /// </summary>
    public string OPMERKING
    {
        get => FieldGetMemo("OPMERKING");
        set => FieldPut("OPMERKING", value);
    }
    
    /// <summary>
    /// This column is the sole key of the EXCODE index. It is also an optional key in EXLEVCOD,
    /// BESTEXCOD, LEVEXCOD and BEXCODCOD.
    /// </summary>
    public string EXCODE
    {
        get => FieldGetC("EXCODE");
        set => FieldPut("EXCODE", value);
    }
    
    /// <summary>
    /// Read with FieldGetD, while other DateTime columns such as PRYSMODIFY and MODIFIED use
    /// FieldGetTS. Both kinds write through the same DateTime FieldPut overload, so the getter is
    /// the only difference between them here.
    /// </summary>
    public DateTime NEWDATE
    {
        get => FieldGetD("NEWDATE");
        set => FieldPut("NEWDATE", value);
    }
    
    public string SCANCODE
    {
        get => FieldGetC("SCANCODE");
        set => FieldPut("SCANCODE", value);
    }
    
    /// <summary>
    /// Second key of the CODE index and third key of BEXCODCOD.
    /// </summary>
    public string CODE
    {
        get => FieldGetC("CODE");
        set => FieldPut("CODE", value);
    }
    
    /// <summary>
    /// A long column that is the optional second key of Seek_LEVCOD, where it is passed as long?.
    /// EPARTIJNR2 further down is a separate string column.
    /// </summary>
    public long EPARTIJNR
    {
        get => FieldGetLI("EPARTIJNR");
        set => FieldPut("EPARTIJNR", (double)value);
    }
    
    public bool VALID
    {
        get => FieldGetL("VALID");
        set => FieldPut("VALID", value);
    }
    
    public double INKOOPPRIJS
    {
        get => FieldGetF("INKOOPPRIJS");
        set => FieldPut("INKOOPPRIJS", value);
    }
    
    /// <summary>
    /// A string column. The INKOPER index searched by Seek_INKOPER does not use it; that index is
    /// keyed on devisie, veilgrp and celcod.
    /// </summary>
    public string INKOPERNR
    {
        get => FieldGetC("INKOPERNR");
        set => FieldPut("INKOPERNR", value);
    }
    
    public int MINAFNAME
    {
        get => FieldGetI("MINAFNAME");
        set => FieldPut("MINAFNAME", value);
    }
    
    public int AANTAL2
    {
        get => FieldGetI("AANTAL2");
        set => FieldPut("AANTAL2", value);
    }
    
    public int AANTAL3
    {
        get => FieldGetI("AANTAL3");
        set => FieldPut("AANTAL3", value);
    }
    
    public double INFOPRIJS2
    {
        get => FieldGetF("INFOPRIJS2");
        set => FieldPut("INFOPRIJS2", value);
    }
    
    public double PRIJS2
    {
        get => FieldGetF("PRIJS2");
        set => FieldPut("PRIJS2", value);
    }
    
    public double PRIJS3
    {
        get => FieldGetF("PRIJS3");
        set => FieldPut("PRIJS3", value);
    }
    
    /// <summary>
    /// An int column. SORTINDEX is not one of the index names that the SetOrderFast_ methods
    /// select.
    /// </summary>
    public int SORTINDEX
    {
        get => FieldGetI("SORTINDEX");
        set => FieldPut("SORTINDEX", value);
    }
    
    public int BESTDATKEY
    {
        get => FieldGetI("BESTDATKEY");
        set => FieldPut("BESTDATKEY", value);
    }
    
    public int INHBOS
    {
        get => FieldGetI("INHBOS");
        set => FieldPut("INHBOS", value);
    }
    
    public int INHPLAAT
    {
        get => FieldGetI("INHPLAAT");
        set => FieldPut("INHPLAAT", value);
    }
    
    public double INFOPRIJS1
    {
        get => FieldGetF("INFOPRIJS1");
        set => FieldPut("INFOPRIJS1", value);
    }
    
    public int INHKAR
    {
        get => FieldGetI("INHKAR");
        set => FieldPut("INHKAR", value);
    }
    
    /// <summary>
    /// S1 through S7 are short columns. Only S1 takes part in a lookup, as the third key of
    /// ARTIKEL2, between artnr and artlen.
    /// </summary>
    public short S1
    {
        get => FieldGetSI("S1");
        set => FieldPut("S1", value);
    }
    
    public short S2
    {
        get => FieldGetSI("S2");
        set => FieldPut("S2", value);
    }
    
    public short S3
    {
        get => FieldGetSI("S3");
        set => FieldPut("S3", value);
    }
    
    public short S4
    {
        get => FieldGetSI("S4");
        set => FieldPut("S4", value);
    }
    
    public short S5
    {
        get => FieldGetSI("S5");
        set => FieldPut("S5", value);
    }
    
    public short S6
    {
        get => FieldGetSI("S6");
        set => FieldPut("S6", value);
    }
    
    public short S7
    {
        get => FieldGetSI("S7");
        set => FieldPut("S7", value);
    }
    
    /// <summary>
    /// SCODE1 through SCODE7 follow the same short pattern as S1 to S7, and none of them is a key
    /// of any index used in this class.
    /// </summary>
    public short SCODE1
    {
        get => FieldGetSI("SCODE1");
        set => FieldPut("SCODE1", value);
    }
    
    public short SCODE2
    {
        get => FieldGetSI("SCODE2");
        set => FieldPut("SCODE2", value);
    }
    
    public short SCODE3
    {
        get => FieldGetSI("SCODE3");
        set => FieldPut("SCODE3", value);
    }
    
    public short SCODE4
    {
        get => FieldGetSI("SCODE4");
        set => FieldPut("SCODE4", value);
    }
    
    public short SCODE5
    {
        get => FieldGetSI("SCODE5");
        set => FieldPut("SCODE5", value);
    }
    
    public short SCODE6
    {
        get => FieldGetSI("SCODE6");
        set => FieldPut("SCODE6", value);
    }
    
    public short SCODE7
    {
        get => FieldGetSI("SCODE7");
        set => FieldPut("SCODE7", value);
    }
    
    public double OPSLAGC
    {
        get => FieldGetF("OPSLAGC");
        set => FieldPut("OPSLAGC", value);
    }
    
    public int PARTIJVE
    {
        get => FieldGetI("PARTIJVE");
        set => FieldPut("PARTIJVE", value);
    }
    
    public bool BLOCKUSE
    {
        get => FieldGetL("BLOCKUSE");
        set => FieldPut("BLOCKUSE", value);
    }
    
    /// <summary>
    /// A date column read with FieldGetD. The other columns read this way are NEWDATE, GELDIGVAN,
    /// GELDIGTOT, SeasonalFrom and SeasonalTo.
    /// </summary>
    public DateTime LEVERBAAR
    {
        get => FieldGetD("LEVERBAAR");
        set => FieldPut("LEVERBAAR", value);
    }
    
    public string LAND
    {
        get => FieldGetC("LAND");
        set => FieldPut("LAND", value);
    }
    
    public string VERKCOD
    {
        get => FieldGetC("VERKCOD");
        set => FieldPut("VERKCOD", value);
    }
    
    /// <summary>
    /// This is the first of twenty double columns. Numbers 1 to 9 use an underscore before the
    /// digit and 10 to 20 do not, so each literal must be copied exactly, for example PRIJSGRP_9
    /// but PRIJSGRP10.
    /// </summary>
    public double PRIJSGRP_1
    {
        get => FieldGetF("PRIJSGRP_1");
        set => FieldPut("PRIJSGRP_1", value);
    }
    
    public double PRIJSGRP_2
    {
        get => FieldGetF("PRIJSGRP_2");
        set => FieldPut("PRIJSGRP_2", value);
    }
    
    public double PRIJSGRP_3
    {
        get => FieldGetF("PRIJSGRP_3");
        set => FieldPut("PRIJSGRP_3", value);
    }
    
    public double PRIJSGRP_4
    {
        get => FieldGetF("PRIJSGRP_4");
        set => FieldPut("PRIJSGRP_4", value);
    }
    
    public double PRIJSGRP_5
    {
        get => FieldGetF("PRIJSGRP_5");
        set => FieldPut("PRIJSGRP_5", value);
    }
    
    public double PRIJSGRP_6
    {
        get => FieldGetF("PRIJSGRP_6");
        set => FieldPut("PRIJSGRP_6", value);
    }
    
    public double PRIJSGRP_7
    {
        get => FieldGetF("PRIJSGRP_7");
        set => FieldPut("PRIJSGRP_7", value);
    }
    
    public double PRIJSGRP_8
    {
        get => FieldGetF("PRIJSGRP_8");
        set => FieldPut("PRIJSGRP_8", value);
    }
    
    public double PRIJSGRP_9
    {
        get => FieldGetF("PRIJSGRP_9");
        set => FieldPut("PRIJSGRP_9", value);
    }
    
    /// <summary>
    /// The naming switches here from the underscore form to the two-digit form. Both forms keep
    /// each column name at ten characters: PRIJSGRP_1 and PRIJSGRP10 both have ten.
    /// </summary>
    public double PRIJSGRP10
    {
        get => FieldGetF("PRIJSGRP10");
        set => FieldPut("PRIJSGRP10", value);
    }
    
    public double PRIJSGRP11
    {
        get => FieldGetF("PRIJSGRP11");
        set => FieldPut("PRIJSGRP11", value);
    }
    
    public double PRIJSGRP12
    {
        get => FieldGetF("PRIJSGRP12");
        set => FieldPut("PRIJSGRP12", value);
    }
    
    public double PRIJSGRP13
    {
        get => FieldGetF("PRIJSGRP13");
        set => FieldPut("PRIJSGRP13", value);
    }
    
    public double PRIJSGRP14
    {
        get => FieldGetF("PRIJSGRP14");
        set => FieldPut("PRIJSGRP14", value);
    }
    
    public double PRIJSGRP15
    {
        get => FieldGetF("PRIJSGRP15");
        set => FieldPut("PRIJSGRP15", value);
    }
    
    public double PRIJSGRP16
    {
        get => FieldGetF("PRIJSGRP16");
        set => FieldPut("PRIJSGRP16", value);
    }
    
    public double PRIJSGRP17
    {
        get => FieldGetF("PRIJSGRP17");
        set => FieldPut("PRIJSGRP17", value);
    }
    
    public double PRIJSGRP18
    {
        get => FieldGetF("PRIJSGRP18");
        set => FieldPut("PRIJSGRP18", value);
    }
    
    public double PRIJSGRP19
    {
        get => FieldGetF("PRIJSGRP19");
        set => FieldPut("PRIJSGRP19", value);
    }
    
    public double PRIJSGRP20
    {
        get => FieldGetF("PRIJSGRP20");
        set => FieldPut("PRIJSGRP20", value);
    }
    
    /// <summary>
    /// A second run of twenty double columns, named the same way as the PRIJSGRP columns, from
    /// PRGRPKAR_1 to PRGRPKAR20, ten characters each.
    /// </summary>
    public double PRGRPKAR_1
    {
        get => FieldGetF("PRGRPKAR_1");
        set => FieldPut("PRGRPKAR_1", value);
    }
    
    public double PRGRPKAR_2
    {
        get => FieldGetF("PRGRPKAR_2");
        set => FieldPut("PRGRPKAR_2", value);
    }
    
    public double PRGRPKAR_3
    {
        get => FieldGetF("PRGRPKAR_3");
        set => FieldPut("PRGRPKAR_3", value);
    }
    
    public double PRGRPKAR_4
    {
        get => FieldGetF("PRGRPKAR_4");
        set => FieldPut("PRGRPKAR_4", value);
    }
    
    public double PRGRPKAR_5
    {
        get => FieldGetF("PRGRPKAR_5");
        set => FieldPut("PRGRPKAR_5", value);
    }
    
    public double PRGRPKAR_6
    {
        get => FieldGetF("PRGRPKAR_6");
        set => FieldPut("PRGRPKAR_6", value);
    }
    
    public double PRGRPKAR_7
    {
        get => FieldGetF("PRGRPKAR_7");
        set => FieldPut("PRGRPKAR_7", value);
    }
    
    public double PRGRPKAR_8
    {
        get => FieldGetF("PRGRPKAR_8");
        set => FieldPut("PRGRPKAR_8", value);
    }
    
    public double PRGRPKAR_9
    {
        get => FieldGetF("PRGRPKAR_9");
        set => FieldPut("PRGRPKAR_9", value);
    }
    
    public double PRGRPKAR10
    {
        get => FieldGetF("PRGRPKAR10");
        set => FieldPut("PRGRPKAR10", value);
    }
    
    public double PRGRPKAR11
    {
        get => FieldGetF("PRGRPKAR11");
        set => FieldPut("PRGRPKAR11", value);
    }
    
    public double PRGRPKAR12
    {
        get => FieldGetF("PRGRPKAR12");
        set => FieldPut("PRGRPKAR12", value);
    }
    
    public double PRGRPKAR13
    {
        get => FieldGetF("PRGRPKAR13");
        set => FieldPut("PRGRPKAR13", value);
    }
    
    public double PRGRPKAR14
    {
        get => FieldGetF("PRGRPKAR14");
        set => FieldPut("PRGRPKAR14", value);
    }
    
    public double PRGRPKAR15
    {
        get => FieldGetF("PRGRPKAR15");
        set => FieldPut("PRGRPKAR15", value);
    }
    
    public double PRGRPKAR16
    {
        get => FieldGetF("PRGRPKAR16");
        set => FieldPut("PRGRPKAR16", value);
    }
    
    public double PRGRPKAR17
    {
        get => FieldGetF("PRGRPKAR17");
        set => FieldPut("PRGRPKAR17", value);
    }
    
    public double PRGRPKAR18
    {
        get => FieldGetF("PRGRPKAR18");
        set => FieldPut("PRGRPKAR18", value);
    }
    
    public double PRGRPKAR19
    {
        get => FieldGetF("PRGRPKAR19");
        set => FieldPut("PRGRPKAR19", value);
    }
    
    public double PRGRPKAR20
    {
        get => FieldGetF("PRGRPKAR20");
        set => FieldPut("PRGRPKAR20", value);
    }
    
    public int EXTVE
    {
        get => FieldGetI("EXTVE");
        set => FieldPut("EXTVE", value);
    }
    
    public double VOORSPELD
    {
        get => FieldGetF("VOORSPELD");
        set => FieldPut("VOORSPELD", value);
    }
    
    /// <summary>
    /// The first of the DateTime columns read with FieldGetTS rather than FieldGetD. CREATIE,
    /// MODIFIED, HOLD and the later timestamp columns follow the same split.
    /// </summary>
    public DateTime PRYSMODIFY
    {
        get => FieldGetTS("PRYSMODIFY");
        set => FieldPut("PRYSMODIFY", value);
    }
    
    public bool NOTPREDICT
    {
        get => FieldGetL("NOTPREDICT");
        set => FieldPut("NOTPREDICT", value);
    }
    
    public int FLOSERVCOD
    {
        get => FieldGetI("FLOSERVCOD");
        set => FieldPut("FLOSERVCOD", value);
    }
    
    public string EXOMSCHR
    {
        get => FieldGetC("EXOMSCHR");
        set => FieldPut("EXOMSCHR", value);
    }
    
    public int KENMERK
    {
        get => FieldGetI("KENMERK");
        set => FieldPut("KENMERK", value);
    }
    
    public DateTime CREATIE
    {
        get => FieldGetTS("CREATIE");
        set => FieldPut("CREATIE", value);
    }
    
    public bool WSKOLLI
    {
        get => FieldGetL("WSKOLLI");
        set => FieldPut("WSKOLLI", value);
    }
    
    /// <summary>
    /// Leading key of the KWEKEREAN index. Seek_KWEKEREAN is another lookup that does not begin
    /// with devisie.
    /// </summary>
    public string KWEKEREAN
    {
        get => FieldGetC("KWEKEREAN");
        set => FieldPut("KWEKEREAN", value);
    }
    
    public DateTime MODIFIED
    {
        get => FieldGetTS("MODIFIED");
        set => FieldPut("MODIFIED", value);
    }
    
    public short INHDOOS
    {
        get => FieldGetSI("INHDOOS");
        set => FieldPut("INHDOOS", value);
    }
    
    public double VOLKILO
    {
        get => FieldGetF("VOLKILO");
        set => FieldPut("VOLKILO", value);
    }
    
    public int DEFAANTAL
    {
        get => FieldGetI("DEFAANTAL");
        set => FieldPut("DEFAANTAL", value);
    }
    
    public int DEFKOLLI
    {
        get => FieldGetI("DEFKOLLI");
        set => FieldPut("DEFKOLLI", value);
    }
    
    public int DEFDOZEN
    {
        get => FieldGetI("DEFDOZEN");
        set => FieldPut("DEFDOZEN", value);
    }
    
    public string PRSMODUSR
    {
        get => FieldGetC("PRSMODUSR");
        set => FieldPut("PRSMODUSR", value);
    }
    
    /// <summary>
    /// In this long column's setter, the double cast is what binds the call to FieldPut(string,
    /// double). No long overload of FieldPut is called anywhere in this class.
    /// </summary>
    public long AANVKOPID
    {
        get => FieldGetLI("AANVKOPID");
        set => FieldPut("AANVKOPID", (double)value);
    }
    
    public int BESTORIGIN
    {
        get => FieldGetI("BESTORIGIN");
        set => FieldPut("BESTORIGIN", value);
    }
    
    public double VOLUMELOS
    {
        get => FieldGetF("VOLUMELOS");
        set => FieldPut("VOLUMELOS", value);
    }
    
    public bool BOEKET
    {
        get => FieldGetL("BOEKET");
        set => FieldPut("BOEKET", value);
    }
    
    public double FUTUREPRS
    {
        get => FieldGetF("FUTUREPRS");
        set => FieldPut("FUTUREPRS", value);
    }
    
    public double PRMINVE
    {
        get => FieldGetF("PRMINVE");
        set => FieldPut("PRMINVE", value);
    }
    
    public int AANTALWEEK
    {
        get => FieldGetI("AANTALWEEK");
        set => FieldPut("AANTALWEEK", value);
    }
    
    /// <summary>
    /// The second of the three memo columns. FotoUrl further down is a separate column read with
    /// FieldGetC.
    /// </summary>
    public string EXFOTOURL
    {
        get => FieldGetMemo("EXFOTOURL");
        set => FieldPut("EXFOTOURL", value);
    }
    
    public double OPSLAGP
    {
        get => FieldGetF("OPSLAGP");
        set => FieldPut("OPSLAGP", value);
    }
    
    public bool BVERDNOWS
    {
        get => FieldGetL("BVERDNOWS");
        set => FieldPut("BVERDNOWS", value);
    }
    
    public short FEATURECOD
    {
        get => FieldGetSI("FEATURECOD");
        set => FieldPut("FEATURECOD", value);
    }
    
    public int COLORNR
    {
        get => FieldGetI("COLORNR");
        set => FieldPut("COLORNR", value);
    }
    
    public string OPMERKING2
    {
        get => FieldGetMemo("OPMERKING2");
        set => FieldPut("OPMERKING2", value);
    }
    
    public int MINRESTANT
    {
        get => FieldGetI("MINRESTANT");
        set => FieldPut("MINRESTANT", value);
    }
    
    public double PRIJSINVAL
    {
        get => FieldGetF("PRIJSINVAL");
        set => FieldPut("PRIJSINVAL", value);
    }
    
    public bool CTRLBOMS
    {
        get => FieldGetL("CTRLBOMS");
        set => FieldPut("CTRLBOMS", value);
    }
    
    public bool LEVBESTEL
    {
        get => FieldGetL("LEVBESTEL");
        set => FieldPut("LEVBESTEL", value);
    }
    
    /// <summary>
    /// AVAILSTART and AVAILEND are separate int columns, and nothing in this class checks one
    /// against the other.
    /// </summary>
    public int AVAILSTART
    {
        get => FieldGetI("AVAILSTART");
        set => FieldPut("AVAILSTART", value);
    }
    
    public int AVAILEND
    {
        get => FieldGetI("AVAILEND");
        set => FieldPut("AVAILEND", value);
    }
    
    public bool PERSISTENT
    {
        get => FieldGetL("PERSISTENT");
        set => FieldPut("PERSISTENT", value);
    }
    
    public string LOCATIE
    {
        get => FieldGetC("LOCATIE");
        set => FieldPut("LOCATIE", value);
    }
    
    public int DESVRDAANT
    {
        get => FieldGetI("DESVRDAANT");
        set => FieldPut("DESVRDAANT", value);
    }
    
    public DateTime FUTPRSMOD
    {
        get => FieldGetTS("FUTPRSMOD");
        set => FieldPut("FUTPRSMOD", value);
    }
    
    public string FUTPRSUSER
    {
        get => FieldGetC("FUTPRSUSER");
        set => FieldPut("FUTPRSUSER", value);
    }
    
    public DateTime HOLD
    {
        get => FieldGetTS("HOLD");
        set => FieldPut("HOLD", value);
    }
    
    /// <summary>
    /// A long column with the usual cast to double on write. A value such as 2,000,000,000,000
    /// stays exact because it is far below 2^53.
    /// </summary>
    public long TOTVERKX
    {
        get => FieldGetLI("TOTVERKX");
        set => FieldPut("TOTVERKX", (double)value);
    }
    
    public int XDAGEN
    {
        get => FieldGetI("XDAGEN");
        set => FieldPut("XDAGEN", value);
    }
    
    public string MONOBKTXT
    {
        get => FieldGetC("MONOBKTXT");
        set => FieldPut("MONOBKTXT", value);
    }
    
    public int MONOBKINH
    {
        get => FieldGetI("MONOBKINH");
        set => FieldPut("MONOBKINH", value);
    }
    
    public bool OBIPRIO
    {
        get => FieldGetL("OBIPRIO");
        set => FieldPut("OBIPRIO", value);
    }
    
    public short PRODDGN
    {
        get => FieldGetSI("PRODDGN");
        set => FieldPut("PRODDGN", value);
    }
    
    public short INKDGN
    {
        get => FieldGetSI("INKDGN");
        set => FieldPut("INKDGN", value);
    }
    
    /// <summary>
    /// GELDIGVAN and GELDIGTOT are two independent date columns, and nothing here keeps GELDIGVAN
    /// at or before GELDIGTOT.
    /// </summary>
    public DateTime GELDIGVAN
    {
        get => FieldGetD("GELDIGVAN");
        set => FieldPut("GELDIGVAN", value);
    }
    
    public DateTime GELDIGTOT
    {
        get => FieldGetD("GELDIGTOT");
        set => FieldPut("GELDIGTOT", value);
    }
    
    public string EXTURL
    {
        get => FieldGetC("EXTURL");
        set => FieldPut("EXTURL", value);
    }
    
    public double INKPALLIN
    {
        get => FieldGetF("INKPALLIN");
        set => FieldPut("INKPALLIN", value);
    }
    
    public string IMPVALCOD
    {
        get => FieldGetC("IMPVALCOD");
        set => FieldPut("IMPVALCOD", value);
    }
    
    public string EENHEIDCOD
    {
        get => FieldGetC("EENHEIDCOD");
        set => FieldPut("EENHEIDCOD", value);
    }
    
    public bool VERPCOMP
    {
        get => FieldGetL("VERPCOMP");
        set => FieldPut("VERPCOMP", value);
    }
    
    /// <summary>
    /// TEXT_D to TEXT_L form a run of nine string columns, one per letter from D to L, and each is
    /// read with FieldGetC.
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
    
    public bool KALEPRMOD
    {
        get => FieldGetL("KALEPRMOD");
        set => FieldPut("KALEPRMOD", value);
    }
    
    public double INVINKOOP
    {
        get => FieldGetF("INVINKOOP");
        set => FieldPut("INVINKOOP", value);
    }
    
    public int EXAANTAL
    {
        get => FieldGetI("EXAANTAL");
        set => FieldPut("EXAANTAL", value);
    }
    
    public double DOORDRAAI
    {
        get => FieldGetF("DOORDRAAI");
        set => FieldPut("DOORDRAAI", value);
    }
    
    /// <summary>
    /// K01 to K07 are seven int columns and P01 to P03 are three more, all with the same int
    /// accessor pattern.
    /// </summary>
    public int K01
    {
        get => FieldGetI("K01");
        set => FieldPut("K01", value);
    }
    
    public int K02
    {
        get => FieldGetI("K02");
        set => FieldPut("K02", value);
    }
    
    public int K03
    {
        get => FieldGetI("K03");
        set => FieldPut("K03", value);
    }
    
    public int K04
    {
        get => FieldGetI("K04");
        set => FieldPut("K04", value);
    }
    
    public int K05
    {
        get => FieldGetI("K05");
        set => FieldPut("K05", value);
    }
    
    public int K06
    {
        get => FieldGetI("K06");
        set => FieldPut("K06", value);
    }
    
    public int K07
    {
        get => FieldGetI("K07");
        set => FieldPut("K07", value);
    }
    
    public int P01
    {
        get => FieldGetI("P01");
        set => FieldPut("P01", value);
    }
    
    public int P02
    {
        get => FieldGetI("P02");
        set => FieldPut("P02", value);
    }
    
    public int P03
    {
        get => FieldGetI("P03");
        set => FieldPut("P03", value);
    }
    
    public double GEMPARTPRS
    {
        get => FieldGetF("GEMPARTPRS");
        set => FieldPut("GEMPARTPRS", value);
    }
    
    public double PUBLPRIJS
    {
        get => FieldGetF("PUBLPRIJS");
        set => FieldPut("PUBLPRIJS", value);
    }
    
    /// <summary>
    /// A timestamp column read with FieldGetTS. It is paired in name only with PUBLPRIJS above, and
    /// nothing here links the two.
    /// </summary>
    public DateTime PUBLDTIME
    {
        get => FieldGetTS("PUBLDTIME");
        set => FieldPut("PUBLDTIME", value);
    }
    
    public int MOQ
    {
        get => FieldGetI("MOQ");
        set => FieldPut("MOQ", value);
    }
    
    public long ORPARTNRC
    {
        get => FieldGetLI("ORPARTNRC");
        set => FieldPut("ORPARTNRC", (double)value);
    }
    
    public string LEVARTNR
    {
        get => FieldGetC("LEVARTNR");
        set => FieldPut("LEVARTNR", value);
    }
    
    public bool BOEKNKOPIE
    {
        get => FieldGetL("BOEKNKOPIE");
        set => FieldPut("BOEKNKOPIE", value);
    }
    
    public int VRDSTEEL
    {
        get => FieldGetI("VRDSTEEL");
        set => FieldPut("VRDSTEEL", value);
    }
    
    public int AANSTLBOEK
    {
        get => FieldGetI("AANSTLBOEK");
        set => FieldPut("AANSTLBOEK", value);
    }
    
    public double DAMPRIJS
    {
        get => FieldGetF("DAMPRIJS");
        set => FieldPut("DAMPRIJS", value);
    }
    
    public int DAGENHOUDB
    {
        get => FieldGetI("DAGENHOUDB");
        set => FieldPut("DAGENHOUDB", value);
    }
    
    public int PRVERD
    {
        get => FieldGetI("PRVERD");
        set => FieldPut("PRVERD", value);
    }
    
    public int PRVOORRAAD
    {
        get => FieldGetI("PRVOORRAAD");
        set => FieldPut("PRVOORRAAD", value);
    }
    
    public int PRTOTAAL
    {
        get => FieldGetI("PRTOTAAL");
        set => FieldPut("PRTOTAAL", value);
    }
    
    public double PR3DEC
    {
        get => FieldGetF("PR3DEC");
        set => FieldPut("PR3DEC", value);
    }
    
    /// <summary>
    /// PRVERDMA to PRVERDZO, ORDVRDMA to ORDVRDZO and BALVRDMA to BALVRDZO are three runs of seven
    /// int columns. They share the suffixes MA, DI, WO, DO, VR, ZA and ZO in the same order.
    /// </summary>
    public int PRVERDMA
    {
        get => FieldGetI("PRVERDMA");
        set => FieldPut("PRVERDMA", value);
    }
    
    public int PRVERDDI
    {
        get => FieldGetI("PRVERDDI");
        set => FieldPut("PRVERDDI", value);
    }
    
    public int PRVERDWO
    {
        get => FieldGetI("PRVERDWO");
        set => FieldPut("PRVERDWO", value);
    }
    
    public int PRVERDDO
    {
        get => FieldGetI("PRVERDDO");
        set => FieldPut("PRVERDDO", value);
    }
    
    public int PRVERDVR
    {
        get => FieldGetI("PRVERDVR");
        set => FieldPut("PRVERDVR", value);
    }
    
    public int PRVERDZA
    {
        get => FieldGetI("PRVERDZA");
        set => FieldPut("PRVERDZA", value);
    }
    
    public int PRVERDZO
    {
        get => FieldGetI("PRVERDZO");
        set => FieldPut("PRVERDZO", value);
    }
    
    public int ORDVRDMA
    {
        get => FieldGetI("ORDVRDMA");
        set => FieldPut("ORDVRDMA", value);
    }
    
    public int ORDVRDDI
    {
        get => FieldGetI("ORDVRDDI");
        set => FieldPut("ORDVRDDI", value);
    }
    
    public int ORDVRDWO
    {
        get => FieldGetI("ORDVRDWO");
        set => FieldPut("ORDVRDWO", value);
    }
    
    public int ORDVRDDO
    {
        get => FieldGetI("ORDVRDDO");
        set => FieldPut("ORDVRDDO", value);
    }
    
    public int ORDVRDVR
    {
        get => FieldGetI("ORDVRDVR");
        set => FieldPut("ORDVRDVR", value);
    }
    
    public int ORDVRDZA
    {
        get => FieldGetI("ORDVRDZA");
        set => FieldPut("ORDVRDZA", value);
    }
    
    public int ORDVRDZO
    {
        get => FieldGetI("ORDVRDZO");
        set => FieldPut("ORDVRDZO", value);
    }
    
    public int BALVRDMA
    {
        get => FieldGetI("BALVRDMA");
        set => FieldPut("BALVRDMA", value);
    }
    
    public int BALVRDDI
    {
        get => FieldGetI("BALVRDDI");
        set => FieldPut("BALVRDDI", value);
    }
    
    public int BALVRDWO
    {
        get => FieldGetI("BALVRDWO");
        set => FieldPut("BALVRDWO", value);
    }
    
    public int BALVRDDO
    {
        get => FieldGetI("BALVRDDO");
        set => FieldPut("BALVRDDO", value);
    }
    
    public int BALVRDVR
    {
        get => FieldGetI("BALVRDVR");
        set => FieldPut("BALVRDVR", value);
    }
    
    public int BALVRDZA
    {
        get => FieldGetI("BALVRDZA");
        set => FieldPut("BALVRDZA", value);
    }
    
    public int BALVRDZO
    {
        get => FieldGetI("BALVRDZO");
        set => FieldPut("BALVRDZO", value);
    }
    
    public bool NOPRIJSSTK
    {
        get => FieldGetL("NOPRIJSSTK");
        set => FieldPut("NOPRIJSSTK", value);
    }
    
    public string DOOSFUST
    {
        get => FieldGetC("DOOSFUST");
        set => FieldPut("DOOSFUST", value);
    }
    
    /// <summary>
    /// A long column; like every long column here, it is written as a double.
    /// </summary>
    public long BRONCOMPNR
    {
        get => FieldGetLI("BRONCOMPNR");
        set => FieldPut("BRONCOMPNR", (double)value);
    }
    
    public bool COMPLEVBES
    {
        get => FieldGetL("COMPLEVBES");
        set => FieldPut("COMPLEVBES", value);
    }
    
    public string EANCODE
    {
        get => FieldGetC("EANCODE");
        set => FieldPut("EANCODE", value);
    }
    
    public double GEBKOLOPS
    {
        get => FieldGetF("GEBKOLOPS");
        set => FieldPut("GEBKOLOPS", value);
    }
    
    /// <summary>
    /// Optional second key of the FDAYGUID index, after devisie. It is stored as a string, so
    /// Seek_FDAYGUID takes it as SeekString? rather than as a Guid.
    /// </summary>
    public string FDAYGUID
    {
        get => FieldGetC("FDAYGUID");
        set => FieldPut("FDAYGUID", value);
    }
    
    public DateTime SDATETIME
    {
        get => FieldGetTS("SDATETIME");
        set => FieldPut("SDATETIME", value);
    }
    
    public double KLPRSSTL
    {
        get => FieldGetF("KLPRSSTL");
        set => FieldPut("KLPRSSTL", value);
    }
    
    /// <summary>
    /// A long column used as the optional second key of Seek_FROMPARTNR, where a missing value
    /// boxes to null.
    /// </summary>
    public long FROMPARTNR
    {
        get => FieldGetLI("FROMPARTNR");
        set => FieldPut("FROMPARTNR", (double)value);
    }
    
    public long AANCOPBEST
    {
        get => FieldGetLI("AANCOPBEST");
        set => FieldPut("AANCOPBEST", (double)value);
    }
    
    /// <summary>
    /// Sole key of the STARS index. Seek_STARS takes a plain int, so a value is always supplied.
    /// </summary>
    public int STARS
    {
        get => FieldGetI("STARS");
        set => FieldPut("STARS", value);
    }
    
    /// <summary>
    /// Optional second key of Seek_SUPGUID, after devisie, passed as SeekString?.
    /// </summary>
    public string SUPGUID
    {
        get => FieldGetC("SUPGUID");
        set => FieldPut("SUPGUID", value);
    }
    
    public int VAASLEVEN
    {
        get => FieldGetI("VAASLEVEN");
        set => FieldPut("VAASLEVEN", value);
    }
    
    /// <summary>
    /// Column names are not limited to ten characters: this one has thirty-two. Later columns also
    /// mix upper and lower case, so each literal must be spelled exactly as the table names it.
    /// </summary>
    public bool TIMERBESTLISTPRIJZENACTUALISEREN
    {
        get => FieldGetL("TIMERBESTLISTPRIJZENACTUALISEREN");
        set => FieldPut("TIMERBESTLISTPRIJZENACTUALISEREN", value);
    }
    
    /// <summary>
    /// A bool column that is the optional second key of Seek_BESTCODFDAYACTIEF, where it is passed
    /// as bool? under the lower-case key name floridayactiveren.
    /// </summary>
    public bool FLORIDAYACTIVEREN
    {
        get => FieldGetL("FLORIDAYACTIVEREN");
        set => FieldPut("FLORIDAYACTIVEREN", value);
    }
    
    public double KalePrijsInValuta
    {
        get => FieldGetF("KalePrijsInValuta");
        set => FieldPut("KalePrijsInValuta", value);
    }
    
    public long FloridaySequence
    {
        get => FieldGetLI("FloridaySequence");
        set => FieldPut("FloridaySequence", (double)value);
    }
    
    public string FotoUrl
    {
        get => FieldGetC("FotoUrl");
        set => FieldPut("FotoUrl", value);
    }
    
    public int BestellingAantalGeprint
    {
        get => FieldGetI("BestellingAantalGeprint");
        set => FieldPut("BestellingAantalGeprint", value);
    }
    
    public int BestellingKolliGeprint
    {
        get => FieldGetI("BestellingKolliGeprint");
        set => FieldPut("BestellingKolliGeprint", value);
    }
    
    public string VerplaatsenNaarBestellijstCode
    {
        get => FieldGetC("VerplaatsenNaarBestellijstCode");
        set => FieldPut("VerplaatsenNaarBestellijstCode", value);
    }
    
    public string FloridayMediaReferenceGuid
    {
        get => FieldGetC("FloridayMediaReferenceGuid");
        set => FieldPut("FloridayMediaReferenceGuid", value);
    }
    
    public double VoorraadVerwerkingsKosten
    {
        get => FieldGetF("VoorraadVerwerkingsKosten");
        set => FieldPut("VoorraadVerwerkingsKosten", value);
    }
    
    /// <summary>
    /// This column is the sole key of the CARTNR index and the second key of DEVCARTNR, which adds
    /// devisie in front of it.
    /// </summary>
    public string CARTNR
    {
        get => FieldGetC("CARTNR");
        set => FieldPut("CARTNR", value);
    }
    
    public DateTime LaatsteInleesDatum
    {
        get => FieldGetTS("LaatsteInleesDatum");
        set => FieldPut("LaatsteInleesDatum", value);
    }
    
    public DateTime BepaaldeHoudbaarheidsDatum
    {
        get => FieldGetTS("BepaaldeHoudbaarheidsDatum");
        set => FieldPut("BepaaldeHoudbaarheidsDatum", value);
    }
    
    public double AantalDragersPerInhFust
    {
        get => FieldGetF("AantalDragersPerInhFust");
        set => FieldPut("AantalDragersPerInhFust", value);
    }
    
    public string VolumeDragerFustCode
    {
        get => FieldGetC("VolumeDragerFustCode");
        set => FieldPut("VolumeDragerFustCode", value);
    }
    
    public int SynchroniseerAssortimentHash
    {
        get => FieldGetI("SynchroniseerAssortimentHash");
        set => FieldPut("SynchroniseerAssortimentHash", value);
    }
    
    public int WmsVerdelingType
    {
        get => FieldGetI("WmsVerdelingType");
        set => FieldPut("WmsVerdelingType", value);
    }
    
    public string VerdeelInstructie
    {
        get => FieldGetC("VerdeelInstructie");
        set => FieldPut("VerdeelInstructie", value);
    }
    
    public bool BestelpartijOverslaanBijAssortimentAanmaken
    {
        get => FieldGetL("BestelpartijOverslaanBijAssortimentAanmaken");
        set => FieldPut("BestelpartijOverslaanBijAssortimentAanmaken", value);
    }
    
    public bool AutomaticCtrlBAllowed
    {
        get => FieldGetL("AutomaticCtrlBAllowed");
        set => FieldPut("AutomaticCtrlBAllowed", value);
    }
    
    public int KarindelerInhFust
    {
        get => FieldGetI("KarindelerInhFust");
        set => FieldPut("KarindelerInhFust", value);
    }
    
    /// <summary>
    /// A timestamp column read with FieldGetTS. Like every DateTime setter here, it passes the
    /// whole DateTime value to FieldPut.
    /// </summary>
    public DateTime LaatstBevestigdDatumTijd
    {
        get => FieldGetTS("LaatstBevestigdDatumTijd");
        set => FieldPut("LaatstBevestigdDatumTijd", value);
    }
    
    public bool FixedPrice
    {
        get => FieldGetL("FixedPrice");
        set => FieldPut("FixedPrice", value);
    }
    
    public int KWEKERINHFUST
    {
        get => FieldGetI("KWEKERINHFUST");
        set => FieldPut("KWEKERINHFUST", value);
    }
    
    public int KWEKERINHKAR
    {
        get => FieldGetI("KWEKERINHKAR");
        set => FieldPut("KWEKERINHKAR", value);
    }
    
    public int KWEKERINHPLAAT
    {
        get => FieldGetI("KWEKERINHPLAAT");
        set => FieldPut("KWEKERINHPLAAT", value);
    }
    
    public int MaxAantal
    {
        get => FieldGetI("MaxAantal");
        set => FieldPut("MaxAantal", value);
    }
    
    /// <summary>
    /// GeldigeOrderDagVan, GeldigeOrderDagTM, GeldigeLeverDagVan and GeldigeLeverDagTM are four int
    /// columns in two pairs. Nothing here enforces any ordering within a pair.
    /// </summary>
    public int GeldigeOrderDagVan
    {
        get => FieldGetI("GeldigeOrderDagVan");
        set => FieldPut("GeldigeOrderDagVan", value);
    }
    
    public int GeldigeOrderDagTM
    {
        get => FieldGetI("GeldigeOrderDagTM");
        set => FieldPut("GeldigeOrderDagTM", value);
    }
    
    public int GeldigeLeverDagVan
    {
        get => FieldGetI("GeldigeLeverDagVan");
        set => FieldPut("GeldigeLeverDagVan", value);
    }
    
    public int GeldigeLeverDagTM
    {
        get => FieldGetI("GeldigeLeverDagTM");
        set => FieldPut("GeldigeLeverDagTM", value);
    }
    
    public bool PlantScout
    {
        get => FieldGetL("PlantScout");
        set => FieldPut("PlantScout", value);
    }
    
    public int MinKoop
    {
        get => FieldGetI("MinKoop");
        set => FieldPut("MinKoop", value);
    }
    
    public bool MinKoopHandmatig
    {
        get => FieldGetL("MinKoopHandmatig");
        set => FieldPut("MinKoopHandmatig", value);
    }
    
    public int KarindelerHoogte
    {
        get => FieldGetI("KarindelerHoogte");
        set => FieldPut("KarindelerHoogte", value);
    }
    
    public DateTime DeselectVeranderDatum
    {
        get => FieldGetTS("DeselectVeranderDatum");
        set => FieldPut("DeselectVeranderDatum", value);
    }
    
    public DateTime KalePrijsVeranderDatum
    {
        get => FieldGetTS("KalePrijsVeranderDatum");
        set => FieldPut("KalePrijsVeranderDatum", value);
    }
    
    public double VorigeKalePrijs
    {
        get => FieldGetF("VorigeKalePrijs");
        set => FieldPut("VorigeKalePrijs", value);
    }
    
    public int BeschikbaarPeriodeVerwachtAantal
    {
        get => FieldGetI("BeschikbaarPeriodeVerwachtAantal");
        set => FieldPut("BeschikbaarPeriodeVerwachtAantal", value);
    }
    
    public bool PrijsJaarRond
    {
        get => FieldGetL("PrijsJaarRond");
        set => FieldPut("PrijsJaarRond", value);
    }
    
    public string Debnr
    {
        get => FieldGetC("Debnr");
        set => FieldPut("Debnr", value);
    }
    
    public string DefaultBoeketDragerCode
    {
        get => FieldGetC("DefaultBoeketDragerCode");
        set => FieldPut("DefaultBoeketDragerCode", value);
    }
    
    public short BoeketPrintVolgorde
    {
        get => FieldGetSI("BoeketPrintVolgorde");
        set => FieldPut("BoeketPrintVolgorde", value);
    }
    
    public DateTime ProductExpirationDate
    {
        get => FieldGetTS("ProductExpirationDate");
        set => FieldPut("ProductExpirationDate", value);
    }
    
    public int ShelfLife
    {
        get => FieldGetI("ShelfLife");
        set => FieldPut("ShelfLife", value);
    }
    
    /// <summary>
    /// A string column, unlike the long EPARTIJNR above, so it is read with FieldGetC and needs no
    /// cast.
    /// </summary>
    public string EPARTIJNR2
    {
        get => FieldGetC("EPARTIJNR2");
        set => FieldPut("EPARTIJNR2", value);
    }
    
    public string FloridayDoelBestellijstCode
    {
        get => FieldGetC("FloridayDoelBestellijstCode");
        set => FieldPut("FloridayDoelBestellijstCode", value);
    }
    
    public int SFilterDisableReasonId
    {
        get => FieldGetI("SFilterDisableReasonId");
        set => FieldPut("SFilterDisableReasonId", value);
    }
    
    public int KarindelerLosIndelenAantal
    {
        get => FieldGetI("KarindelerLosIndelenAantal");
        set => FieldPut("KarindelerLosIndelenAantal", value);
    }
    
    /// <summary>
    /// SeasonalFrom and SeasonalTo use FieldGetD like the other date columns, and the setter does
    /// not relate the two values to each other.
    /// </summary>
    public DateTime SeasonalFrom
    {
        get => FieldGetD("SeasonalFrom");
        set => FieldPut("SeasonalFrom", value);
    }
    
    public DateTime SeasonalTo
    {
        get => FieldGetD("SeasonalTo");
        set => FieldPut("SeasonalTo", value);
    }
    
    public bool UpdateFloridayTradeItem
    {
        get => FieldGetL("UpdateFloridayTradeItem");
        set => FieldPut("UpdateFloridayTradeItem", value);
    }
    
    public double VoorraadPrijs
    {
        get => FieldGetF("VoorraadPrijs");
        set => FieldPut("VoorraadPrijs", value);
    }
    
    public DateTime DatumVoorraadPrijs
    {
        get => FieldGetTS("DatumVoorraadPrijs");
        set => FieldPut("DatumVoorraadPrijs", value);
    }
    
    public double OpslagInformatief1
    {
        get => FieldGetF("OpslagInformatief1");
        set => FieldPut("OpslagInformatief1", value);
    }
    
    public double OpslagInformatief2
    {
        get => FieldGetF("OpslagInformatief2");
        set => FieldPut("OpslagInformatief2", value);
    }
    
    public bool Purchased
    {
        get => FieldGetL("Purchased");
        set => FieldPut("Purchased", value);
    }
    
    public bool KwekerKanStickeren
    {
        get => FieldGetL("KwekerKanStickeren");
        set => FieldPut("KwekerKanStickeren", value);
    }
    
    public string GTIN
    {
        get => FieldGetC("GTIN");
        set => FieldPut("GTIN", value);
    }
    
    public long BestBosId
    {
        get => FieldGetLI("BestBosId");
        set => FieldPut("BestBosId", (double)value);
    }
    
    public int FloridaySupplyLineType
    {
        get => FieldGetI("FloridaySupplyLineType");
        set => FieldPut("FloridaySupplyLineType", value);
    }
    
    public string FloridaySupplierLeverancierCode
    {
        get => FieldGetC("FloridaySupplierLeverancierCode");
        set => FieldPut("FloridaySupplierLeverancierCode", value);
    }
    
    public long FloridayOriginalOrderParcelId
    {
        get => FieldGetLI("FloridayOriginalOrderParcelId");
        set => FieldPut("FloridayOriginalOrderParcelId", (double)value);
    }
    
    /// <summary>
    /// A long column that is the second key of the FDAYSOURCE index. Seek_FDAYSOURCE passes it as
    /// long?, ahead of partijnr.
    /// </summary>
    public long FloridayAssortmentSourceOrderParcelId
    {
        get => FieldGetLI("FloridayAssortmentSourceOrderParcelId");
        set => FieldPut("FloridayAssortmentSourceOrderParcelId", (double)value);
    }
    
    public bool FloridaySupplierTradeItemUploaded
    {
        get => FieldGetL("FloridaySupplierTradeItemUploaded");
        set => FieldPut("FloridaySupplierTradeItemUploaded", value);
    }
    
    public bool PrefixOrder
    {
        get => FieldGetL("PrefixOrder");
        set => FieldPut("PrefixOrder", value);
    }
    
    public bool NooitStickeren
    {
        get => FieldGetL("NooitStickeren");
        set => FieldPut("NooitStickeren", value);
    }
    
    public int BouquetVersion
    {
        get => FieldGetI("BouquetVersion");
        set => FieldPut("BouquetVersion", value);
    }
    
    /// <summary>
    /// A short column, limited to the Int16 range like ARTLEN and the S and SCODE columns.
    /// </summary>
    public short InBTWCode
    {
        get => FieldGetSI("InBTWCode");
        set => FieldPut("InBTWCode", value);
    }
    
    public int BotId
    {
        get => FieldGetI("BotId");
        set => FieldPut("BotId", value);
    }
    
    public long OriginalMixBoxParcelNo
    {
        get => FieldGetLI("OriginalMixBoxParcelNo");
        set => FieldPut("OriginalMixBoxParcelNo", (double)value);
    }
    
    /// <summary>
    /// Another long column written through the double cast, and exact only up to 2^53.
    /// </summary>
    public long ReservationTextId
    {
        get => FieldGetLI("ReservationTextId");
        set => FieldPut("ReservationTextId", (double)value);
    }
    
    public bool FloridayTradeItemUploadFailed
    {
        get => FieldGetL("FloridayTradeItemUploadFailed");
        set => FieldPut("FloridayTradeItemUploadFailed", value);
    }
    
    public double PreInkoop
    {
        get => FieldGetF("PreInkoop");
        set => FieldPut("PreInkoop", value);
    }
    
    public bool ComponentenAlGekopieerd
    {
        get => FieldGetL("ComponentenAlGekopieerd");
        set => FieldPut("ComponentenAlGekopieerd", value);
    }
    
    public int GramGewicht
    {
        get => FieldGetI("GramGewicht");
        set => FieldPut("GramGewicht", value);
    }
    
    /// <summary>
    /// L11 and L12 are two int columns with the plain int accessor pattern.
    /// </summary>
    public int L11
    {
        get => FieldGetI("L11");
        set => FieldPut("L11", value);
    }
    
    public int L12
    {
        get => FieldGetI("L12");
        set => FieldPut("L12", value);
    }
    
    public string ASSORTINR
    {
        get => FieldGetC("ASSORTINR");
        set => FieldPut("ASSORTINR", value);
    }
    
    public bool MixDoosVerkoopOpWater
    {
        get => FieldGetL("MixDoosVerkoopOpWater");
        set => FieldPut("MixDoosVerkoopOpWater", value);
    }
    
    public int CompositieType
    {
        get => FieldGetI("CompositieType");
        set => FieldPut("CompositieType", value);
    }
    
    public string Handling
    {
        get => FieldGetC("Handling");
        set => FieldPut("Handling", value);
    }
    
    public int OverhevelInhkolli
    {
        get => FieldGetI("OverhevelInhkolli");
        set => FieldPut("OverhevelInhkolli", value);
    }
    
    /// <summary>
    /// The last column accessor in this class; it is a string read with FieldGetC.
    /// </summary>
    public string ExternalVisibilityCategory
    {
        get => FieldGetC("ExternalVisibilityCategory");
        set => FieldPut("ExternalVisibilityCategory", value);
    }
    
    #region SetOrderFast
    /// <summary>
    /// Each SetOrderFast_ wrapper passes its index name to the base SetOrderFast and returns that
    /// bool unchanged. The 29 wrappers match the 29 Seek_ methods below one to one, including
    /// _version with its leading underscore.
    /// </summary>
    public bool SetOrderFast__version() => base.SetOrderFast("_version");
    public bool SetOrderFast_CELCOD2() => base.SetOrderFast("CELCOD2");
    public bool SetOrderFast_CODE() => base.SetOrderFast("CODE");
    public bool SetOrderFast_VEILCEL() => base.SetOrderFast("VEILCEL");
    /// <summary>
    /// Index names are not always column names. ARTIKEL, INKOPER, BESTEXCOD, BEXCODCOD and
    /// FDAYSOURCE, for example, have no property of that name.
    /// </summary>
    public bool SetOrderFast_ARTIKEL() => base.SetOrderFast("ARTIKEL");
    public bool SetOrderFast_VEILGRP() => base.SetOrderFast("VEILGRP");
    public bool SetOrderFast_CELCOD() => base.SetOrderFast("CELCOD");
    public bool SetOrderFast_PARTIJNR() => base.SetOrderFast("PARTIJNR");
    public bool SetOrderFast_LEVCOD() => base.SetOrderFast("LEVCOD");
    public bool SetOrderFast_EXLEVCOD() => base.SetOrderFast("EXLEVCOD");
    public bool SetOrderFast_INKOPER() => base.SetOrderFast("INKOPER");
    public bool SetOrderFast_ARTIKEL2() => base.SetOrderFast("ARTIKEL2");
    public bool SetOrderFast_DESELECT() => base.SetOrderFast("DESELECT");
    public bool SetOrderFast_ORGPARTNR() => base.SetOrderFast("ORGPARTNR");
    public bool SetOrderFast_KWEKEREAN() => base.SetOrderFast("KWEKEREAN");
    public bool SetOrderFast_ARTNR() => base.SetOrderFast("ARTNR");
    public bool SetOrderFast_BESTEXCOD() => base.SetOrderFast("BESTEXCOD");
    public bool SetOrderFast_LEVEXCOD() => base.SetOrderFast("LEVEXCOD");
    public bool SetOrderFast_BESTEXART() => base.SetOrderFast("BESTEXART");
    public bool SetOrderFast_BEXCODCOD() => base.SetOrderFast("BEXCODCOD");
    public bool SetOrderFast_FROMPARTNR() => base.SetOrderFast("FROMPARTNR");
    public bool SetOrderFast_FDAYGUID() => base.SetOrderFast("FDAYGUID");
    public bool SetOrderFast_STARS() => base.SetOrderFast("STARS");
    public bool SetOrderFast_SUPGUID() => base.SetOrderFast("SUPGUID");
    public bool SetOrderFast_BESTCODFDAYACTIEF() => base.SetOrderFast("BESTCODFDAYACTIEF");
    public bool SetOrderFast_CARTNR() => base.SetOrderFast("CARTNR");
    public bool SetOrderFast_DEVCARTNR() => base.SetOrderFast("DEVCARTNR");
    public bool SetOrderFast_EXCODE() => base.SetOrderFast("EXCODE");
    public bool SetOrderFast_FDAYSOURCE() => base.SetOrderFast("FDAYSOURCE");
    #endregion

    #region Seek
    /// <summary>
    /// Switches to the _version index and then seeks on a single long, although no property in this
    /// class exposes a _version column. The bool returned by the SetOrderFast call is discarded, so
    /// the result comes only from SeekIgnoreNullValues.
    /// </summary>
    public bool Seek__version(long _version)
    {
        ((DbTable)this).SetOrderFast("_version");

        // The array alternates a lower-case key name with its value, in the same order as the
        // method's parameters.
        return SeekIgnoreNullValues(new object[] { "_version", _version });
    }

    /// <summary>
    /// Optional arguments that are left out still go into the array as null values. For example,
    /// Seek_CELCOD2(d) passes { "devisie", d, "arttxt", null, "artlen", null, "kwalcod", null }.
    /// </summary>
    public bool Seek_CELCOD2(SeekString devisie, SeekString? arttxt = null, Int16? artlen = null, SeekString? kwalcod = null)
    {
        ((DbTable)this).SetOrderFast("CELCOD2");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "arttxt", arttxt, "artlen", artlen, "kwalcod", kwalcod });
    }

    public bool Seek_CODE(SeekString devisie, SeekString? code = null)
    {
        ((DbTable)this).SetOrderFast("CODE");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "code", code });
    }

    /// <summary>
    /// Four keys in the order devisie, veilgrp, celcod, arttxt. The same three keys without arttxt
    /// form the INKOPER index.
    /// </summary>
    public bool Seek_VEILCEL(SeekString devisie, SeekString? veilgrp = null, SeekString? celcod = null, SeekString? arttxt = null)
    {
        ((DbTable)this).SetOrderFast("VEILCEL");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "veilgrp", veilgrp, "celcod", celcod, "arttxt", arttxt });
    }

    /// <summary>
    /// ARTIKEL is keyed on devisie, artnr, artlen and kwalcod. ARTIKEL2 below inserts s1 between
    /// artnr and artlen.
    /// </summary>
    public bool Seek_ARTIKEL(SeekString devisie, SeekString? artnr = null, Int16? artlen = null, SeekString? kwalcod = null)
    {
        ((DbTable)this).SetOrderFast("ARTIKEL");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "artnr", artnr, "artlen", artlen, "kwalcod", kwalcod });
    }

    /// <summary>
    /// VEILGRP is the longest key list in this class, with five name-value pairs, the same count as
    /// CELCOD and ARTIKEL2.
    /// </summary>
    public bool Seek_VEILGRP(SeekString devisie, SeekString? veilgrp = null, SeekString? arttxt = null, Int16? artlen = null, SeekString? kwalcod = null)
    {
        ((DbTable)this).SetOrderFast("VEILGRP");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "veilgrp", veilgrp, "arttxt", arttxt, "artlen", artlen, "kwalcod", kwalcod });
    }

    public bool Seek_CELCOD(SeekString devisie, SeekString? celcod = null, SeekString? arttxt = null, Int16? artlen = null, SeekString? kwalcod = null)
    {
        ((DbTable)this).SetOrderFast("CELCOD");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "celcod", celcod, "arttxt", arttxt, "artlen", artlen, "kwalcod", kwalcod });
    }

    /// <summary>
    /// Takes a non-nullable long, so the single key always has a value when it is boxed into the
    /// array.
    /// </summary>
    public bool Seek_PARTIJNR(long partijnr)
    {
        ((DbTable)this).SetOrderFast("PARTIJNR");

        return SeekIgnoreNullValues(new object[] { "partijnr", partijnr });
    }

    /// <summary>
    /// Starts with levcod, not devisie. A long? epartijnr boxes to a null reference when absent and
    /// to a boxed long otherwise.
    /// </summary>
    public bool Seek_LEVCOD(SeekString levcod, long? epartijnr = null, SeekString? devisie = null)
    {
        ((DbTable)this).SetOrderFast("LEVCOD");

        return SeekIgnoreNullValues(new object[] { "levcod", levcod, "epartijnr", epartijnr, "devisie", devisie });
    }

    public bool Seek_EXLEVCOD(SeekString exlevcod, SeekString? excode = null)
    {
        ((DbTable)this).SetOrderFast("EXLEVCOD");

        return SeekIgnoreNullValues(new object[] { "exlevcod", exlevcod, "excode", excode });
    }

    public bool Seek_INKOPER(SeekString devisie, SeekString? veilgrp = null, SeekString? celcod = null)
    {
        ((DbTable)this).SetOrderFast("INKOPER");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "veilgrp", veilgrp, "celcod", celcod });
    }

    /// <summary>
    /// The Int16? s1 parameter matches the short S1 property, and artlen matches the short ARTLEN
    /// property.
    /// </summary>
    public bool Seek_ARTIKEL2(SeekString devisie, SeekString? artnr = null, Int16? s1 = null, Int16? artlen = null, SeekString? kwalcod = null)
    {
        ((DbTable)this).SetOrderFast("ARTIKEL2");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "artnr", artnr, "s1", s1, "artlen", artlen, "kwalcod", kwalcod });
    }

    /// <summary>
    /// The bool is boxed as true or false, never null, so every call passes a concrete value.
    /// </summary>
    public bool Seek_DESELECT(bool deselect)
    {
        ((DbTable)this).SetOrderFast("DESELECT");

        return SeekIgnoreNullValues(new object[] { "deselect", deselect });
    }

    public bool Seek_ORGPARTNR(SeekString devisie, long? orgpartnr = null)
    {
        ((DbTable)this).SetOrderFast("ORGPARTNR");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "orgpartnr", orgpartnr });
    }

    /// <summary>
    /// Keyed on kwekerean and an optional kwekartnr, with no devisie key at all.
    /// </summary>
    public bool Seek_KWEKEREAN(SeekString kwekerean, SeekString? kwekartnr = null)
    {
        ((DbTable)this).SetOrderFast("KWEKEREAN");

        return SeekIgnoreNullValues(new object[] { "kwekerean", kwekerean, "kwekartnr", kwekartnr });
    }

    public bool Seek_ARTNR(SeekString artnr)
    {
        ((DbTable)this).SetOrderFast("ARTNR");

        return SeekIgnoreNullValues(new object[] { "artnr", artnr });
    }

    /// <summary>
    /// BESTEXCOD and LEVEXCOD both end in excode, but they start with devisie and levcod
    /// respectively.
    /// </summary>
    public bool Seek_BESTEXCOD(SeekString devisie, SeekString? excode = null)
    {
        ((DbTable)this).SetOrderFast("BESTEXCOD");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "excode", excode });
    }

    public bool Seek_LEVEXCOD(SeekString levcod, SeekString? excode = null)
    {
        ((DbTable)this).SetOrderFast("LEVEXCOD");

        return SeekIgnoreNullValues(new object[] { "levcod", levcod, "excode", excode });
    }

    public bool Seek_BESTEXART(SeekString devisie, SeekString? exartnr = null)
    {
        ((DbTable)this).SetOrderFast("BESTEXART");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "exartnr", exartnr });
    }

    /// <summary>
    /// Three string keys: devisie, an optional excode and an optional code, so one call can fill
    /// any subset of the last two.
    /// </summary>
    public bool Seek_BEXCODCOD(SeekString devisie, SeekString? excode = null, SeekString? code = null)
    {
        ((DbTable)this).SetOrderFast("BEXCODCOD");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "excode", excode, "code", code });
    }

    public bool Seek_FROMPARTNR(SeekString devisie, long? frompartnr = null)
    {
        ((DbTable)this).SetOrderFast("FROMPARTNR");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "frompartnr", frompartnr });
    }

    public bool Seek_FDAYGUID(SeekString devisie, SeekString? fdayguid = null)
    {
        ((DbTable)this).SetOrderFast("FDAYGUID");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "fdayguid", fdayguid });
    }

    public bool Seek_STARS(int stars)
    {
        ((DbTable)this).SetOrderFast("STARS");

        return SeekIgnoreNullValues(new object[] { "stars", stars });
    }

    public bool Seek_SUPGUID(SeekString devisie, SeekString? supguid = null)
    {
        ((DbTable)this).SetOrderFast("SUPGUID");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "supguid", supguid });
    }

    /// <summary>
    /// The index name differs from its second key; floridayactiveren corresponds to the
    /// FLORIDAYACTIVEREN property and is passed as bool?.
    /// </summary>
    public bool Seek_BESTCODFDAYACTIEF(SeekString devisie, bool? floridayactiveren = null)
    {
        ((DbTable)this).SetOrderFast("BESTCODFDAYACTIEF");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "floridayactiveren", floridayactiveren });
    }

    public bool Seek_CARTNR(SeekString cartnr)
    {
        ((DbTable)this).SetOrderFast("CARTNR");

        return SeekIgnoreNullValues(new object[] { "cartnr", cartnr });
    }

    /// <summary>
    /// Keyed on devisie and an optional cartnr, while Seek_CARTNR above uses cartnr alone.
    /// </summary>
    public bool Seek_DEVCARTNR(SeekString devisie, SeekString? cartnr = null)
    {
        ((DbTable)this).SetOrderFast("DEVCARTNR");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "cartnr", cartnr });
    }

    public bool Seek_EXCODE(SeekString excode)
    {
        ((DbTable)this).SetOrderFast("EXCODE");

        return SeekIgnoreNullValues(new object[] { "excode", excode });
    }

    /// <summary>
    /// Three keys, of which the last two are both long?. Either of them may be null in the array
    /// independently of the other.
    /// </summary>
    public bool Seek_FDAYSOURCE(SeekString devisie, long? floridayassortmentsourceorderparcelid = null, long? partijnr = null)
    {
        ((DbTable)this).SetOrderFast("FDAYSOURCE");

        return SeekIgnoreNullValues(new object[] { "devisie", devisie, "floridayassortmentsourceorderparcelid", floridayassortmentsourceorderparcelid, "partijnr", partijnr });
    }
    #endregion
}
