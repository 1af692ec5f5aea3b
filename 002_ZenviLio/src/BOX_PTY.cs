/*
 * Describes the BOX_PTY table, whose rows are keyed by the pair BOXCOD and PARTIJNR, so one box
 * code can appear with many PARTIJNR values. The constructor sets only the table name. InitFields
 * creates every field object, and GetPrimaryKey and InitRelations read those objects, so
 * InitFields has to run before either of them or they see null fields. InitRelations then links
 * each row to PARTIJ, LEVER, ARTIKEL, VOORRAAD and BOX through code fields declared here.
 */
using System;
using System.Linq.Expressions;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public partial class BOX_PTY : Table<BOX_PTY>
{
    /// <summary>
    /// These five Relation fields stay null until InitRelations assigns them.
    /// </summary>
    public Relation Partij;
    public Relation Leverancier;
    public Relation Artikel;
    public Relation Voorraad;
    public Relation Box;
    public FieldLong EXPARTIJNR;
    public FieldLong BESTELPARTIJNR;
    public FieldLong PARTIJNR;
    public FieldString BOXCOD;
    public FieldString VOORCOD;
    public FieldString ARTNR;
    public FieldString KWEKCOD;
    public FieldString LEVCOD;
    public FieldInteger KOLLI;
    public FieldInteger INHOUD;
    public FieldInteger AANTAL;
    public FieldInteger VERDEELD;
    public FieldString ARTTXT;
    public FieldString INKOPERNR;
    public FieldString VEILCOD;
    public FieldString KWALCOD;
    public FieldDouble PRIJS;
    public FieldShort ARTLEN;
    public FieldShort GEWICHT;
    public FieldShort POTMAAT;
    public FieldString FUSTCOD;
    public FieldLong VPARTIJNR;
    public FieldBoolean HERVERD;
    public FieldString RESTVRRD;
    public FieldDateTime ETDELDAT;
    public FieldString LOCATIE;
    public FieldInteger INHPLAAT;
    public FieldInteger INHKAR;
    public FieldInteger INHBOS;
    public FieldInteger VE;
    public FieldMemo OPMERKING;
    public FieldString PAKLIJSTNR;
    /// <summary>
    /// Price group names carry an underscore for groups 1 to 9 and none from 10 up, for example
    /// PRIJSGRP_9 followed by PRIJSGRP10, so every name is ten characters long. Code that builds
    /// these names from a group number has to produce both forms. Groups 1 to 5 are declared here
    /// and groups 6 to 20 follow after KLEUR.
    /// </summary>
    public FieldDouble PRIJSGRP_1;
    public FieldDouble PRIJSGRP_2;
    public FieldDouble PRIJSGRP_3;
    public FieldDouble PRIJSGRP_4;
    public FieldDouble PRIJSGRP_5;
    public FieldDouble INKPRIJS1;
    /// <summary>
    /// S1 to S7 and SCODE1 to SCODE7 are two runs of seven numbered short fields, declared and
    /// created in the same order.
    /// </summary>
    public FieldShort S1;
    public FieldShort S2;
    public FieldShort S3;
    public FieldShort S4;
    public FieldShort S5;
    public FieldShort S6;
    public FieldShort S7;
    public FieldShort SCODE1;
    public FieldShort SCODE2;
    public FieldShort SCODE3;
    public FieldShort SCODE4;
    public FieldShort SCODE5;
    public FieldShort SCODE6;
    public FieldShort SCODE7;
    public FieldInteger KLEUR;
    public FieldDouble PRIJSGRP_6;
    public FieldDouble PRIJSGRP_7;
    public FieldDouble PRIJSGRP_8;
    public FieldDouble PRIJSGRP_9;
    public FieldDouble PRIJSGRP10;
    public FieldDouble PRIJSGRP11;
    public FieldDouble PRIJSGRP12;
    public FieldDouble PRIJSGRP13;
    public FieldDouble PRIJSGRP14;
    public FieldDouble PRIJSGRP15;
    public FieldDouble PRIJSGRP16;
    public FieldDouble PRIJSGRP17;
    public FieldDouble PRIJSGRP18;
    public FieldDouble PRIJSGRP19;
    public FieldDouble PRIJSGRP20;
    public FieldString ZETELNR;
    public FieldDateTime PARTIJDAT;
    public FieldString EXPARTYNR2;
    public FieldDateTime CREATED;
    public FieldDateTime MODIFIED;
    public FieldString CREATEDBY;
    public FieldString MODIFIEDBY;
    public FieldString CELCOD;
    public FieldInteger CREATAANT;
    public FieldMemo EXFOTOURL;
    public FieldString FOTOID;
    public FieldString FOTONAAM;
    public FieldInteger LASTPRINT;
    public FieldShort MUTATIE;
    public FieldDateTime EERSTEPRNT;
    public FieldString SHIPMNTNO;
    public FieldString SCANCODE;
    public FieldDateTime DEADLINE;
    public FieldInteger BPRIO;
    public FieldLong BOEKETOPDR;
    public FieldString BOEKETDEBNR;
    public FieldBoolean GESPLITST;
    public FieldString EXPICKTIJD;
    public FieldLong VERSCHEPID;
    public FieldInteger CONTRPOG;
    public FieldLong VSINKORDID;
    public FieldString BVFOTONAAM;
    public FieldString KWEKARTNR;
    public FieldString KWEKBARC;
    public FieldBoolean BOXCELVOOR;
    public FieldDateTime BINNENMDT;
    public FieldBoolean INKOPERKLR;
    public FieldBoolean PRINTEDTMR;
    public FieldInteger HERVERDEELTYPE;
    public FieldShort Printer;
    public FieldString KwekerEan;
    public FieldLong WMSPartijNummer;
    public FieldLong ReservationTextId;
    public FieldDate LosDatum;
    public FieldShort FeatureCod;
    public FieldMemo Opmerking2;
    public FieldString POCode;
    public FieldInteger InhDoos;
    public FieldShort PrintStatus;
    public FieldInteger ApartGezetAantal;
    public IndexBTree _ALPARTIJ;
    public IndexBTree _MONITOR2;
    public IndexBTree _ARTTXT;
    public IndexBTree _MONLEV;
    public IndexBTree _MONKWEK;
    public IndexBTree _MONVEIL;
    public IndexBTree _PAKLIJSTNR;
    public IndexBTree _MONITOR1;
    public IndexBTree _VOORCOD;
    public IndexBTree _PARTIJNR;
    public IndexBTree _VPARTIJNR;
    public IndexBTree _SCANCODE;
    public IndexBTree _ARTNRORD;
    public IndexBTree _ARTTXTZonderVerdeeld;
    public IndexBTree _MONLEVZonderVerdeeld;
    public IndexBTree _MONKWEKZonderVerdeeld;
    public IndexBTree _MONVEILZonderVerdeeld;
    public IndexBTree _PAKLIJSTNRZonderVerdeeld;
    public IndexBTree _ALVPARTIJ;

    public BOX_PTY()
    {
        Name = "BOX_PTY";
    }

    /// <summary>
    /// The key order is BOXCOD, then PARTIJNR. For example, box code A with PARTIJNR 5 and box code
    /// A with PARTIJNR 6 are two distinct rows.
    /// </summary>
    public override Field[] GetPrimaryKey() => new Field[] { BOXCOD, PARTIJNR };

    /// <summary>
    /// Each name string passed here equals the C# field it is assigned to, and renaming one without
    /// the other breaks that match.
    /// </summary>
    public override void InitFields()
    {
        // All nine long fields in this table pass the same arguments: null three times, then
        // false.
        EXPARTIJNR = Long("EXPARTIJNR", null, null, null, false);
        BESTELPARTIJNR = Long("BESTELPARTIJNR", null, null, null, false);
        PARTIJNR = Long("PARTIJNR", null, null, null, false);
        // BOXCOD passes the size argument 6, the same as BOX.BOXCOD, which the Box relation joins
        // against. VOORCOD, LEVCOD, INKOPERNR, VEILCOD, KWALCOD, FUSTCOD, RESTVRRD, CELCOD,
        // BOEKETDEBNR and POCode also pass 6, while ARTNR passes 10 and KWEKCOD passes 12.
        BOXCOD = String("BOXCOD", 6, null, null);
        VOORCOD = String("VOORCOD", 6, null, null);
        ARTNR = String("ARTNR", 10, null, null);
        KWEKCOD = String("KWEKCOD", 12, null, null);
        LEVCOD = String("LEVCOD", 6, null, null);
        KOLLI = Integer("KOLLI", null, null, null);
        INHOUD = Integer("INHOUD", null, null, null);
        // AANTAL and VERDEELD are the only integer fields in this table that pass 0 rather than
        // null as their second argument.
        AANTAL = Integer("AANTAL", 0, null, null);
        VERDEELD = Integer("VERDEELD", 0, null, null);
        ARTTXT = String("ARTTXT", 50, null, null);
        INKOPERNR = String("INKOPERNR", 6, null, null);
        VEILCOD = String("VEILCOD", 6, null, null);
        KWALCOD = String("KWALCOD", 6, null, null);
        // Every Double field in this table passes 2 as its second argument, including PRIJS,
        // INKPRIJS1 and all twenty price groups.
        PRIJS = Double("PRIJS", 2, null, null);
        ARTLEN = Short("ARTLEN", null, null);
        GEWICHT = Short("GEWICHT", null, null);
        POTMAAT = Short("POTMAAT", null, null);
        FUSTCOD = String("FUSTCOD", 6, null, null);
        VPARTIJNR = Long("VPARTIJNR", null, null, null, false);
        HERVERD = Boolean("HERVERD", null, null);
        RESTVRRD = String("RESTVRRD", 6, null, null);
        ETDELDAT = DateTime("ETDELDAT", null, null);
        // LOCATIE takes its size from GlobalSettings.LocatieLengte, as
        // BOX.DefaultUniqueCarrierLocation does, so changing that setting resizes both fields
        // together.
        LOCATIE = String("LOCATIE", GlobalSettings.LocatieLengte, null, null);
        INHPLAAT = Integer("INHPLAAT", null, null, null);
        INHKAR = Integer("INHKAR", null, null, null);
        INHBOS = Integer("INHBOS", null, null, null);
        VE = Integer("VE", null, null, null);
        OPMERKING = Memo("OPMERKING", null, null);
        PAKLIJSTNR = String("PAKLIJSTNR", 20, null, null);
        PRIJSGRP_1 = Double("PRIJSGRP_1", 2, null, null);
        PRIJSGRP_2 = Double("PRIJSGRP_2", 2, null, null);
        PRIJSGRP_3 = Double("PRIJSGRP_3", 2, null, null);
        PRIJSGRP_4 = Double("PRIJSGRP_4", 2, null, null);
        PRIJSGRP_5 = Double("PRIJSGRP_5", 2, null, null);
        INKPRIJS1 = Double("INKPRIJS1", 2, null, null);
        S1 = Short("S1", null, null);
        S2 = Short("S2", null, null);
        S3 = Short("S3", null, null);
        S4 = Short("S4", null, null);
        S5 = Short("S5", null, null);
        S6 = Short("S6", null, null);
        S7 = Short("S7", null, null);
        SCODE1 = Short("SCODE1", null, null);
        SCODE2 = Short("SCODE2", null, null);
        SCODE3 = Short("SCODE3", null, null);
        SCODE4 = Short("SCODE4", null, null);
        SCODE5 = Short("SCODE5", null, null);
        SCODE6 = Short("SCODE6", null, null);
        SCODE7 = Short("SCODE7", null, null);
        KLEUR = Integer("KLEUR", null, null, null);
        PRIJSGRP_6 = Double("PRIJSGRP_6", 2, null, null);
        PRIJSGRP_7 = Double("PRIJSGRP_7", 2, null, null);
        PRIJSGRP_8 = Double("PRIJSGRP_8", 2, null, null);
        PRIJSGRP_9 = Double("PRIJSGRP_9", 2, null, null);
        PRIJSGRP10 = Double("PRIJSGRP10", 2, null, null);
        PRIJSGRP11 = Double("PRIJSGRP11", 2, null, null);
        PRIJSGRP12 = Double("PRIJSGRP12", 2, null, null);
        PRIJSGRP13 = Double("PRIJSGRP13", 2, null, null);
        PRIJSGRP14 = Double("PRIJSGRP14", 2, null, null);
        PRIJSGRP15 = Double("PRIJSGRP15", 2, null, null);
        PRIJSGRP16 = Double("PRIJSGRP16", 2, null, null);
        PRIJSGRP17 = Double("PRIJSGRP17", 2, null, null);
        PRIJSGRP18 = Double("PRIJSGRP18", 2, null, null);
        PRIJSGRP19 = Double("PRIJSGRP19", 2, null, null);
        PRIJSGRP20 = Double("PRIJSGRP20", 2, null, null);
        ZETELNR = String("ZETELNR", 4, null, null);
        PARTIJDAT = DateTime("PARTIJDAT", null, null);
        EXPARTYNR2 = String("EXPARTYNR2", 50, null, null);
        CREATED = DateTime("CREATED", null, null);
        MODIFIED = DateTime("MODIFIED", null, null);
        CREATEDBY = String("CREATEDBY", 8, null, null);
        MODIFIEDBY = String("MODIFIEDBY", 8, null, null);
        CELCOD = String("CELCOD", 6, null, null);
        CREATAANT = Integer("CREATAANT", null, null, null);
        EXFOTOURL = Memo("EXFOTOURL", null, null);
        FOTOID = String("FOTOID", 30, null, null);
        FOTONAAM = String("FOTONAAM", 50, null, null);
        LASTPRINT = Integer("LASTPRINT", null, null, null);
        MUTATIE = Short("MUTATIE", null, null);
        EERSTEPRNT = DateTime("EERSTEPRNT", null, null);
        SHIPMNTNO = String("SHIPMNTNO", 20, null, null);
        SCANCODE = String("SCANCODE", 25, null, null);
        DEADLINE = DateTime("DEADLINE", null, null);
        BPRIO = Integer("BPRIO", null, null, null);
        BOEKETOPDR = Long("BOEKETOPDR", null, null, null, false);
        BOEKETDEBNR = String("BOEKETDEBNR", 6, null, null);
        GESPLITST = Boolean("GESPLITST", null, null);
        EXPICKTIJD = String("EXPICKTIJD", 8, null, null);
        VERSCHEPID = Long("VERSCHEPID", null, null, null, false);
        CONTRPOG = Integer("CONTRPOG", null, null, null);
        VSINKORDID = Long("VSINKORDID", null, null, null, false);
        BVFOTONAAM = String("BVFOTONAAM", 50, null, null);
        KWEKARTNR = String("KWEKARTNR", 20, null, null);
        KWEKBARC = String("KWEKBARC", 40, null, null);
        BOXCELVOOR = Boolean("BOXCELVOOR", null, null);
        BINNENMDT = DateTime("BINNENMDT", null, null);
        INKOPERKLR = Boolean("INKOPERKLR", null, null);
        PRINTEDTMR = Boolean("PRINTEDTMR", null, null);
        HERVERDEELTYPE = Integer("HERVERDEELTYPE", null, null, null);
        Printer = Short("Printer", null, null);
        KwekerEan = String("KwekerEan", 13, null, null);
        WMSPartijNummer = Long("WMSPartijNummer", null, null, null, false);
        ReservationTextId = Long("ReservationTextId", null, null, null, false);
        // LosDatum is the only FieldDate in this table, and Date is called with one argument fewer
        // than DateTime. Every other date or time field here is a FieldDateTime.
        LosDatum = Date("LosDatum", null);
        FeatureCod = Short("FeatureCod", null, null);
        Opmerking2 = Memo("Opmerking2", null, null);
        POCode = String("POCode", 6, null, null);
        InhDoos = Integer("InhDoos", null, null, null);
        PrintStatus = Short("PrintStatus", null, null);
        ApartGezetAantal = Integer("ApartGezetAantal", null, null, null);
    }

    /// <summary>
    /// Each relation here is to-one and uses a single field of this table as its source key.
    /// </summary>
    public override void InitRelations()
    {
        // Partij and Leverancier name their target field explicitly. They do this with an
        // expression-tree lambda, so the selected member of PARTIJ or LEVER is passed as data
        // rather than as a field object.
        Partij = RelationToOne<PARTIJ>("Partij", null)
            .WithSourceKeys(new Field[] { PARTIJNR })
            .WithTargetKeys(new Expression<Func<PARTIJ, Field>>[] { i => i.PARTIJNR });
        Leverancier = RelationToOne<LEVER>("Leverancier", null)
            .WithSourceKeys(new Field[] { LEVCOD })
            .WithTargetKeys(new Expression<Func<LEVER, Field>>[] { i => i.LEVCOD });
        // Artikel, Voorraad and Box pass only source keys and make no WithTargetKeys call.
        Artikel = RelationToOne<ARTIKEL>("Artikel", null).WithSourceKeys(new Field[] { ARTNR });
        Voorraad = RelationToOne<VOORRAAD>("Voorraad", null).WithSourceKeys(new Field[] { VOORCOD });
        // The primary key of BOX is BOXCOD alone, so this single-field source key has exactly one
        // column to line up with. Each BOX_PTY row points at one box, while one box can have many
        // BOX_PTY rows that differ in PARTIJNR.
        Box = RelationToOne<BOX>("Box", null).WithSourceKeys(new Field[] { BOXCOD });
    }
}
