/*
 * Gives typed read and write access to the columns of a VERDEEL record by routing every property
 * through name-keyed field helpers inherited from DecoratedDbTable. Each getter passes the
 * column's name as a string literal to a type-specific reader: FieldGetC, FieldGetMemo, FieldGetI,
 * FieldGetSI, FieldGetLI, FieldGetF, FieldGetD, FieldGetTS, FieldGetL or FieldGetG. Each setter
 * passes the same literal and the value to an overload of FieldPut. The class declares no fields,
 * so whatever the properties read or write goes through the inherited machinery. That machinery is
 * handed its DbTable either by a constructor or later through SetDecorated. Because the class is
 * abstract, callers work with a derived type, and these properties only translate between .NET
 * types and the inherited field calls.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    /// <summary>
    /// Table declaration code, automatically generated.
    /// </summary>
    /// <remarks>
    /// This generated code contains properties and structures for table VERDEEL.
    /// </remarks>
    public abstract class VERDEEL_BASE : DecoratedDbTable, IStronglyTypedDbTable
    {
        /// <summary>
        /// The default constructor for an object of type VERDEEL_BASE.
        /// </summary>
        public VERDEEL_BASE() : base(null)
        {
        }
        /// <summary>
        /// The constructor for an object of type VERDEEL_BASE that allows you to insert a DbTable to decorate.
        /// </summary>
        public VERDEEL_BASE(DbTable decorated) : base(decorated)
        {
        }

        /// <summary>
        /// Sets the decorated DbTable.
        /// </summary>
        public void SetDecorated(DbTable decorated)
        {
            // Passes the table to the inherited Set, which fills the same place that the
            // constructors fill through base(...). An instance made with the parameterless
            // constructor hands base null, and this call is how such an instance can be given a
            // table afterwards.
            this.Set(decorated);
        }

        // TABLE DEFINTIONS

        #region Field Properties
        #region DEFINTIONS
        #region DEVISIE
        public string DEVISIE
        {
            // The column is found by the literal "DEVISIE" at run time, not by the property name.
            // Renaming the property leaves the literal, and so the column it reaches, unchanged.
            get => FieldGetC("DEVISIE");
            // Uses exactly the same literal as the getter. If the two strings ever differed, a
            // value set here would go to one column and the getter would read another.
            set => FieldPut("DEVISIE", value);
        }
        #endregion
        #region BOEKETDEBNR
        public string BOEKETDEBNR
        {
            // FieldGetC hands back a .NET string. Nothing in this class trims, pads or checks its
            // length, so any such handling lies in the inherited reader or in the caller.
            get => FieldGetC("BOEKETDEBNR");
            // A string, null included, goes to FieldPut without any check here. What a null
            // becomes is settled by the inherited FieldPut, not by this property.
            set => FieldPut("BOEKETDEBNR", value);
        }
        #endregion
        #region DEBNR
        public string DEBNR
        {
            get => FieldGetC("DEBNR");
            set => FieldPut("DEBNR", value);
        }
        #endregion
        #region BESTORDNR
        public string BESTORDNR
        {
            get => FieldGetC("BESTORDNR");
            set => FieldPut("BESTORDNR", value);
        }
        #endregion
        #region REFORDNR
        public string REFORDNR
        {
            get => FieldGetC("REFORDNR");
            set => FieldPut("REFORDNR", value);
        }
        #endregion
        #region ORDNR
        public string ORDNR
        {
            // This getter passes only "ORDNR". It does nothing to REFORDNR or BESTORDNR above,
            // which are separate literals with their own properties.
            get => FieldGetC("ORDNR");
            set => FieldPut("ORDNR", value);
        }
        #endregion
        #region AFDELING
        public string AFDELING
        {
            get => FieldGetC("AFDELING");
            set => FieldPut("AFDELING", value);
        }
        #endregion
        #region BOEKPARTNR
        public long BOEKPARTNR
        {
            // Long columns are read with FieldGetLI, so the caller receives a whole number of type
            // long.
            get => FieldGetLI("BOEKPARTNR");
            // The long is converted to double so that FieldPut's double overload takes it. A
            // double holds every integer exactly up to 2^53 (9,007,199,254,740,992) in magnitude,
            // so values inside that range reach FieldPut unchanged. For example, 123,456,789,012
            // becomes 123456789012.0.
            set => FieldPut("BOEKPARTNR", (double)value);
        }
        #endregion
        #region EXBKPARTNR
        public long EXBKPARTNR
        {
            get => FieldGetLI("EXBKPARTNR");
            set => FieldPut("EXBKPARTNR", (double)value);
        }
        #endregion
        #region CTRLBPARTNR
        public double CTRLBPARTNR
        {
            // Unlike BOEKPARTNR and EXBKPARTNR above, this column is exposed as a double and read
            // with FieldGetF. A fractional value such as 12.5 therefore passes through in both
            // directions without rounding to a whole number.
            get => FieldGetF("CTRLBPARTNR");
            set => FieldPut("CTRLBPARTNR", (double)value);
        }
        #endregion
        #region ARTNR
        public string ARTNR
        {
            get => FieldGetC("ARTNR");
            set => FieldPut("ARTNR", value);
        }
        #endregion
        #region PARTIJDAT
        public DateTime PARTIJDAT
        {
            // This DateTime column is read with FieldGetD, while others such as CREATIE use
            // FieldGetTS. A new DateTime property has to choose between these two readers.
            get => FieldGetD("PARTIJDAT");
            // Writing uses the same FieldPut(string, DateTime) call whether the getter uses
            // FieldGetD or FieldGetTS. The getter is therefore the only place in this class where
            // the two kinds of DateTime column differ.
            set => FieldPut("PARTIJDAT", value);
        }
        #endregion
        #region BESTAANTAL
        public int BESTAANTAL
        {
            // Int columns are read with FieldGetI and handed to callers as int, with the full
            // range from -2,147,483,648 to 2,147,483,647.
            get => FieldGetI("BESTAANTAL");
            // No cast is needed here: the int goes straight to FieldPut's int overload. This is
            // the same overload that short properties reach by widening.
            set => FieldPut("BESTAANTAL", value);
        }
        #endregion
        #region AANTAL
        public int AANTAL
        {
            get => FieldGetI("AANTAL");
            set => FieldPut("AANTAL", value);
        }
        #endregion
        #region PARTIJNR
        public long PARTIJNR
        {
            // A value such as 4,500,123 written here reaches FieldPut as 4500123.0. It is read
            // back as a long through FieldGetLI, well inside the exact range described at
            // BOEKPARTNR.
            get => FieldGetLI("PARTIJNR");
            set => FieldPut("PARTIJNR", (double)value);
        }
        #endregion
        #region FUSTAANTAL
        public int FUSTAANTAL
        {
            get => FieldGetI("FUSTAANTAL");
            set => FieldPut("FUSTAANTAL", value);
        }
        #endregion
        #region INHKOLLI
        public int INHKOLLI
        {
            get => FieldGetI("INHKOLLI");
            set => FieldPut("INHKOLLI", value);
        }
        #endregion
        #region BOSAANTAL
        public int BOSAANTAL
        {
            get => FieldGetI("BOSAANTAL");
            set => FieldPut("BOSAANTAL", value);
        }
        #endregion
        #region ARTTXT
        public string ARTTXT
        {
            get => FieldGetC("ARTTXT");
            set => FieldPut("ARTTXT", value);
        }
        #endregion
        #region ARTLEN
        public short ARTLEN
        {
            // FieldGetSI returns a short directly, so the getter needs no conversion.
            get => FieldGetSI("ARTLEN");
            // The short is widened to int so that FieldPut's int overload takes it. Widening is
            // exact over the whole short range from -32,768 to 32,767; for example, 250 arrives as
            // the int 250.
            set => FieldPut("ARTLEN", (int)value);
        }
        #endregion
        #region KWALCOD
        public string KWALCOD
        {
            get => FieldGetC("KWALCOD");
            set => FieldPut("KWALCOD", value);
        }
        #endregion
        #region POTMAAT
        public short POTMAAT
        {
            // Any narrowing happens before this property is reached. In the default unchecked
            // context, an int variable holding 40000 cast to short becomes -25536, and that is the
            // value FieldPut receives after widening.
            get => FieldGetSI("POTMAAT");
            set => FieldPut("POTMAAT", (int)value);
        }
        #endregion
        #region PART1PRIJS
        public double PART1PRIJS
        {
            // Fractional columns are read with FieldGetF and returned to callers as double.
            get => FieldGetF("PART1PRIJS");
            // The property is already a double, so the cast leaves the value as it is. It leads to
            // the same FieldPut(string, double) call that long properties reach by conversion.
            set => FieldPut("PART1PRIJS", (double)value);
        }
        #endregion
        #region VERKPRIJS
        public double VERKPRIJS
        {
            get => FieldGetF("VERKPRIJS");
            set => FieldPut("VERKPRIJS", (double)value);
        }
        #endregion
        #region MAAKLOON
        public double MAAKLOON
        {
            get => FieldGetF("MAAKLOON");
            set => FieldPut("MAAKLOON", (double)value);
        }
        #endregion
        #region FUSTCOD
        public string FUSTCOD
        {
            get => FieldGetC("FUSTCOD");
            set => FieldPut("FUSTCOD", value);
        }
        #endregion
        #region KOLAANTAL
        public int KOLAANTAL
        {
            get => FieldGetI("KOLAANTAL");
            set => FieldPut("KOLAANTAL", value);
        }
        #endregion
        #region LOKATIE
        public string LOKATIE
        {
            // LOKATIE and LOCATIE further down are different literals. This class passes each one
            // only from its own property, so writing one does nothing to the other here.
            get => FieldGetC("LOKATIE");
            set => FieldPut("LOKATIE", value);
        }
        #endregion
        #region USERID
        public string USERID
        {
            get => FieldGetC("USERID");
            set => FieldPut("USERID", value);
        }
        #endregion
        #region INVTIJD
        public int INVTIJD
        {
            // INVTIJD is an int, while VERDTIJD is a DateTime, LEVERTIJD a short and EXPICKTIJD a
            // string. The type of a column here cannot be inferred from how its name ends.
            get => FieldGetI("INVTIJD");
            set => FieldPut("INVTIJD", value);
        }
        #endregion
        #region CELCOD
        public string CELCOD
        {
            get => FieldGetC("CELCOD");
            set => FieldPut("CELCOD", value);
        }
        #endregion
        #region HANDLING
        public string HANDLING
        {
            get => FieldGetC("HANDLING");
            set => FieldPut("HANDLING", value);
        }
        #endregion
        #region KLOKNR
        public short KLOKNR
        {
            get => FieldGetSI("KLOKNR");
            set => FieldPut("KLOKNR", (int)value);
        }
        #endregion
        #region INKOPERNR
        public string INKOPERNR
        {
            get => FieldGetC("INKOPERNR");
            set => FieldPut("INKOPERNR", value);
        }
        #endregion
        #region VPARTIJNR
        public long VPARTIJNR
        {
            get => FieldGetLI("VPARTIJNR");
            set => FieldPut("VPARTIJNR", (double)value);
        }
        #endregion
        #region PAKLIJSTNR
        public long PAKLIJSTNR
        {
            get => FieldGetLI("PAKLIJSTNR");
            set => FieldPut("PAKLIJSTNR", (double)value);
        }
        #endregion
        #region BARCODE
        public long BARCODE
        {
            // Barcodes are longs here and in EXBARCODE, RESTBARC, CCBarcode and
            // BarcodeVoorBoxVerdeling. They are strings in EXBARCODE2, EFACTBARC, AfBarcode and
            // ReceivedBoxBarcode. A long cannot keep leading zeros, so text such as "0012345"
            // parsed into one of these long columns reads back as 12345.
            get => FieldGetLI("BARCODE");
            set => FieldPut("BARCODE", (double)value);
        }
        #endregion
        #region BESTELART
        public long BESTELART
        {
            // BESTELART is a long, while BESTELTYPE, VERDTYPE and INPAKTYPE are ints and PARTTYPE
            // and PrijsBepalingType are shorts. Code that copies between these columns has to
            // convert according to each property's declared type.
            get => FieldGetLI("BESTELART");
            set => FieldPut("BESTELART", (double)value);
        }
        #endregion
        #region BESTSUB
        public string BESTSUB
        {
            get => FieldGetC("BESTSUB");
            set => FieldPut("BESTSUB", value);
        }
        #endregion
        #region KOLLITXT
        public string KOLLITXT
        {
            get => FieldGetC("KOLLITXT");
            set => FieldPut("KOLLITXT", value);
        }
        #endregion
        #region FAXED
        public bool FAXED
        {
            // Flag columns are read with FieldGetL and handed to callers as bool. Any mapping
            // between the stored form and true or false happens in the inherited reader.
            get => FieldGetL("FAXED");
            // The bool goes to FieldPut's bool overload without conversion in this class.
            set => FieldPut("FAXED", value);
        }
        #endregion
        #region BOEKET
        public bool BOEKET
        {
            get => FieldGetL("BOEKET");
            set => FieldPut("BOEKET", value);
        }
        #endregion
        #region INETVERD
        public bool INETVERD
        {
            get => FieldGetL("INETVERD");
            set => FieldPut("INETVERD", value);
        }
        #endregion
        #region VERPAKFUST
        public string VERPAKFUST
        {
            get => FieldGetC("VERPAKFUST");
            set => FieldPut("VERPAKFUST", value);
        }
        #endregion
        #region BESTPRIJS
        public double BESTPRIJS
        {
            get => FieldGetF("BESTPRIJS");
            set => FieldPut("BESTPRIJS", (double)value);
        }
        #endregion
        #region KLNTBESTID
        public string KLNTBESTID
        {
            get => FieldGetC("KLNTBESTID");
            set => FieldPut("KLNTBESTID", value);
        }
        #endregion
        #region OPMERKING
        public string OPMERKING
        {
            // This string column is read with FieldGetMemo rather than FieldGetC. A new column of
            // the same kind needs FieldGetMemo on its getter to be read the same way.
            get => FieldGetMemo("OPMERKING");
            // Writing uses the same FieldPut(string, string) call as ordinary string columns. Only
            // the getters in this class tell memo columns apart.
            set => FieldPut("OPMERKING", value);
        }
        #endregion
        #region BESTARTNR
        public string BESTARTNR
        {
            get => FieldGetC("BESTARTNR");
            set => FieldPut("BESTARTNR", value);
        }
        #endregion
        #region VE
        public int VE
        {
            get => FieldGetI("VE");
            set => FieldPut("VE", value);
        }
        #endregion
        #region BESTOPM
        public string BESTOPM
        {
            // Read with FieldGetMemo like OPMERKING, even though the neighbouring string columns
            // use FieldGetC.
            get => FieldGetMemo("BESTOPM");
            set => FieldPut("BESTOPM", value);
        }
        #endregion
        #region CREATIE
        public DateTime CREATIE
        {
            // Read with FieldGetTS, unlike PARTIJDAT, which uses FieldGetD. The two DateTime
            // readers are not interchangeable within this class.
            get => FieldGetTS("CREATIE");
            // The setter does not stamp the current time. The caller supplies the value, and it is
            // passed to FieldPut as given.
            set => FieldPut("CREATIE", value);
        }
        #endregion
        #region TERMPRIJS
        public double TERMPRIJS
        {
            get => FieldGetF("TERMPRIJS");
            set => FieldPut("TERMPRIJS", (double)value);
        }
        #endregion
        #region VSTICKERS
        public int VSTICKERS
        {
            get => FieldGetI("VSTICKERS");
            set => FieldPut("VSTICKERS", value);
        }
        #endregion
        #region ADVIESB
        public double ADVIESB
        {
            get => FieldGetF("ADVIESB");
            set => FieldPut("ADVIESB", (double)value);
        }
        #endregion
        #region APB
        public double APB
        {
            get => FieldGetF("APB");
            set => FieldPut("APB", (double)value);
        }
        #endregion
        #region HANDCODE
        public short HANDCODE
        {
            get => FieldGetSI("HANDCODE");
            set => FieldPut("HANDCODE", (int)value);
        }
        #endregion
        #region PRIJSISVERKOOP
        public bool PRIJSISVERKOOP
        {
            get => FieldGetL("PRIJSISVERKOOP");
            set => FieldPut("PRIJSISVERKOOP", value);
        }
        #endregion
        #region BKWALCOD
        public string BKWALCOD
        {
            get => FieldGetC("BKWALCOD");
            set => FieldPut("BKWALCOD", value);
        }
        #endregion
        #region EXBARCODE
        public long EXBARCODE
        {
            get => FieldGetLI("EXBARCODE");
            set => FieldPut("EXBARCODE", (double)value);
        }
        #endregion
        #region OPDRACHTNR
        public long OPDRACHTNR
        {
            get => FieldGetLI("OPDRACHTNR");
            set => FieldPut("OPDRACHTNR", (double)value);
        }
        #endregion
        #region PRIJSGRP_1
        public double PRIJSGRP_1
        {
            get => FieldGetF("PRIJSGRP_1");
            set => FieldPut("PRIJSGRP_1", (double)value);
        }
        #endregion
        #region PRIJSGRP_2
        public double PRIJSGRP_2
        {
            get => FieldGetF("PRIJSGRP_2");
            set => FieldPut("PRIJSGRP_2", (double)value);
        }
        #endregion
        #region PRIJSGRP_3
        public double PRIJSGRP_3
        {
            get => FieldGetF("PRIJSGRP_3");
            set => FieldPut("PRIJSGRP_3", (double)value);
        }
        #endregion
        #region PRIJSGRP_4
        public double PRIJSGRP_4
        {
            get => FieldGetF("PRIJSGRP_4");
            set => FieldPut("PRIJSGRP_4", (double)value);
        }
        #endregion
        #region PRIJSGRP_5
        public double PRIJSGRP_5
        {
            get => FieldGetF("PRIJSGRP_5");
            set => FieldPut("PRIJSGRP_5", (double)value);
        }
        #endregion
        #region CALCEMFUST
        public bool CALCEMFUST
        {
            get => FieldGetL("CALCEMFUST");
            set => FieldPut("CALCEMFUST", value);
        }
        #endregion
        #region S4
        public short S4
        {
            get => FieldGetSI("S4");
            set => FieldPut("S4", (int)value);
        }
        #endregion
        #region S5
        public short S5
        {
            get => FieldGetSI("S5");
            set => FieldPut("S5", (int)value);
        }
        #endregion
        #region VERDDAT
        public DateTime VERDDAT
        {
            // Read with FieldGetD like PARTIJDAT and ORDDAT, rather than with the FieldGetTS
            // reader used by ETDELDAT and VERDTIJD.
            get => FieldGetD("VERDDAT");
            set => FieldPut("VERDDAT", value);
        }
        #endregion
        #region VOLUME
        public double VOLUME
        {
            get => FieldGetF("VOLUME");
            set => FieldPut("VOLUME", (double)value);
        }
        #endregion
        #region INHBOS
        public int INHBOS
        {
            get => FieldGetI("INHBOS");
            set => FieldPut("INHBOS", value);
        }
        #endregion
        #region VERKCOD
        public string VERKCOD
        {
            get => FieldGetC("VERKCOD");
            set => FieldPut("VERKCOD", value);
        }
        #endregion
        #region BESTELOMS
        public string BESTELOMS
        {
            get => FieldGetC("BESTELOMS");
            set => FieldPut("BESTELOMS", value);
        }
        #endregion
        #region VERDTYPE
        public int VERDTYPE
        {
            get => FieldGetI("VERDTYPE");
            set => FieldPut("VERDTYPE", value);
        }
        #endregion
        #region VASTHOUDEN
        public bool VASTHOUDEN
        {
            get => FieldGetL("VASTHOUDEN");
            set => FieldPut("VASTHOUDEN", value);
        }
        #endregion
        #region ETDELDAT
        public DateTime ETDELDAT
        {
            // Read with FieldGetTS. Written with the same FieldPut(DateTime) call as the FieldGetD
            // columns.
            get => FieldGetTS("ETDELDAT");
            set => FieldPut("ETDELDAT", value);
        }
        #endregion
        #region LOCATIE
        public string LOCATIE
        {
            // This is the LOCATIE literal, distinct from LOKATIE above. Both are ordinary string
            // columns read with FieldGetC.
            get => FieldGetC("LOCATIE");
            set => FieldPut("LOCATIE", value);
        }
        #endregion
        #region DETAILOPM
        public string DETAILOPM
        {
            get => FieldGetC("DETAILOPM");
            set => FieldPut("DETAILOPM", value);
        }
        #endregion
        #region BASISPRIJS
        public double BASISPRIJS
        {
            get => FieldGetF("BASISPRIJS");
            set => FieldPut("BASISPRIJS", (double)value);
        }
        #endregion
        #region VERDTIJD
        public DateTime VERDTIJD
        {
            // Read with FieldGetTS, whereas VERDDAT above uses FieldGetD.
            get => FieldGetTS("VERDTIJD");
            set => FieldPut("VERDTIJD", value);
        }
        #endregion
        #region PRIJSGRP_6
        public double PRIJSGRP_6
        {
            get => FieldGetF("PRIJSGRP_6");
            set => FieldPut("PRIJSGRP_6", (double)value);
        }
        #endregion
        #region PRIJSGRP_7
        public double PRIJSGRP_7
        {
            get => FieldGetF("PRIJSGRP_7");
            set => FieldPut("PRIJSGRP_7", (double)value);
        }
        #endregion
        #region PRIJSGRP_8
        public double PRIJSGRP_8
        {
            get => FieldGetF("PRIJSGRP_8");
            set => FieldPut("PRIJSGRP_8", (double)value);
        }
        #endregion
        #region PRIJSGRP_9
        public double PRIJSGRP_9
        {
            get => FieldGetF("PRIJSGRP_9");
            set => FieldPut("PRIJSGRP_9", (double)value);
        }
        #endregion
        #region PRIJSGRP10
        /// <summary>
        /// The literals change from PRIJSGRP_9 to PRIJSGRP10 without the underscore, and they
        /// continue that way to PRIJSGRP20. Code that builds these names from a number must follow
        /// that change: group 10 is "PRIJSGRP10", while group 9 is "PRIJSGRP_9".
        /// </summary>
        public double PRIJSGRP10
        {
            get => FieldGetF("PRIJSGRP10");
            set => FieldPut("PRIJSGRP10", (double)value);
        }
        #endregion
        #region PRIJSGRP11
        public double PRIJSGRP11
        {
            get => FieldGetF("PRIJSGRP11");
            set => FieldPut("PRIJSGRP11", (double)value);
        }
        #endregion
        #region PRIJSGRP12
        public double PRIJSGRP12
        {
            get => FieldGetF("PRIJSGRP12");
            set => FieldPut("PRIJSGRP12", (double)value);
        }
        #endregion
        #region PRIJSGRP13
        public double PRIJSGRP13
        {
            get => FieldGetF("PRIJSGRP13");
            set => FieldPut("PRIJSGRP13", (double)value);
        }
        #endregion
        #region PRIJSGRP14
        public double PRIJSGRP14
        {
            get => FieldGetF("PRIJSGRP14");
            set => FieldPut("PRIJSGRP14", (double)value);
        }
        #endregion
        #region PRIJSGRP15
        public double PRIJSGRP15
        {
            get => FieldGetF("PRIJSGRP15");
            set => FieldPut("PRIJSGRP15", (double)value);
        }
        #endregion
        #region PRIJSGRP16
        public double PRIJSGRP16
        {
            get => FieldGetF("PRIJSGRP16");
            set => FieldPut("PRIJSGRP16", (double)value);
        }
        #endregion
        #region PRIJSGRP17
        public double PRIJSGRP17
        {
            get => FieldGetF("PRIJSGRP17");
            set => FieldPut("PRIJSGRP17", (double)value);
        }
        #endregion
        #region PRIJSGRP18
        public double PRIJSGRP18
        {
            get => FieldGetF("PRIJSGRP18");
            set => FieldPut("PRIJSGRP18", (double)value);
        }
        #endregion
        #region PRIJSGRP19
        public double PRIJSGRP19
        {
            get => FieldGetF("PRIJSGRP19");
            set => FieldPut("PRIJSGRP19", (double)value);
        }
        #endregion
        #region PRIJSGRP20
        public double PRIJSGRP20
        {
            get => FieldGetF("PRIJSGRP20");
            set => FieldPut("PRIJSGRP20", (double)value);
        }
        #endregion
        #region LEVERTIJD
        public short LEVERTIJD
        {
            // A short, read with FieldGetSI. Values outside -32,768 to 32,767 cannot be carried by
            // this property.
            get => FieldGetSI("LEVERTIJD");
            set => FieldPut("LEVERTIJD", (int)value);
        }
        #endregion
        #region LEVERDATUM
        public DateTime LEVERDATUM
        {
            // LEVERDATUM is read with FieldGetD, while EDILEVDAT uses FieldGetTS. Two columns that
            // both hold a DateTime can still need different readers.
            get => FieldGetD("LEVERDATUM");
            set => FieldPut("LEVERDATUM", value);
        }
        #endregion
        #region INHPLAAT
        public int INHPLAAT
        {
            get => FieldGetI("INHPLAAT");
            set => FieldPut("INHPLAAT", value);
        }
        #endregion
        #region INHKAR
        public int INHKAR
        {
            get => FieldGetI("INHKAR");
            set => FieldPut("INHKAR", value);
        }
        #endregion
        #region EXTBESTID
        public long EXTBESTID
        {
            get => FieldGetLI("EXTBESTID");
            set => FieldPut("EXTBESTID", (double)value);
        }
        #endregion
        #region COMPBESTID
        public long COMPBESTID
        {
            get => FieldGetLI("COMPBESTID");
            set => FieldPut("COMPBESTID", (double)value);
        }
        #endregion
        #region BESTID
        public long BESTID
        {
            // BESTID, EXTBESTID and COMPBESTID are all longs and follow the long round-trip range
            // noted at BOEKPARTNR.
            get => FieldGetLI("BESTID");
            set => FieldPut("BESTID", (double)value);
        }
        #endregion
        #region GEBRCENT
        public double GEBRCENT
        {
            get => FieldGetF("GEBRCENT");
            set => FieldPut("GEBRCENT", (double)value);
        }
        #endregion
        #region GEBRPERC
        public double GEBRPERC
        {
            get => FieldGetF("GEBRPERC");
            set => FieldPut("GEBRPERC", (double)value);
        }
        #endregion
        #region HANDMPRIJS
        public bool HANDMPRIJS
        {
            get => FieldGetL("HANDMPRIJS");
            set => FieldPut("HANDMPRIJS", value);
        }
        #endregion
        #region BEVESTTIJD
        public DateTime BEVESTTIJD
        {
            get => FieldGetTS("BEVESTTIJD");
            set => FieldPut("BEVESTTIJD", value);
        }
        #endregion
        #region REGDAT
        public DateTime REGDAT
        {
            get => FieldGetD("REGDAT");
            set => FieldPut("REGDAT", value);
        }
        #endregion
        #region TELEZICHTB
        public bool TELEZICHTB
        {
            get => FieldGetL("TELEZICHTB");
            set => FieldPut("TELEZICHTB", value);
        }
        #endregion
        #region PARTIJAANT
        public int PARTIJAANT
        {
            get => FieldGetI("PARTIJAANT");
            set => FieldPut("PARTIJAANT", value);
        }
        #endregion
        #region KLANTPRVAL
        public double KLANTPRVAL
        {
            get => FieldGetF("KLANTPRVAL");
            set => FieldPut("KLANTPRVAL", (double)value);
        }
        #endregion
        #region VERDEELID
        public long VERDEELID
        {
            // VERDEELID and BRONVERDID are longs, while EXVERDID is a string. Copying an
            // identifier between these columns needs a conversion by the caller.
            get => FieldGetLI("VERDEELID");
            set => FieldPut("VERDEELID", (double)value);
        }
        #endregion
        #region BESTCOD
        public string BESTCOD
        {
            get => FieldGetC("BESTCOD");
            set => FieldPut("BESTCOD", value);
        }
        #endregion
        #region ADVPRIJS
        public double ADVPRIJS
        {
            get => FieldGetF("ADVPRIJS");
            set => FieldPut("ADVPRIJS", (double)value);
        }
        #endregion
        #region STKPRINT
        public bool STKPRINT
        {
            get => FieldGetL("STKPRINT");
            set => FieldPut("STKPRINT", value);
        }
        #endregion
        #region BESTOPM2
        public string BESTOPM2
        {
            get => FieldGetMemo("BESTOPM2");
            // Another column read with FieldGetMemo, paired here with the same plain string
            // setter.
            set => FieldPut("BESTOPM2", value);
        }
        #endregion
        #region OPMERKING2
        public string OPMERKING2
        {
            get => FieldGetMemo("OPMERKING2");
            set => FieldPut("OPMERKING2", value);
        }
        #endregion
        #region GEBKOLOPS
        public double GEBKOLOPS
        {
            get => FieldGetF("GEBKOLOPS");
            set => FieldPut("GEBKOLOPS", (double)value);
        }
        #endregion
        #region GEPRIJSD
        public bool GEPRIJSD
        {
            get => FieldGetL("GEPRIJSD");
            set => FieldPut("GEPRIJSD", value);
        }
        #endregion
        #region MODIFY
        public DateTime MODIFY
        {
            // MODIFY and CREATIE are both read with FieldGetTS. Nothing in this class assigns
            // either one when another property changes, so only explicit assignments by callers go
            // through these setters.
            get => FieldGetTS("MODIFY");
            set => FieldPut("MODIFY", value);
        }
        #endregion
        #region CALCHFUST
        public bool CALCHFUST
        {
            get => FieldGetL("CALCHFUST");
            set => FieldPut("CALCHFUST", value);
        }
        #endregion
        #region RESTBARC
        public long RESTBARC
        {
            get => FieldGetLI("RESTBARC");
            set => FieldPut("RESTBARC", (double)value);
        }
        #endregion
        #region ORGIKOL
        public int ORGIKOL
        {
            get => FieldGetI("ORGIKOL");
            set => FieldPut("ORGIKOL", value);
        }
        #endregion
        #region ORGIKOL2
        public int ORGIKOL2
        {
            get => FieldGetI("ORGIKOL2");
            set => FieldPut("ORGIKOL2", value);
        }
        #endregion
        #region MINAFPRIJS
        public double MINAFPRIJS
        {
            get => FieldGetF("MINAFPRIJS");
            set => FieldPut("MINAFPRIJS", (double)value);
        }
        #endregion
        #region MINAFPRYS2
        public double MINAFPRYS2
        {
            get => FieldGetF("MINAFPRYS2");
            // The literal is spelled MINAFPRYS2, with a Y, while the column above is MINAFPRIJS.
            // The string is passed verbatim, so it has to stay exactly as written.
            set => FieldPut("MINAFPRYS2", (double)value);
        }
        #endregion
        #region BOXPTY
        public bool BOXPTY
        {
            get => FieldGetL("BOXPTY");
            set => FieldPut("BOXPTY", value);
        }
        #endregion
        #region ALTBESTEL
        public bool ALTBESTEL
        {
            get => FieldGetL("ALTBESTEL");
            set => FieldPut("ALTBESTEL", value);
        }
        #endregion
        #region INVOERB
        public double INVOERB
        {
            get => FieldGetF("INVOERB");
            set => FieldPut("INVOERB", (double)value);
        }
        #endregion
        #region RETPRIJS
        public double RETPRIJS
        {
            get => FieldGetF("RETPRIJS");
            set => FieldPut("RETPRIJS", (double)value);
        }
        #endregion
        #region RETPRSUSR
        public string RETPRSUSR
        {
            get => FieldGetC("RETPRSUSR");
            set => FieldPut("RETPRSUSR", value);
        }
        #endregion
        #region BEVESTIGD
        public int BEVESTIGD
        {
            get => FieldGetI("BEVESTIGD");
            set => FieldPut("BEVESTIGD", value);
        }
        #endregion
        #region EDILEVDAT
        public DateTime EDILEVDAT
        {
            get => FieldGetTS("EDILEVDAT");
            // Read with FieldGetTS, unlike LEVERDATUM, which uses FieldGetD.
            set => FieldPut("EDILEVDAT", value);
        }
        #endregion
        #region EXBARCODE2
        public string EXBARCODE2
        {
            // EXBARCODE2 is a string read with FieldGetC, while EXBARCODE above is a long. Moving
            // a value between them takes a parse or a format step in the caller.
            get => FieldGetC("EXBARCODE2");
            set => FieldPut("EXBARCODE2", value);
        }
        #endregion
        #region ARTBARKEY
        public int ARTBARKEY
        {
            get => FieldGetI("ARTBARKEY");
            set => FieldPut("ARTBARKEY", value);
        }
        #endregion
        #region ORGBESTINH
        public int ORGBESTINH
        {
            get => FieldGetI("ORGBESTINH");
            set => FieldPut("ORGBESTINH", value);
        }
        #endregion
        #region FEATURECOD
        public short FEATURECOD
        {
            get => FieldGetSI("FEATURECOD");
            set => FieldPut("FEATURECOD", (int)value);
        }
        #endregion
        #region OPKPAKPRNT
        public bool OPKPAKPRNT
        {
            get => FieldGetL("OPKPAKPRNT");
            set => FieldPut("OPKPAKPRNT", value);
        }
        #endregion
        #region PARTIJPRIJS2
        public double PARTIJPRIJS2
        {
            get => FieldGetF("PARTIJPRIJS2");
            set => FieldPut("PARTIJPRIJS2", (double)value);
        }
        #endregion
        #region CONSPRIJS
        public double CONSPRIJS
        {
            get => FieldGetF("CONSPRIJS");
            set => FieldPut("CONSPRIJS", (double)value);
        }
        #endregion
        #region PARTIJPRIJS1
        public double PARTIJPRIJS1
        {
            get => FieldGetF("PARTIJPRIJS1");
            set => FieldPut("PARTIJPRIJS1", (double)value);
        }
        #endregion
        #region PRODKOST
        public double PRODKOST
        {
            get => FieldGetF("PRODKOST");
            set => FieldPut("PRODKOST", (double)value);
        }
        #endregion
        #region ORDDAT
        public DateTime ORDDAT
        {
            get => FieldGetD("ORDDAT");
            // Read with FieldGetD, like ORGORDDAT further down.
            set => FieldPut("ORDDAT", value);
        }
        #endregion
        #region ISLEVBEST
        public bool ISLEVBEST
        {
            get => FieldGetL("ISLEVBEST");
            set => FieldPut("ISLEVBEST", value);
        }
        #endregion
        #region BESTPCODE
        public string BESTPCODE
        {
            get => FieldGetC("BESTPCODE");
            set => FieldPut("BESTPCODE", value);
        }
        #endregion
        #region BESTEXCODE
        public string BESTEXCODE
        {
            get => FieldGetC("BESTEXCODE");
            set => FieldPut("BESTEXCODE", value);
        }
        #endregion
        #region EDIWINKORD
        public string EDIWINKORD
        {
            get => FieldGetC("EDIWINKORD");
            set => FieldPut("EDIWINKORD", value);
        }
        #endregion
        #region EXBVDOMSCH
        public string EXBVDOMSCH
        {
            get => FieldGetC("EXBVDOMSCH");
            set => FieldPut("EXBVDOMSCH", value);
        }
        #endregion
        #region EXPRIJS
        public double EXPRIJS
        {
            get => FieldGetF("EXPRIJS");
            set => FieldPut("EXPRIJS", (double)value);
        }
        #endregion
        #region KOPERNR
        public int KOPERNR
        {
            get => FieldGetI("KOPERNR");
            set => FieldPut("KOPERNR", value);
        }
        #endregion
        #region EXVERDID
        public string EXVERDID
        {
            get => FieldGetC("EXVERDID");
            set => FieldPut("EXVERDID", value);
        }
        #endregion
        #region DEADLINE
        public DateTime DEADLINE
        {
            // DEADLINE is a DateTime read with FieldGetTS, while DeadlineNr further down is a
            // separate int column.
            get => FieldGetTS("DEADLINE");
            set => FieldPut("DEADLINE", value);
        }
        #endregion
        #region HANDPRIJS
        public double HANDPRIJS
        {
            get => FieldGetF("HANDPRIJS");
            set => FieldPut("HANDPRIJS", (double)value);
        }
        #endregion
        #region MONOBKINH
        public int MONOBKINH
        {
            get => FieldGetI("MONOBKINH");
            set => FieldPut("MONOBKINH", value);
        }
        #endregion
        #region SCANCODE
        public string SCANCODE
        {
            get => FieldGetC("SCANCODE");
            set => FieldPut("SCANCODE", value);
        }
        #endregion
        #region BESTCOLOR
        public int BESTCOLOR
        {
            get => FieldGetI("BESTCOLOR");
            set => FieldPut("BESTCOLOR", value);
        }
        #endregion
        #region FACTLOCKED
        public bool FACTLOCKED
        {
            get => FieldGetL("FACTLOCKED");
            set => FieldPut("FACTLOCKED", value);
        }
        #endregion
        #region VOORLOCKED
        public bool VOORLOCKED
        {
            get => FieldGetL("VOORLOCKED");
            set => FieldPut("VOORLOCKED", value);
        }
        #endregion
        #region BOEKETOPDR
        public long BOEKETOPDR
        {
            get => FieldGetLI("BOEKETOPDR");
            // BOEKET is a bool, while BOEKETOPDR and BoeketId are longs. A shared name prefix says
            // nothing about the type here.
            set => FieldPut("BOEKETOPDR", (double)value);
        }
        #endregion
        #region EKTRFFON
        public string EKTRFFON
        {
            get => FieldGetC("EKTRFFON");
            set => FieldPut("EKTRFFON", value);
        }
        #endregion
        #region KLAARTIME
        public DateTime KLAARTIME
        {
            get => FieldGetTS("KLAARTIME");
            // KLAARTIME and KLAARUSER are two independent columns, as are SEENTIME and SEENUSER.
            // Setting the time does nothing to the user column in this class.
            set => FieldPut("KLAARTIME", value);
        }
        #endregion
        #region KLAARUSER
        public string KLAARUSER
        {
            get => FieldGetC("KLAARUSER");
            set => FieldPut("KLAARUSER", value);
        }
        #endregion
        #region SEENTIME
        public DateTime SEENTIME
        {
            get => FieldGetTS("SEENTIME");
            set => FieldPut("SEENTIME", value);
        }
        #endregion
        #region SEENUSER
        public string SEENUSER
        {
            get => FieldGetC("SEENUSER");
            set => FieldPut("SEENUSER", value);
        }
        #endregion
        #region BESTELTYPE
        public int BESTELTYPE
        {
            get => FieldGetI("BESTELTYPE");
            set => FieldPut("BESTELTYPE", value);
        }
        #endregion
        #region ORDERSPD
        public string ORDERSPD
        {
            get => FieldGetC("ORDERSPD");
            set => FieldPut("ORDERSPD", value);
        }
        #endregion
        #region EFACTBARC
        public string EFACTBARC
        {
            get => FieldGetC("EFACTBARC");
            set => FieldPut("EFACTBARC", value);
        }
        #endregion
        #region CONFPRIJS
        public double CONFPRIJS
        {
            get => FieldGetF("CONFPRIJS");
            set => FieldPut("CONFPRIJS", (double)value);
        }
        #endregion
        #region INHDOOS
        public short INHDOOS
        {
            get => FieldGetSI("INHDOOS");
            // INHDOOS is a short, while INHKOLLI, INHBOS, INHPLAAT and INHKAR are ints. Assigning
            // one of those int values here needs an explicit cast, which narrows as shown at
            // POTMAAT.
            set => FieldPut("INHDOOS", (int)value);
        }
        #endregion
        #region PARTTYPE
        public short PARTTYPE
        {
            get => FieldGetSI("PARTTYPE");
            set => FieldPut("PARTTYPE", (int)value);
        }
        #endregion
        #region STKOVZPK
        public bool STKOVZPK
        {
            get => FieldGetL("STKOVZPK");
            set => FieldPut("STKOVZPK", value);
        }
        #endregion
        #region FIXEDPRICE
        public bool FIXEDPRICE
        {
            get => FieldGetL("FIXEDPRICE");
            set => FieldPut("FIXEDPRICE", value);
        }
        #endregion
        #region BRONVERDID
        public long BRONVERDID
        {
            get => FieldGetLI("BRONVERDID");
            set => FieldPut("BRONVERDID", (double)value);
        }
        #endregion
        #region NAARBESTEL
        public bool NAARBESTEL
        {
            get => FieldGetL("NAARBESTEL");
            set => FieldPut("NAARBESTEL", value);
        }
        #endregion
        #region TVSESID
        public long TVSESID
        {
            get => FieldGetLI("TVSESID");
            // A long read with FieldGetLI. Like the other long properties, it is converted to
            // double on write.
            set => FieldPut("TVSESID", (double)value);
        }
        #endregion
        #region TRANSPRIJS
        public double TRANSPRIJS
        {
            get => FieldGetF("TRANSPRIJS");
            set => FieldPut("TRANSPRIJS", (double)value);
        }
        #endregion
        #region HANDSETNR
        public int HANDSETNR
        {
            get => FieldGetI("HANDSETNR");
            set => FieldPut("HANDSETNR", value);
        }
        #endregion
        #region WSBETAALD
        public bool WSBETAALD
        {
            get => FieldGetL("WSBETAALD");
            set => FieldPut("WSBETAALD", value);
        }
        #endregion
        #region BOEKWERKID
        public long BOEKWERKID
        {
            get => FieldGetLI("BOEKWERKID");
            set => FieldPut("BOEKWERKID", (double)value);
        }
        #endregion
        #region CREDVERREK
        public double CREDVERREK
        {
            get => FieldGetF("CREDVERREK");
            set => FieldPut("CREDVERREK", (double)value);
        }
        #endregion
        #region VOLDRAGER
        public string VOLDRAGER
        {
            get => FieldGetC("VOLDRAGER");
            set => FieldPut("VOLDRAGER", value);
        }
        #endregion
        #region ORGORDDAT
        public DateTime ORGORDDAT
        {
            get => FieldGetD("ORGORDDAT");
            // Read with FieldGetD, the same reader used for ORDDAT.
            set => FieldPut("ORGORDDAT", value);
        }
        #endregion
        #region EVENTCODE
        public short EVENTCODE
        {
            get => FieldGetSI("EVENTCODE");
            set => FieldPut("EVENTCODE", (int)value);
        }
        #endregion
        #region HERSUSERID
        public string HERSUSERID
        {
            get => FieldGetC("HERSUSERID");
            set => FieldPut("HERSUSERID", value);
        }
        #endregion
        #region HERSDATIME
        public DateTime HERSDATIME
        {
            get => FieldGetTS("HERSDATIME");
            // Read with FieldGetTS. Its companion HERSUSERID is a separate string column.
            set => FieldPut("HERSDATIME", value);
        }
        #endregion
        #region VKONTINK
        public bool VKONTINK
        {
            get => FieldGetL("VKONTINK");
            set => FieldPut("VKONTINK", value);
        }
        #endregion
        #region KLANTORDNR
        public int KLANTORDNR
        {
            get => FieldGetI("KLANTORDNR");
            set => FieldPut("KLANTORDNR", value);
        }
        #endregion
        #region BVLVRTIJD
        public int BVLVRTIJD
        {
            get => FieldGetI("BVLVRTIJD");
            set => FieldPut("BVLVRTIJD", value);
        }
        #endregion
        #region OPMERKING3
        public string OPMERKING3
        {
            get => FieldGetMemo("OPMERKING3");
            set => FieldPut("OPMERKING3", value);
        }
        #endregion
        #region BIMPPRIJS
        public double BIMPPRIJS
        {
            get => FieldGetF("BIMPPRIJS");
            set => FieldPut("BIMPPRIJS", (double)value);
        }
        #endregion
        #region RPARTIJNR
        public long RPARTIJNR
        {
            get => FieldGetLI("RPARTIJNR");
            // RPARTIJNR, VPARTIJNR and PARTIJNR are separate long columns, each reached only
            // through its own literal.
            set => FieldPut("RPARTIJNR", (double)value);
        }
        #endregion
        #region VEILKOPRNR
        public int VEILKOPRNR
        {
            get => FieldGetI("VEILKOPRNR");
            set => FieldPut("VEILKOPRNR", value);
        }
        #endregion
        #region VEILKOPGLN
        public string VEILKOPGLN
        {
            get => FieldGetC("VEILKOPGLN");
            // Kept as a string read with FieldGetC, whereas VEILKOPRNR just above is an int.
            set => FieldPut("VEILKOPGLN", value);
        }
        #endregion
        #region INPAKTYPE
        public int INPAKTYPE
        {
            get => FieldGetI("INPAKTYPE");
            set => FieldPut("INPAKTYPE", value);
        }
        #endregion
        #region CTRLBPRIO
        public int CTRLBPRIO
        {
            get => FieldGetI("CTRLBPRIO");
            set => FieldPut("CTRLBPRIO", value);
        }
        #endregion
        #region KARNUMMER
        public int KARNUMMER
        {
            get => FieldGetI("KARNUMMER");
            set => FieldPut("KARNUMMER", value);
        }
        #endregion
        #region VERKVCODE
        public short VERKVCODE
        {
            get => FieldGetSI("VERKVCODE");
            set => FieldPut("VERKVCODE", (int)value);
        }
        #endregion
        #region EXPAKLNR
        public string EXPAKLNR
        {
            get => FieldGetC("EXPAKLNR");
            set => FieldPut("EXPAKLNR", value);
        }
        #endregion
        #region EXPICKTIJD
        public string EXPICKTIJD
        {
            get => FieldGetC("EXPICKTIJD");
            // Despite its name ending, this column is a string read with FieldGetC, not a DateTime
            // or a number.
            set => FieldPut("EXPICKTIJD", value);
        }
        #endregion
        #region NOPRIJSSTK
        public bool NOPRIJSSTK
        {
            get => FieldGetL("NOPRIJSSTK");
            set => FieldPut("NOPRIJSSTK", value);
        }
        #endregion
        #region DAMPVERD
        public double DAMPVERD
        {
            get => FieldGetF("DAMPVERD");
            set => FieldPut("DAMPVERD", (double)value);
        }
        #endregion
        #region DAMPPRINT
        public double DAMPPRINT
        {
            get => FieldGetF("DAMPPRINT");
            set => FieldPut("DAMPPRINT", (double)value);
        }
        #endregion
        #region COMDBKACT
        public short COMDBKACT
        {
            get => FieldGetSI("COMDBKACT");
            // A short column: read with FieldGetSI and widened to int on write.
            set => FieldPut("COMDBKACT", (int)value);
        }
        #endregion
        #region BOSEENH
        public int BOSEENH
        {
            get => FieldGetI("BOSEENH");
            set => FieldPut("BOSEENH", value);
        }
        #endregion
        #region KOSTPRIJS
        public double KOSTPRIJS
        {
            get => FieldGetF("KOSTPRIJS");
            set => FieldPut("KOSTPRIJS", (double)value);
        }
        #endregion
        #region ORDERREF
        public string ORDERREF
        {
            get => FieldGetC("ORDERREF");
            set => FieldPut("ORDERREF", value);
        }
        #endregion
        #region WEBTRANS
        public double WEBTRANS
        {
            get => FieldGetF("WEBTRANS");
            set => FieldPut("WEBTRANS", (double)value);
        }
        #endregion
        #region BESTEANCOD
        public string BESTEANCOD
        {
            get => FieldGetC("BESTEANCOD");
            set => FieldPut("BESTEANCOD", value);
        }
        #endregion
        #region LOGCODE
        public string LOGCODE
        {
            get => FieldGetC("LOGCODE");
            set => FieldPut("LOGCODE", value);
        }
        #endregion
        #region BESTBASPRS
        public double BESTBASPRS
        {
            get => FieldGetF("BESTBASPRS");
            set => FieldPut("BESTBASPRS", (double)value);
        }
        #endregion
        #region BESTKOSPRS
        public double BESTKOSPRS
        {
            get => FieldGetF("BESTKOSPRS");
            set => FieldPut("BESTKOSPRS", (double)value);
        }
        #endregion
        #region KLPRSSTL
        public double KLPRSSTL
        {
            get => FieldGetF("KLPRSSTL");
            set => FieldPut("KLPRSSTL", (double)value);
        }
        #endregion
        #region VASTHOUDTS
        public DateTime VASTHOUDTS
        {
            get => FieldGetTS("VASTHOUDTS");
            // VASTHOUDTS is a DateTime read with FieldGetTS, and VASTHOUDEN above is a separate
            // bool. Setting one does not touch the other here.
            set => FieldPut("VASTHOUDTS", value);
        }
        #endregion
        #region NOBOXVDL
        public bool NOBOXVDL
        {
            get => FieldGetL("NOBOXVDL");
            set => FieldPut("NOBOXVDL", value);
        }
        #endregion
        #region EXARTNR
        public string EXARTNR
        {
            get => FieldGetC("EXARTNR");
            set => FieldPut("EXARTNR", value);
        }
        #endregion
        #region AfTuin
        public bool AfTuin
        {
            get => FieldGetL("AfTuin");
            // From here on several literals use mixed case, for example "AfTuin", "IsHerverdeling"
            // and "Free". The string is passed exactly as written, so its casing must be kept.
            set => FieldPut("AfTuin", value);
        }
        #endregion
        #region IsHerverdeling
        public bool IsHerverdeling
        {
            get => FieldGetL("IsHerverdeling");
            set => FieldPut("IsHerverdeling", value);
        }
        #endregion
        #region Free
        public bool Free
        {
            get => FieldGetL("Free");
            set => FieldPut("Free", value);
        }
        #endregion
        #region HoesWerkKosten
        public double HoesWerkKosten
        {
            get => FieldGetF("HoesWerkKosten");
            set => FieldPut("HoesWerkKosten", (double)value);
        }
        #endregion
        #region EndUserPartyName
        public string EndUserPartyName
        {
            get => FieldGetC("EndUserPartyName");
            set => FieldPut("EndUserPartyName", value);
        }
        #endregion
        #region TijdTotAnnuleren
        public DateTime TijdTotAnnuleren
        {
            get => FieldGetTS("TijdTotAnnuleren");
            // Read with FieldGetTS, like the other mixed-case DateTime columns that follow.
            set => FieldPut("TijdTotAnnuleren", value);
        }
        #endregion
        #region FloridaySalesOrderId
        public string FloridaySalesOrderId
        {
            get => FieldGetC("FloridaySalesOrderId");
            set => FieldPut("FloridaySalesOrderId", value);
        }
        #endregion
        #region DeliveryOrderId
        public string DeliveryOrderId
        {
            get => FieldGetC("DeliveryOrderId");
            // DeliveryOrderId and FulfillmentRequestId are strings, while BoeketId and
            // FustConversieID below are longs. An "Id" suffix does not fix the type.
            set => FieldPut("DeliveryOrderId", value);
        }
        #endregion
        #region FulfillmentRequestId
        public string FulfillmentRequestId
        {
            get => FieldGetC("FulfillmentRequestId");
            set => FieldPut("FulfillmentRequestId", value);
        }
        #endregion
        #region DeliveryDateTime
        public DateTime DeliveryDateTime
        {
            get => FieldGetTS("DeliveryDateTime");
            // Read with FieldGetTS and written through the shared FieldPut(DateTime) call.
            set => FieldPut("DeliveryDateTime", value);
        }
        #endregion
        #region CCBarcode
        public long CCBarcode
        {
            get => FieldGetLI("CCBarcode");
            // A long barcode column, unlike the string AfBarcode and ReceivedBoxBarcode further
            // down.
            set => FieldPut("CCBarcode", (double)value);
        }
        #endregion
        #region BoeketId
        public long BoeketId
        {
            get => FieldGetLI("BoeketId");
            set => FieldPut("BoeketId", (double)value);
        }
        #endregion
        #region FustConversieID
        public long FustConversieID
        {
            get => FieldGetLI("FustConversieID");
            set => FieldPut("FustConversieID", (double)value);
        }
        #endregion
        #region InvOrdnr
        public string InvOrdnr
        {
            get => FieldGetC("InvOrdnr");
            set => FieldPut("InvOrdnr", value);
        }
        #endregion
        #region EKTBlok
        public bool EKTBlok
        {
            get => FieldGetL("EKTBlok");
            set => FieldPut("EKTBlok", value);
        }
        #endregion
        #region BronDevisie
        public string BronDevisie
        {
            get => FieldGetC("BronDevisie");
            // BronDevisie is its own string column, separate from DEVISIE at the top.
            set => FieldPut("BronDevisie", value);
        }
        #endregion
        #region VoorraadBoeketPartijNr
        public long VoorraadBoeketPartijNr
        {
            get => FieldGetLI("VoorraadBoeketPartijNr");
            set => FieldPut("VoorraadBoeketPartijNr", (double)value);
        }
        #endregion
        #region BestellijstKostprijsOriginal
        public double BestellijstKostprijsOriginal
        {
            get => FieldGetF("BestellijstKostprijsOriginal");
            set => FieldPut("BestellijstKostprijsOriginal", (double)value);
        }
        #endregion
        #region PriceOnPromo
        public double PriceOnPromo
        {
            get => FieldGetF("PriceOnPromo");
            set => FieldPut("PriceOnPromo", (double)value);
        }
        #endregion
        #region PriceOnStart
        public double PriceOnStart
        {
            get => FieldGetF("PriceOnStart");
            set => FieldPut("PriceOnStart", (double)value);
        }
        #endregion
        #region BestelPartijMarkering
        public string BestelPartijMarkering
        {
            get => FieldGetC("BestelPartijMarkering");
            set => FieldPut("BestelPartijMarkering", value);
        }
        #endregion
        #region cPartijNr
        public long cPartijNr
        {
            get => FieldGetLI("cPartijNr");
            // The literal begins with a lower-case c, "cPartijNr", and is passed in that exact
            // form.
            set => FieldPut("cPartijNr", (double)value);
        }
        #endregion
        #region CrossDock
        public bool CrossDock
        {
            get => FieldGetL("CrossDock");
            set => FieldPut("CrossDock", value);
        }
        #endregion
        #region ReservationTextId
        public long ReservationTextId
        {
            get => FieldGetLI("ReservationTextId");
            set => FieldPut("ReservationTextId", (double)value);
        }
        #endregion
        #region LeverlocatieID
        public long LeverlocatieID
        {
            get => FieldGetLI("LeverlocatieID");
            set => FieldPut("LeverlocatieID", (double)value);
        }
        #endregion
        #region DeadlineNr
        public int DeadlineNr
        {
            get => FieldGetI("DeadlineNr");
            set => FieldPut("DeadlineNr", value);
        }
        #endregion
        #region EktDatum
        public DateTime EktDatum
        {
            get => FieldGetD("EktDatum");
            // Read with FieldGetD, like ORDDAT, rather than with FieldGetTS.
            set => FieldPut("EktDatum", value);
        }
        #endregion
        #region KolliPerUniekeDrager
        public int KolliPerUniekeDrager
        {
            get => FieldGetI("KolliPerUniekeDrager");
            set => FieldPut("KolliPerUniekeDrager", value);
        }
        #endregion
        #region OverwritePartijBestelPartijNr
        public bool OverwritePartijBestelPartijNr
        {
            get => FieldGetL("OverwritePartijBestelPartijNr");
            set => FieldPut("OverwritePartijBestelPartijNr", value);
        }
        #endregion
        #region UseBestelPartijSValues
        public bool UseBestelPartijSValues
        {
            get => FieldGetL("UseBestelPartijSValues");
            set => FieldPut("UseBestelPartijSValues", value);
        }
        #endregion
        #region UniqueCarrierId
        public long UniqueCarrierId
        {
            get => FieldGetLI("UniqueCarrierId");
            // UniqueCarrierId and InventoryAdjustmentUniqueCarrierId are longs.
            // LinkUniqueCarrierToVerdeel further down is a bool.
            set => FieldPut("UniqueCarrierId", (double)value);
        }
        #endregion
        #region InventoryAdjustmentUniqueCarrierId
        public long InventoryAdjustmentUniqueCarrierId
        {
            get => FieldGetLI("InventoryAdjustmentUniqueCarrierId");
            set => FieldPut("InventoryAdjustmentUniqueCarrierId", (double)value);
        }
        #endregion
        #region InitialEstimatedDelivery
        public DateTime InitialEstimatedDelivery
        {
            get => FieldGetTS("InitialEstimatedDelivery");
            // Read with FieldGetTS, like DeliveryDateTime and TijdTotAnnuleren.
            set => FieldPut("InitialEstimatedDelivery", value);
        }
        #endregion
        #region InkoopPrijsVlucht
        public double InkoopPrijsVlucht
        {
            get => FieldGetF("InkoopPrijsVlucht");
            set => FieldPut("InkoopPrijsVlucht", (double)value);
        }
        #endregion
        #region ClientBestelOmschrijving
        public string ClientBestelOmschrijving
        {
            get => FieldGetC("ClientBestelOmschrijving");
            set => FieldPut("ClientBestelOmschrijving", value);
        }
        #endregion
        #region EKTGUID
        public Guid EKTGUID
        {
            // This is the only property in the class read with FieldGetG, so it is the one column
            // handed to callers as a Guid.
            get => FieldGetG("EKTGUID");
            // The Guid goes to FieldPut's Guid overload unchanged.
            set => FieldPut("EKTGUID", value);
        }
        #endregion
        #region LeveringsWijze
        public string LeveringsWijze
        {
            get => FieldGetC("LeveringsWijze");
            set => FieldPut("LeveringsWijze", value);
        }
        #endregion
        #region VolumeLos
        public double VolumeLos
        {
            get => FieldGetF("VolumeLos");
            set => FieldPut("VolumeLos", (double)value);
        }
        #endregion
        #region GrowerArticleId
        public string GrowerArticleId
        {
            get => FieldGetC("GrowerArticleId");
            set => FieldPut("GrowerArticleId", value);
        }
        #endregion
        #region PartijMark
        public int PartijMark
        {
            get => FieldGetI("PartijMark");
            set => FieldPut("PartijMark", value);
        }
        #endregion
        #region POCode
        public string POCode
        {
            get => FieldGetC("POCode");
            set => FieldPut("POCode", value);
        }
        #endregion
        #region AccLevBestverdAfwijkendeKalePrijs
        public double AccLevBestverdAfwijkendeKalePrijs
        {
            get => FieldGetF("AccLevBestverdAfwijkendeKalePrijs");
            set => FieldPut("AccLevBestverdAfwijkendeKalePrijs", (double)value);
        }
        #endregion
        #region AccLevBestVerdAfwijkendeKalePrijsInValuta
        public double AccLevBestVerdAfwijkendeKalePrijsInValuta
        {
            get => FieldGetF("AccLevBestVerdAfwijkendeKalePrijsInValuta");
            // The two literals differ in case as well as in suffix: "AccLevBestverd..." above and
            // "AccLevBestVerd..." here. Each must be kept exactly as written.
            set => FieldPut("AccLevBestVerdAfwijkendeKalePrijsInValuta", (double)value);
        }
        #endregion
        #region BarcodeVoorBoxVerdeling
        public long BarcodeVoorBoxVerdeling
        {
            get => FieldGetLI("BarcodeVoorBoxVerdeling");
            // A long read with FieldGetLI and converted to double on write, like BARCODE.
            set => FieldPut("BarcodeVoorBoxVerdeling", (double)value);
        }
        #endregion
        #region PrijsBepalingType
        public short PrijsBepalingType
        {
            get => FieldGetSI("PrijsBepalingType");
            // A short, read with FieldGetSI and widened to int for FieldPut.
            set => FieldPut("PrijsBepalingType", (int)value);
        }
        #endregion
        #region BESTOPM3
        public string BESTOPM3
        {
            get => FieldGetMemo("BESTOPM3");
            // Read with FieldGetMemo, like BESTOPM and BESTOPM2.
            set => FieldPut("BESTOPM3", value);
        }
        #endregion
        #region LinkUniqueCarrierToVerdeel
        public bool LinkUniqueCarrierToVerdeel
        {
            get => FieldGetL("LinkUniqueCarrierToVerdeel");
            set => FieldPut("LinkUniqueCarrierToVerdeel", value);
        }
        #endregion
        #region PrefixOrder
        public bool PrefixOrder
        {
            get => FieldGetL("PrefixOrder");
            set => FieldPut("PrefixOrder", value);
        }
        #endregion
        #region OrderListBouquetVersion
        public int OrderListBouquetVersion
        {
            get => FieldGetI("OrderListBouquetVersion");
            set => FieldPut("OrderListBouquetVersion", value);
        }
        #endregion
        #region RetailKostPrijs
        public double RetailKostPrijs
        {
            get => FieldGetF("RetailKostPrijs");
            set => FieldPut("RetailKostPrijs", (double)value);
        }
        #endregion
        #region StandaardKosten
        public double StandaardKosten
        {
            get => FieldGetF("StandaardKosten");
            set => FieldPut("StandaardKosten", (double)value);
        }
        #endregion
        #region StandaardKostenPrijsLogEventId
        public long StandaardKostenPrijsLogEventId
        {
            get => FieldGetLI("StandaardKostenPrijsLogEventId");
            // A long, subject to the exact-range rule for the double conversion described at
            // BOEKPARTNR.
            set => FieldPut("StandaardKostenPrijsLogEventId", (double)value);
        }
        #endregion
        #region LogInCustomerNo
        public string LogInCustomerNo
        {
            get => FieldGetC("LogInCustomerNo");
            set => FieldPut("LogInCustomerNo", value);
        }
        #endregion
        #region AfBarcode
        public string AfBarcode
        {
            get => FieldGetC("AfBarcode");
            set => FieldPut("AfBarcode", value);
        }
        #endregion
        #region PrijsConfigPrijs1
        public double PrijsConfigPrijs1
        {
            get => FieldGetF("PrijsConfigPrijs1");
            set => FieldPut("PrijsConfigPrijs1", (double)value);
        }
        #endregion
        #region PrijsConfigPrijs2
        public double PrijsConfigPrijs2
        {
            get => FieldGetF("PrijsConfigPrijs2");
            set => FieldPut("PrijsConfigPrijs2", (double)value);
        }
        #endregion
        #region PrijsConfigPrijs3
        public double PrijsConfigPrijs3
        {
            get => FieldGetF("PrijsConfigPrijs3");
            set => FieldPut("PrijsConfigPrijs3", (double)value);
        }
        #endregion
        #region VerkoperGroep
        public int VerkoperGroep
        {
            get => FieldGetI("VerkoperGroep");
            set => FieldPut("VerkoperGroep", value);
        }
        #endregion
        #region KortingsPercentage
        public long KortingsPercentage
        {
            get => FieldGetLI("KortingsPercentage");
            // Held as a long, so this property cannot carry a fractional value. The caller has to
            // assign a whole number, which is then converted to double for FieldPut.
            set => FieldPut("KortingsPercentage", (double)value);
        }
        #endregion
        #region ExternalBuyResultStatus
        public int ExternalBuyResultStatus
        {
            get => FieldGetI("ExternalBuyResultStatus");
            // An int read with FieldGetI and written without a cast.
            set => FieldPut("ExternalBuyResultStatus", value);
        }
        #endregion
        #region ExternalBuyErrorMessage
        public string ExternalBuyErrorMessage
        {
            get => FieldGetMemo("ExternalBuyErrorMessage");
            // Read with FieldGetMemo, while ReceivedBoxBarcode below, also a string, uses
            // FieldGetC.
            set => FieldPut("ExternalBuyErrorMessage", value);
        }
        #endregion
        #region ReceivedBoxBarcode
        public string ReceivedBoxBarcode
        {
            // A string barcode read with FieldGetC. Any leading zeros are kept in the value,
            // unlike in the long barcode columns.
            get => FieldGetC("ReceivedBoxBarcode");
            set => FieldPut("ReceivedBoxBarcode", value);
        }
        #endregion
        #endregion
        #endregion
    }
}
