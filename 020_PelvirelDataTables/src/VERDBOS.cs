/*
 * Exposes one table as typed properties and index helpers by decorating a DbTable. Each property
 * reads its named field through a type-specific FieldGet call on the base class and writes through
 * a FieldPut overload, and the class keeps no state of its own. Each Seek method first switches
 * the active order with SetOrderFast. It then calls SeekIgnoreNullValues with alternating key
 * names and values, so the seek runs against the order just chosen.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class VERDBOS : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Passes null to the base as the decorated table, and SetDecorated below hands a table to
    /// base.Set afterwards, so an instance can be created first and bound later.
    /// </summary>
    public VERDBOS() : base(null) { }
    public VERDBOS(DbTable decorated) : base(decorated) { }
    /// <summary>
    /// Binds a table after construction by forwarding it to base.Set, for use with the
    /// parameterless constructor, which starts from null.
    /// </summary>
    public void SetDecorated(DbTable decorated) { base.Set(decorated); }
    /// <summary>
    /// Long fields are read with FieldGetLI but written as double. The cast is exact for magnitudes
    /// up to 2^53, so 123456 becomes 123456.0, while larger values round to the nearest double, so
    /// 9007199254740993 is written as 9007199254740992.
    /// </summary>
    public long Id
    {
        get { return base.FieldGetLI("Id"); }
        set { base.FieldPut("Id", (double)value); }
    }
    public long PARTIJNR
    {
        get { return base.FieldGetLI("PARTIJNR"); }
        set { base.FieldPut("PARTIJNR", (double)value); }
    }
    public long RPARTIJNR
    {
        get { return base.FieldGetLI("RPARTIJNR"); }
        set { base.FieldPut("RPARTIJNR", (double)value); }
    }
    public string ARTNR
    {
        get { return base.FieldGetC("ARTNR"); }
        set { base.FieldPut("ARTNR", value); }
    }
    public string ARTTXT
    {
        get { return base.FieldGetC("ARTTXT"); }
        set { base.FieldPut("ARTTXT", value); }
    }
    /// <summary>
    /// Short fields are read with FieldGetSI and written through the int overload of FieldPut.
    /// Widening short to int is exact for every short value, so -5 is stored as -5 and 32767 as
    /// 32767.
    /// </summary>
    public short ARTLEN
    {
        get { return base.FieldGetSI("ARTLEN"); }
        set { base.FieldPut("ARTLEN", (int)value); }
    }
    public string KLEURCOD
    {
        get { return base.FieldGetC("KLEURCOD"); }
        set { base.FieldPut("KLEURCOD", value); }
    }
    /// <summary>
    /// Float fields pass the double straight to FieldPut and read it back through FieldGetF, with
    /// no conversion in this class.
    /// </summary>
    public double PART1PRIJS
    {
        get { return base.FieldGetF("PART1PRIJS"); }
        set { base.FieldPut("PART1PRIJS", value); }
    }
    public double PART2PRIJS
    {
        get { return base.FieldGetF("PART2PRIJS"); }
        set { base.FieldPut("PART2PRIJS", value); }
    }
    public double AANTAL
    {
        get { return base.FieldGetF("AANTAL"); }
        set { base.FieldPut("AANTAL", value); }
    }
    public long VPARTIJNR
    {
        get { return base.FieldGetLI("VPARTIJNR"); }
        set { base.FieldPut("VPARTIJNR", (double)value); }
    }
    /// <summary>
    /// Logical fields read through FieldGetL and write the bool unchanged.
    /// </summary>
    public bool BOEKET
    {
        get { return base.FieldGetL("BOEKET"); }
        set { base.FieldPut("BOEKET", value); }
    }
    /// <summary>
    /// Reads with FieldGetD, while BINNENTIJD, STICKERTYD and VERDORDDAT below read with
    /// FieldGetTS. All four write through the same DateTime FieldPut, so the two kinds differ only
    /// in their getter here.
    /// </summary>
    public DateTime PARTIJDAT
    {
        get { return base.FieldGetD("PARTIJDAT"); }
        set { base.FieldPut("PARTIJDAT", value); }
    }
    public bool BOXMARKER
    {
        get { return base.FieldGetL("BOXMARKER"); }
        set { base.FieldPut("BOXMARKER", value); }
    }
    /// <summary>
    /// Integer fields use FieldGetI and the int FieldPut overload directly, unlike the long fields,
    /// which go through double.
    /// </summary>
    public int AANTALMAGAZIJN
    {
        get { return base.FieldGetI("AANTALMAGAZIJN"); }
        set { base.FieldPut("AANTALMAGAZIJN", value); }
    }
    public int AANTALBINNEN
    {
        get { return base.FieldGetI("AANTALBINNEN"); }
        set { base.FieldPut("AANTALBINNEN", value); }
    }
    public int AANTALMAGAZIJNBLOK
    {
        get { return base.FieldGetI("AANTALMAGAZIJNBLOK"); }
        set { base.FieldPut("AANTALMAGAZIJNBLOK", value); }
    }
    public string SCANCODE
    {
        get { return base.FieldGetC("SCANCODE"); }
        set { base.FieldPut("SCANCODE", value); }
    }
    /// <summary>
    /// The PRIJSGRP column names carry an underscore before the digit from 1 to 9 and none from 10
    /// to 20. Each property passes its own exact string, for example PRIJSGRP_9 followed by
    /// PRIJSGRP10, so the spelling changes between the two ranges.
    /// </summary>
    public double PRIJSGRP_1
    {
        get { return base.FieldGetF("PRIJSGRP_1"); }
        set { base.FieldPut("PRIJSGRP_1", value); }
    }
    public double PRIJSGRP_2
    {
        get { return base.FieldGetF("PRIJSGRP_2"); }
        set { base.FieldPut("PRIJSGRP_2", value); }
    }
    public double PRIJSGRP_3
    {
        get { return base.FieldGetF("PRIJSGRP_3"); }
        set { base.FieldPut("PRIJSGRP_3", value); }
    }
    public double PRIJSGRP_4
    {
        get { return base.FieldGetF("PRIJSGRP_4"); }
        set { base.FieldPut("PRIJSGRP_4", value); }
    }
    public double PRIJSGRP_5
    {
        get { return base.FieldGetF("PRIJSGRP_5"); }
        set { base.FieldPut("PRIJSGRP_5", value); }
    }
    public double PRIJSGRP_6
    {
        get { return base.FieldGetF("PRIJSGRP_6"); }
        set { base.FieldPut("PRIJSGRP_6", value); }
    }
    public double PRIJSGRP_7
    {
        get { return base.FieldGetF("PRIJSGRP_7"); }
        set { base.FieldPut("PRIJSGRP_7", value); }
    }
    public double PRIJSGRP_8
    {
        get { return base.FieldGetF("PRIJSGRP_8"); }
        set { base.FieldPut("PRIJSGRP_8", value); }
    }
    public double PRIJSGRP_9
    {
        get { return base.FieldGetF("PRIJSGRP_9"); }
        set { base.FieldPut("PRIJSGRP_9", value); }
    }
    public double PRIJSGRP10
    {
        get { return base.FieldGetF("PRIJSGRP10"); }
        set { base.FieldPut("PRIJSGRP10", value); }
    }
    public double PRIJSGRP11
    {
        get { return base.FieldGetF("PRIJSGRP11"); }
        set { base.FieldPut("PRIJSGRP11", value); }
    }
    public double PRIJSGRP12
    {
        get { return base.FieldGetF("PRIJSGRP12"); }
        set { base.FieldPut("PRIJSGRP12", value); }
    }
    public double PRIJSGRP13
    {
        get { return base.FieldGetF("PRIJSGRP13"); }
        set { base.FieldPut("PRIJSGRP13", value); }
    }
    public double PRIJSGRP14
    {
        get { return base.FieldGetF("PRIJSGRP14"); }
        set { base.FieldPut("PRIJSGRP14", value); }
    }
    public double PRIJSGRP15
    {
        get { return base.FieldGetF("PRIJSGRP15"); }
        set { base.FieldPut("PRIJSGRP15", value); }
    }
    public double PRIJSGRP16
    {
        get { return base.FieldGetF("PRIJSGRP16"); }
        set { base.FieldPut("PRIJSGRP16", value); }
    }
    public double PRIJSGRP17
    {
        get { return base.FieldGetF("PRIJSGRP17"); }
        set { base.FieldPut("PRIJSGRP17", value); }
    }
    public double PRIJSGRP18
    {
        get { return base.FieldGetF("PRIJSGRP18"); }
        set { base.FieldPut("PRIJSGRP18", value); }
    }
    public double PRIJSGRP19
    {
        get { return base.FieldGetF("PRIJSGRP19"); }
        set { base.FieldPut("PRIJSGRP19", value); }
    }
    public double PRIJSGRP20
    {
        get { return base.FieldGetF("PRIJSGRP20"); }
        set { base.FieldPut("PRIJSGRP20", value); }
    }
    public int ORIGAANT
    {
        get { return base.FieldGetI("ORIGAANT"); }
        set { base.FieldPut("ORIGAANT", value); }
    }
    public DateTime BINNENTIJD
    {
        get { return base.FieldGetTS("BINNENTIJD"); }
        set { base.FieldPut("BINNENTIJD", value); }
    }
    public bool INCOMPLETE
    {
        get { return base.FieldGetL("INCOMPLETE"); }
        set { base.FieldPut("INCOMPLETE", value); }
    }
    public DateTime STICKERTYD
    {
        get { return base.FieldGetTS("STICKERTYD"); }
        set { base.FieldPut("STICKERTYD", value); }
    }
    public string LEVCOD
    {
        get { return base.FieldGetC("LEVCOD"); }
        set { base.FieldPut("LEVCOD", value); }
    }
    public string IMPORTNR
    {
        get { return base.FieldGetC("IMPORTNR"); }
        set { base.FieldPut("IMPORTNR", value); }
    }
    public int INHKOLLI
    {
        get { return base.FieldGetI("INHKOLLI"); }
        set { base.FieldPut("INHKOLLI", value); }
    }
    public int INHBOS
    {
        get { return base.FieldGetI("INHBOS"); }
        set { base.FieldPut("INHBOS", value); }
    }
    public int AANTALPER
    {
        get { return base.FieldGetI("AANTALPER"); }
        set { base.FieldPut("AANTALPER", value); }
    }
    public string LOCATIE
    {
        get { return base.FieldGetC("LOCATIE"); }
        set { base.FieldPut("LOCATIE", value); }
    }
    public DateTime VERDORDDAT
    {
        get { return base.FieldGetTS("VERDORDDAT"); }
        set { base.FieldPut("VERDORDDAT", value); }
    }
    public int SGARTINDEX
    {
        get { return base.FieldGetI("SGARTINDEX"); }
        set { base.FieldPut("SGARTINDEX", value); }
    }
    public string ASSORTINR
    {
        get { return base.FieldGetC("ASSORTINR"); }
        set { base.FieldPut("ASSORTINR", value); }
    }
    public long VERDEELID
    {
        get { return base.FieldGetLI("VERDEELID"); }
        set { base.FieldPut("VERDEELID", (double)value); }
    }
    public double UITVAL
    {
        get { return base.FieldGetF("UITVAL"); }
        set { base.FieldPut("UITVAL", value); }
    }
    public string SHIPMENTNO
    {
        get { return base.FieldGetC("SHIPMENTNO"); }
        set { base.FieldPut("SHIPMENTNO", value); }
    }
    public long BESTPARTNR
    {
        get { return base.FieldGetLI("BESTPARTNR"); }
        set { base.FieldPut("BESTPARTNR", (double)value); }
    }
    /// <summary>
    /// Read through FieldGetMemo rather than FieldGetC, yet written through the same string
    /// FieldPut as the other text fields.
    /// </summary>
    public string OPMERKING
    {
        get { return base.FieldGetMemo("OPMERKING"); }
        set { base.FieldPut("OPMERKING", value); }
    }
    public double ComponentGewicht
    {
        get { return base.FieldGetF("ComponentGewicht"); }
        set { base.FieldPut("ComponentGewicht", value); }
    }
    public short Volgorde
    {
        get { return base.FieldGetSI("Volgorde"); }
        set { base.FieldPut("Volgorde", (int)value); }
    }
    public string ScanCode2
    {
        get { return base.FieldGetC("ScanCode2"); }
        set { base.FieldPut("ScanCode2", value); }
    }
    public long BestBosId
    {
        get { return base.FieldGetLI("BestBosId"); }
        set { base.FieldPut("BestBosId", (double)value); }
    }
    public string Scancode3
    {
        get { return base.FieldGetC("Scancode3"); }
        set { base.FieldPut("Scancode3", value); }
    }

    public long TradeItemSamenstellingId
    {
        get { return base.FieldGetLI("TradeItemSamenstellingId"); }
        set { base.FieldPut("TradeItemSamenstellingId", (double)value); }
    }

    /// <summary>
    /// Each SetOrderFast_ helper selects an order by tag name and returns the base result. Several
    /// tags, such as primarykey, DATUM and PARTIJIND, match no property of this class.
    /// </summary>
    public bool SetOrderFast_primarykey() { return this.SetOrderFast("primarykey"); }
    public bool SetOrderFast_DATUM() { return this.SetOrderFast("DATUM"); }
    public bool SetOrderFast_RPARTIJNR() { return this.SetOrderFast("RPARTIJNR"); }
    public bool SetOrderFast_SCANCODE() { return this.SetOrderFast("SCANCODE"); }
    public bool SetOrderFast_PARTIJIND() { return this.SetOrderFast("PARTIJIND"); }
    public bool SetOrderFast_PARTIJNR() { return this.SetOrderFast("PARTIJNR"); }
    public bool SetOrderFast_VPARTIJNR() { return this.SetOrderFast("VPARTIJNR"); }
    public bool SetOrderFast_SCANCODE2() { return this.SetOrderFast("SCANCODE2"); }
    /// <summary>
    /// Every Seek_ method sets the order with its matching tag and discards the bool that call
    /// returns. It returns only the result of SeekIgnoreNullValues, which receives lowercase key
    /// names paired with their values. Seek_primarykey takes its key as object rather than long.
    /// </summary>
    public bool Seek_primarykey(object id) { ((DbTable)this).SetOrderFast("primarykey"); return this.SeekIgnoreNullValues("id", id); }
    /// <summary>
    /// Keys on partijnr and then partijdat under the DATUM tag. When partijdat is omitted, the call
    /// passes null as the second key value.
    /// </summary>
    public bool Seek_DATUM(long partijnr, DateTime? partijdat = null) { ((DbTable)this).SetOrderFast("DATUM"); return this.SeekIgnoreNullValues("partijnr", partijnr, "partijdat", partijdat); }
    public bool Seek_RPARTIJNR(long rpartijnr) { ((DbTable)this).SetOrderFast("RPARTIJNR"); return this.SeekIgnoreNullValues("rpartijnr", rpartijnr); }
    public bool Seek_SCANCODE(SeekString scancode) { ((DbTable)this).SetOrderFast("SCANCODE"); return this.SeekIgnoreNullValues("scancode", scancode); }
    /// <summary>
    /// The optional sgartindex defaults to null and is passed as the second key value. For example,
    /// Seek_PARTIJIND(42) sends partijnr 42 and sgartindex null.
    /// </summary>
    public bool Seek_PARTIJIND(long partijnr, int? sgartindex = null) { ((DbTable)this).SetOrderFast("PARTIJIND"); return this.SeekIgnoreNullValues("partijnr", partijnr, "sgartindex", sgartindex); }
    /// <summary>
    /// Same pattern under the PARTIJNR tag, with rpartijnr as the optional second key.
    /// </summary>
    public bool Seek_PARTIJNR(long partijnr, long? rpartijnr = null) { ((DbTable)this).SetOrderFast("PARTIJNR"); return this.SeekIgnoreNullValues("partijnr", partijnr, "rpartijnr", rpartijnr); }
    public bool Seek_VPARTIJNR(long vpartijnr) { ((DbTable)this).SetOrderFast("VPARTIJNR"); return this.SeekIgnoreNullValues("vpartijnr", vpartijnr); }
    public bool Seek_SCANCODE2(SeekString scancode2) { ((DbTable)this).SetOrderFast("SCANCODE2"); return this.SeekIgnoreNullValues("scancode2", scancode2); }
}
