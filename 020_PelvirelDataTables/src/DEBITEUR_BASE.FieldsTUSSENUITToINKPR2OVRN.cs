/*
 * Maps named fields of the current record onto typed C# properties, so callers can write
 * `row.VESTIGING = 3` instead of passing field-name strings around. Every getter passes the field
 * name as a string literal to a reader picked by the property's type: FieldGetC, FieldGetL,
 * FieldGetI, FieldGetSI, FieldGetLI, FieldGetF, FieldGetT, FieldGetTS or FieldGetMemo. Every
 * setter passes the same literal with the new value to FieldPut. No property keeps a value, cache
 * or conversion of its own, and no property reads or writes another's field, so they can be used
 * in any order.
 */
using Pelvirel.Data;
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables
{
    public abstract partial class DEBITEUR_BASE : DecoratedDbTable, IStronglyTypedDbTable
    {
        #region DBTABLE_START

        /// <summary>
        /// String field read through FieldGetC. The literal "TUSSENUIT" appears twice, once in the
        /// getter and once in the setter, and the two must stay identical. If only one were
        /// changed, a value set here would land in one field while reads came from another, and the
        /// compiler would not notice.
        /// </summary>
        public string TUSSENUIT
        {
            get
            {
                // The literal matches the property name, as it does for every property in this
                // part. Keeping that pattern lets a maintainer find the backing field by searching
                // for the property name alone.
                return FieldGetC("TUSSENUIT");
            }
            set
            {
                FieldPut("TUSSENUIT", value);
            }
        }

        /// <summary>
        /// Boolean fields are read through FieldGetL and written by passing a bool to FieldPut. The
        /// C# type of the value, not the field name, decides which FieldPut signature the compiler
        /// binds the call to.
        /// </summary>
        public bool INACTIEF
        {
            get
            {
                return FieldGetL("INACTIEF");
            }
            set
            {
                // value here is a bool, so this call binds to the same FieldPut signature as every
                // other bool setter in this part. Only the name literal differs between them.
                FieldPut("INACTIEF", value);
            }
        }

        /// <summary>
        /// Independent boolean field. Setting it touches no other property, because the setter
        /// passes nothing to FieldPut except its own name and value.
        /// </summary>
        public bool NOPICK
        {
            get
            {
                return FieldGetL("NOPICK");
            }
            set
            {
                FieldPut("NOPICK", value);
            }
        }

        public bool PICKPRINT
        {
            get
            {
                return FieldGetL("PICKPRINT");
            }
            set
            {
                FieldPut("PICKPRINT", value);
            }
        }

        /// <summary>
        /// 32-bit integer field read through FieldGetI. C# int ranges from -2147483648 to
        /// 2147483647, so any value the reader hands back must fit that range to be returned here.
        /// </summary>
        public int WSBESTELWW
        {
            get
            {
                return FieldGetI("WSBESTELWW");
            }
            set
            {
                FieldPut("WSBESTELWW", value);
            }
        }

        public int WSVOORWW
        {
            get
            {
                return FieldGetI("WSVOORWW");
            }
            set
            {
                FieldPut("WSVOORWW", value);
            }
        }

        /// <summary>
        /// 16-bit field read through FieldGetSI, so the property is a short. C# does not narrow int
        /// to short implicitly: `ET7LDCORDT = 300` compiles because the constant fits, `ET7LDCORDT
        /// = 40000` is a compile error, and assigning an int variable needs an explicit (short)
        /// cast.
        /// </summary>
        public short ET7LDCORDT
        {
            get
            {
                // FieldGetSI returns short, matching the property type, so no cast is needed in
                // this getter. Changing the property to int would also require changing this
                // reader.
                return FieldGetSI("ET7LDCORDT");
            }
            set
            {
                FieldPut("ET7LDCORDT", value);
            }
        }

        /// <summary>
        /// String field through FieldGetC. The property passes the string to FieldPut unchanged,
        /// with no trimming, length check or null handling at this level.
        /// </summary>
        public string INTKOSTPLT
        {
            get
            {
                return FieldGetC("INTKOSTPLT");
            }
            set
            {
                FieldPut("INTKOSTPLT", value);
            }
        }

        /// <summary>
        /// Boolean field. Its getter and setter use the same name literal, so a value written and
        /// then read back goes through the same field.
        /// </summary>
        public bool WSPTDTTOEK
        {
            get
            {
                return FieldGetL("WSPTDTTOEK");
            }
            set
            {
                FieldPut("WSPTDTTOEK", value);
            }
        }

        /// <summary>
        /// Another short field. Code that computes a new value in int arithmetic, for example
        /// `VESTIGING = (short)(VESTIGING + 1)`, needs the cast because the sum of two shorts is an
        /// int in C#.
        /// </summary>
        public short VESTIGING
        {
            get
            {
                return FieldGetSI("VESTIGING");
            }
            set
            {
                FieldPut("VESTIGING", value);
            }
        }

        /// <summary>
        /// Boolean field, read with FieldGetL like the other bool properties in this part.
        /// </summary>
        public bool RESTBARCOD
        {
            get
            {
                return FieldGetL("RESTBARCOD");
            }
            set
            {
                FieldPut("RESTBARCOD", value);
            }
        }

        /// <summary>
        /// String field read with FieldGetC. Setting it overwrites the whole value passed to
        /// FieldPut; there is no append or partial update.
        /// </summary>
        public string STAND
        {
            get
            {
                return FieldGetC("STAND");
            }
            set
            {
                FieldPut("STAND", value);
            }
        }

        /// <summary>
        /// Boolean field, written through the shared FieldPut with a bool value.
        /// </summary>
        public bool BOXPTY
        {
            get
            {
                return FieldGetL("BOXPTY");
            }
            set
            {
                FieldPut("BOXPTY", value);
            }
        }

        public bool WSVERDDNU
        {
            get
            {
                return FieldGetL("WSVERDDNU");
            }
            set
            {
                FieldPut("WSVERDDNU", value);
            }
        }

        public bool PCKVRGAANT
        {
            get
            {
                return FieldGetL("PCKVRGAANT");
            }
            set
            {
                FieldPut("PCKVRGAANT", value);
            }
        }

        public bool WSHDEBHIDE
        {
            get
            {
                return FieldGetL("WSHDEBHIDE");
            }
            set
            {
                FieldPut("WSHDEBHIDE", value);
            }
        }

        /// <summary>
        /// String field, read and written under its own name only.
        /// </summary>
        public string VRKGEBIED
        {
            get
            {
                return FieldGetC("VRKGEBIED");
            }
            set
            {
                FieldPut("VRKGEBIED", value);
            }
        }

        /// <summary>
        /// Int field. FieldGetI and the int setter are paired, so a value stored through this
        /// property keeps the int width on the C# side.
        /// </summary>
        public int STICDOOSTP
        {
            get
            {
                return FieldGetI("STICDOOSTP");
            }
            set
            {
                FieldPut("STICDOOSTP", value);
            }
        }

        /// <summary>
        /// Short field. Assigning an int variable needs an explicit cast, as with the other short
        /// properties.
        /// </summary>
        public short PCKPRSPRNT
        {
            get
            {
                return FieldGetSI("PCKPRSPRNT");
            }
            set
            {
                FieldPut("PCKPRSPRNT", value);
            }
        }

        /// <summary>
        /// Short field read with FieldGetSI. Its width is independent of PCKPRSPRNT just above,
        /// even though both use the same reader.
        /// </summary>
        public short BASPRSTYPE
        {
            get
            {
                return FieldGetSI("BASPRSTYPE");
            }
            set
            {
                FieldPut("BASPRSTYPE", value);
            }
        }

        /// <summary>
        /// Boolean field; no other property reads or writes it.
        /// </summary>
        public bool WSPAYFIRST
        {
            get
            {
                return FieldGetL("WSPAYFIRST");
            }
            set
            {
                FieldPut("WSPAYFIRST", value);
            }
        }

        /// <summary>
        /// Boolean field. ALLFUSTVERP is eleven characters long, and its literal still matches the
        /// property name exactly.
        /// </summary>
        public bool ALLFUSTVERP
        {
            get
            {
                return FieldGetL("ALLFUSTVERP");
            }
            set
            {
                FieldPut("ALLFUSTVERP", value);
            }
        }

        public bool ALLINPFST
        {
            get
            {
                return FieldGetL("ALLINPFST");
            }
            set
            {
                FieldPut("ALLINPFST", value);
            }
        }

        /// <summary>
        /// Floating-point field read through FieldGetF into a C# double. Double is binary floating
        /// point, so 0.1 + 0.2 yields 0.30000000000000004. Comparing amounts read here with ==
        /// against a decimal literal can fail, and a tolerance is needed for equality tests.
        /// </summary>
        public double CREDBEDRAG
        {
            get
            {
                // FieldGetF's result is returned as is. No rounding to a fixed number of decimals
                // happens in this property.
                return FieldGetF("CREDBEDRAG");
            }
            set
            {
                FieldPut("CREDBEDRAG", value);
            }
        }

        public bool VRGVRTKDAG
        {
            get
            {
                return FieldGetL("VRGVRTKDAG");
            }
            set
            {
                FieldPut("VRGVRTKDAG", value);
            }
        }

        /// <summary>
        /// Boolean field, written through FieldPut with no checks on other fields.
        /// </summary>
        public bool ISSUBDEB
        {
            get
            {
                return FieldGetL("ISSUBDEB");
            }
            set
            {
                FieldPut("ISSUBDEB", value);
            }
        }

        public bool DBVVPARTNR
        {
            get
            {
                return FieldGetL("DBVVPARTNR");
            }
            set
            {
                FieldPut("DBVVPARTNR", value);
            }
        }

        /// <summary>
        /// Short field. Its value is passed to FieldPut as a short; no range check beyond what the
        /// short type itself imposes happens here.
        /// </summary>
        public short DEBFINGRP
        {
            get
            {
                return FieldGetSI("DEBFINGRP");
            }
            set
            {
                FieldPut("DEBFINGRP", value);
            }
        }

        /// <summary>
        /// First of five consecutive boolean fields (XMLPRODKOP, XMLTRANHEF, XMLPROMHEF,
        /// XMLEMBSTAT, XMLEMBHUUR). Each reads and writes only its own name, so setting one leaves
        /// the other four unchanged.
        /// </summary>
        public bool XMLPRODKOP
        {
            get
            {
                return FieldGetL("XMLPRODKOP");
            }
            set
            {
                FieldPut("XMLPRODKOP", value);
            }
        }

        /// <summary>
        /// Second of the five consecutive booleans; independent of its neighbours.
        /// </summary>
        public bool XMLTRANHEF
        {
            get
            {
                return FieldGetL("XMLTRANHEF");
            }
            set
            {
                FieldPut("XMLTRANHEF", value);
            }
        }

        /// <summary>
        /// Third of the five consecutive booleans; independent of its neighbours.
        /// </summary>
        public bool XMLPROMHEF
        {
            get
            {
                return FieldGetL("XMLPROMHEF");
            }
            set
            {
                FieldPut("XMLPROMHEF", value);
            }
        }

        /// <summary>
        /// Fourth of the five consecutive booleans; independent of its neighbours.
        /// </summary>
        public bool XMLEMBSTAT
        {
            get
            {
                return FieldGetL("XMLEMBSTAT");
            }
            set
            {
                FieldPut("XMLEMBSTAT", value);
            }
        }

        /// <summary>
        /// Last of the five consecutive booleans; it touches only its own field.
        /// </summary>
        public bool XMLEMBHUUR
        {
            get
            {
                return FieldGetL("XMLEMBHUUR");
            }
            set
            {
                FieldPut("XMLEMBHUUR", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC. The literal contains digits, and it must still
        /// match the setter's literal character for character.
        /// </summary>
        public string HIDES98VAL
        {
            get
            {
                return FieldGetC("HIDES98VAL");
            }
            set
            {
                FieldPut("HIDES98VAL", value);
            }
        }

        /// <summary>
        /// Double field read with FieldGetF. The same floating-point rounding applies as for
        /// CREDBEDRAG, so threshold checks against it should allow for tiny binary errors.
        /// </summary>
        public double MAXINCREG
        {
            get
            {
                return FieldGetF("MAXINCREG");
            }
            set
            {
                FieldPut("MAXINCREG", value);
            }
        }

        /// <summary>
        /// Boolean field, independent of the fields around it.
        /// </summary>
        public bool NOVERDIDVP
        {
            get
            {
                return FieldGetL("NOVERDIDVP");
            }
            set
            {
                FieldPut("NOVERDIDVP", value);
            }
        }

        /// <summary>
        /// Short field, while AANVRGCODE directly below is an int. Adjacent fields with related
        /// names do not share a type, so values cannot be moved between them without checking
        /// widths: copying AANVRGCODE into AANVVIA needs a (short) cast, and values above 32767
        /// would not survive it.
        /// </summary>
        public short AANVVIA
        {
            get
            {
                return FieldGetSI("AANVVIA");
            }
            set
            {
                FieldPut("AANVVIA", value);
            }
        }

        /// <summary>
        /// Int field read with FieldGetI, wider than the short AANVVIA above.
        /// </summary>
        public int AANVRGCODE
        {
            get
            {
                return FieldGetI("AANVRGCODE");
            }
            set
            {
                FieldPut("AANVRGCODE", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC and written unchanged through FieldPut.
        /// </summary>
        public string ACTMAILW3
        {
            get
            {
                return FieldGetC("ACTMAILW3");
            }
            set
            {
                FieldPut("ACTMAILW3", value);
            }
        }

        /// <summary>
        /// String field, independent of every other property here.
        /// </summary>
        public string CONVEILDEB
        {
            get
            {
                return FieldGetC("CONVEILDEB");
            }
            set
            {
                FieldPut("CONVEILDEB", value);
            }
        }

        /// <summary>
        /// Boolean field read with FieldGetL.
        /// </summary>
        public bool NOXOVRDTEL
        {
            get
            {
                return FieldGetL("NOXOVRDTEL");
            }
            set
            {
                FieldPut("NOXOVRDTEL", value);
            }
        }

        public bool PICKFACT
        {
            get
            {
                return FieldGetL("PICKFACT");
            }
            set
            {
                FieldPut("PICKFACT", value);
            }
        }

        /// <summary>
        /// Boolean field, set without any check of DVEINDKLNT or other similarly named fields.
        /// </summary>
        public bool DVSUBKLNT
        {
            get
            {
                return FieldGetL("DVSUBKLNT");
            }
            set
            {
                FieldPut("DVSUBKLNT", value);
            }
        }

        public bool NOKOPERSNR
        {
            get
            {
                return FieldGetL("NOKOPERSNR");
            }
            set
            {
                FieldPut("NOKOPERSNR", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC. The setter does not check or limit what the string
        /// contains.
        /// </summary>
        public string CLOCKTSUBJ
        {
            get
            {
                return FieldGetC("CLOCKTSUBJ");
            }
            set
            {
                FieldPut("CLOCKTSUBJ", value);
            }
        }

        public bool PRNTPERSUB
        {
            get
            {
                return FieldGetL("PRNTPERSUB");
            }
            set
            {
                FieldPut("PRNTPERSUB", value);
            }
        }

        /// <summary>
        /// Boolean field; its setter writes only DOOSSUB.
        /// </summary>
        public bool DOOSSUB
        {
            get
            {
                return FieldGetL("DOOSSUB");
            }
            set
            {
                FieldPut("DOOSSUB", value);
            }
        }

        public bool BOXPRINT
        {
            get
            {
                return FieldGetL("BOXPRINT");
            }
            set
            {
                FieldPut("BOXPRINT", value);
            }
        }

        /// <summary>
        /// Boolean field read through FieldGetL. It is separate from DVSUBKLNT: the two do not read
        /// or write each other.
        /// </summary>
        public bool DVEINDKLNT
        {
            get
            {
                return FieldGetL("DVEINDKLNT");
            }
            set
            {
                FieldPut("DVEINDKLNT", value);
            }
        }

        public bool WSXNOSHOW
        {
            get
            {
                return FieldGetL("WSXNOSHOW");
            }
            set
            {
                FieldPut("WSXNOSHOW", value);
            }
        }

        /// <summary>
        /// Boolean field, written with FieldPut under its own name.
        /// </summary>
        public bool MEEOPLINE
        {
            get
            {
                return FieldGetL("MEEOPLINE");
            }
            set
            {
                FieldPut("MEEOPLINE", value);
            }
        }

        public bool EKTBARCBT
        {
            get
            {
                return FieldGetL("EKTBARCBT");
            }
            set
            {
                FieldPut("EKTBARCBT", value);
            }
        }

        /// <summary>
        /// String field, followed by PCBSTOPSEB and PRSCNFBEST, each read and written separately
        /// through FieldGetC.
        /// </summary>
        public string PCBSTHFDEB
        {
            get
            {
                return FieldGetC("PCBSTHFDEB");
            }
            set
            {
                FieldPut("PCBSTHFDEB", value);
            }
        }

        public string PCBSTOPSEB
        {
            get
            {
                return FieldGetC("PCBSTOPSEB");
            }
            set
            {
                FieldPut("PCBSTOPSEB", value);
            }
        }

        /// <summary>
        /// String field read with FieldGetC.
        /// </summary>
        public string PRSCNFBEST
        {
            get
            {
                return FieldGetC("PRSCNFBEST");
            }
            set
            {
                FieldPut("PRSCNFBEST", value);
            }
        }

        public bool BESTPVERL
        {
            get
            {
                return FieldGetL("BESTPVERL");
            }
            set
            {
                FieldPut("BESTPVERL", value);
            }
        }

        public bool ORDBEVBUT
        {
            get
            {
                return FieldGetL("ORDBEVBUT");
            }
            set
            {
                FieldPut("ORDBEVBUT", value);
            }
        }

        /// <summary>
        /// Short field read with FieldGetSI; assigning from an int variable needs an explicit cast.
        /// </summary>
        public short INPAKTYPE
        {
            get
            {
                return FieldGetSI("INPAKTYPE");
            }
            set
            {
                FieldPut("INPAKTYPE", value);
            }
        }

        /// <summary>
        /// Boolean field, paired by name only with FUSTVERPVW below. Nothing in this code links
        /// their values.
        /// </summary>
        public bool FUSTVERPOR
        {
            get
            {
                return FieldGetL("FUSTVERPOR");
            }
            set
            {
                FieldPut("FUSTVERPOR", value);
            }
        }

        public bool FUSTVERPVW
        {
            get
            {
                return FieldGetL("FUSTVERPVW");
            }
            set
            {
                FieldPut("FUSTVERPVW", value);
            }
        }

        /// <summary>
        /// Boolean field read through FieldGetL.
        /// </summary>
        public bool WEBFAV
        {
            get
            {
                return FieldGetL("WEBFAV");
            }
            set
            {
                FieldPut("WEBFAV", value);
            }
        }

        public bool PICKKWDI
        {
            get
            {
                return FieldGetL("PICKKWDI");
            }
            set
            {
                FieldPut("PICKKWDI", value);
            }
        }

        public bool ETUC3KOL
        {
            get
            {
                return FieldGetL("ETUC3KOL");
            }
            set
            {
                FieldPut("ETUC3KOL", value);
            }
        }

        /// <summary>
        /// The single 64-bit field in this part, read through FieldGetLI into a C# long. Copying it
        /// into an int variable needs an explicit cast, and in an unchecked context a value such as
        /// 3000000000, which exceeds int's maximum of 2147483647, wraps to -1294967296 instead of
        /// failing.
        /// </summary>
        public long KOSTPROFID
        {
            get
            {
                // FieldGetLI returns long, so this getter needs no cast. Using FieldGetI here
                // would narrow the field to 32 bits.
                return FieldGetLI("KOSTPROFID");
            }
            set
            {
                FieldPut("KOSTPROFID", value);
            }
        }

        public bool NITELSNEL
        {
            get
            {
                return FieldGetL("NITELSNEL");
            }
            set
            {
                FieldPut("NITELSNEL", value);
            }
        }

        /// <summary>
        /// Int field, the first of four adjacent fields (OPSLAGC, OPSLAGPERC, OPSPRECT, OPSLPERC2)
        /// that alternate between int and double. No calculation between them happens here; each
        /// property only reads or writes its own field.
        /// </summary>
        public int OPSLAGC
        {
            get
            {
                return FieldGetI("OPSLAGC");
            }
            set
            {
                FieldPut("OPSLAGC", value);
            }
        }

        /// <summary>
        /// Double field read with FieldGetF. Values stored here are not rounded or clamped by this
        /// property.
        /// </summary>
        public double OPSLAGPERC
        {
            get
            {
                return FieldGetF("OPSLAGPERC");
            }
            set
            {
                FieldPut("OPSLAGPERC", value);
            }
        }

        /// <summary>
        /// Int field, placed between two double fields but read with FieldGetI.
        /// </summary>
        public int OPSPRECT
        {
            get
            {
                return FieldGetI("OPSPRECT");
            }
            set
            {
                FieldPut("OPSPRECT", value);
            }
        }

        /// <summary>
        /// Double field read with FieldGetF, independent of OPSLAGPERC above.
        /// </summary>
        public double OPSLPERC2
        {
            get
            {
                return FieldGetF("OPSLPERC2");
            }
            set
            {
                FieldPut("OPSLPERC2", value);
            }
        }

        /// <summary>
        /// Int field read through FieldGetI.
        /// </summary>
        public int STAFFELKEY
        {
            get
            {
                return FieldGetI("STAFFELKEY");
            }
            set
            {
                FieldPut("STAFFELKEY", value);
            }
        }

        /// <summary>
        /// Short field; the largest value it can hold on the C# side is 32767.
        /// </summary>
        public short MAXPICK
        {
            get
            {
                return FieldGetSI("MAXPICK");
            }
            set
            {
                FieldPut("MAXPICK", value);
            }
        }

        public bool NONFC
        {
            get
            {
                return FieldGetL("NONFC");
            }
            set
            {
                FieldPut("NONFC", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string WSTKMSTLOC
        {
            get
            {
                return FieldGetC("WSTKMSTLOC");
            }
            set
            {
                FieldPut("WSTKMSTLOC", value);
            }
        }

        /// <summary>
        /// The single TimeSpan field in this part, read through FieldGetT. TimeSpan is a value
        /// type, so the getter can never return null, and code testing for "no value" has to
        /// compare against whatever value the reader gives back for an empty field.
        /// </summary>
        public TimeSpan TVEXTRATYD
        {
            get
            {
                return FieldGetT("TVEXTRATYD");
            }
            set
            {
                FieldPut("TVEXTRATYD", value);
            }
        }

        public bool VRDSTUKSVE
        {
            get
            {
                return FieldGetL("VRDSTUKSVE");
            }
            set
            {
                FieldPut("VRDSTUKSVE", value);
            }
        }

        /// <summary>
        /// First of four independent string fields, numbered 2 to 5 (PCOPSLDEB2 to PCOPSLDEB5). No
        /// indexer or array joins them, so code handling all four must name each property, and a
        /// new sibling would need its own property.
        /// </summary>
        public string PCOPSLDEB2
        {
            get
            {
                return FieldGetC("PCOPSLDEB2");
            }
            set
            {
                FieldPut("PCOPSLDEB2", value);
            }
        }

        /// <summary>
        /// Third field of the numbered PCOPSLDEB group. The digit in the name is part of the
        /// literal and must match in both accessors.
        /// </summary>
        public string PCOPSLDEB3
        {
            get
            {
                return FieldGetC("PCOPSLDEB3");
            }
            set
            {
                FieldPut("PCOPSLDEB3", value);
            }
        }

        /// <summary>
        /// Fourth field of the numbered PCOPSLDEB group, read and written on its own.
        /// </summary>
        public string PCOPSLDEB4
        {
            get
            {
                return FieldGetC("PCOPSLDEB4");
            }
            set
            {
                FieldPut("PCOPSLDEB4", value);
            }
        }

        /// <summary>
        /// Last field of the numbered PCOPSLDEB group.
        /// </summary>
        public string PCOPSLDEB5
        {
            get
            {
                return FieldGetC("PCOPSLDEB5");
            }
            set
            {
                FieldPut("PCOPSLDEB5", value);
            }
        }

        /// <summary>
        /// Boolean field read through FieldGetL.
        /// </summary>
        public bool ET7EFCTBVN
        {
            get
            {
                return FieldGetL("ET7EFCTBVN");
            }
            set
            {
                FieldPut("ET7EFCTBVN", value);
            }
        }

        public bool WEBVERTMIN
        {
            get
            {
                return FieldGetL("WEBVERTMIN");
            }
            set
            {
                FieldPut("WEBVERTMIN", value);
            }
        }

        public bool DOOSOPM
        {
            get
            {
                return FieldGetL("DOOSOPM");
            }
            set
            {
                FieldPut("DOOSOPM", value);
            }
        }

        /// <summary>
        /// Boolean field; its setter writes only NRPERSUB.
        /// </summary>
        public bool NRPERSUB
        {
            get
            {
                return FieldGetL("NRPERSUB");
            }
            set
            {
                FieldPut("NRPERSUB", value);
            }
        }

        public bool PARTIJDEB
        {
            get
            {
                return FieldGetL("PARTIJDEB");
            }
            set
            {
                FieldPut("PARTIJDEB", value);
            }
        }

        public bool ALTKMLIST
        {
            get
            {
                return FieldGetL("ALTKMLIST");
            }
            set
            {
                FieldPut("ALTKMLIST", value);
            }
        }

        public bool BARCODSCAN
        {
            get
            {
                return FieldGetL("BARCODSCAN");
            }
            set
            {
                FieldPut("BARCODSCAN", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC and written through FieldPut as given.
        /// </summary>
        public string FACTINFO
        {
            get
            {
                return FieldGetC("FACTINFO");
            }
            set
            {
                FieldPut("FACTINFO", value);
            }
        }

        public bool CREDITAANV
        {
            get
            {
                return FieldGetL("CREDITAANV");
            }
            set
            {
                FieldPut("CREDITAANV", value);
            }
        }

        public bool PICKNIETEL
        {
            get
            {
                return FieldGetL("PICKNIETEL");
            }
            set
            {
                FieldPut("PICKNIETEL", value);
            }
        }

        public bool EXVERDBAR
        {
            get
            {
                return FieldGetL("EXVERDBAR");
            }
            set
            {
                FieldPut("EXVERDBAR", value);
            }
        }

        /// <summary>
        /// String field. Its value reaches FieldPut exactly as assigned, with no case change or
        /// padding.
        /// </summary>
        public string INVBTWPREF
        {
            get
            {
                return FieldGetC("INVBTWPREF");
            }
            set
            {
                FieldPut("INVBTWPREF", value);
            }
        }

        public bool NOBESTVERP
        {
            get
            {
                return FieldGetL("NOBESTVERP");
            }
            set
            {
                FieldPut("NOBESTVERP", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string OWNERNAAM
        {
            get
            {
                return FieldGetC("OWNERNAAM");
            }
            set
            {
                FieldPut("OWNERNAAM", value);
            }
        }

        public bool BINBIJDOOR
        {
            get
            {
                return FieldGetL("BINBIJDOOR");
            }
            set
            {
                FieldPut("BINBIJDOOR", value);
            }
        }

        public bool BESTFXPRNA
        {
            get
            {
                return FieldGetL("BESTFXPRNA");
            }
            set
            {
                FieldPut("BESTFXPRNA", value);
            }
        }

        /// <summary>
        /// Int field read with FieldGetI.
        /// </summary>
        public int BCPRIO
        {
            get
            {
                return FieldGetI("BCPRIO");
            }
            set
            {
                FieldPut("BCPRIO", value);
            }
        }

        public bool WEBHBEST
        {
            get
            {
                return FieldGetL("WEBHBEST");
            }
            set
            {
                FieldPut("WEBHBEST", value);
            }
        }

        /// <summary>
        /// Int field. No lower or upper bound beyond the int range is applied in this setter.
        /// </summary>
        public int MAXPOKOLLI
        {
            get
            {
                return FieldGetI("MAXPOKOLLI");
            }
            set
            {
                FieldPut("MAXPOKOLLI", value);
            }
        }

        public bool INVNOOPEN
        {
            get
            {
                return FieldGetL("INVNOOPEN");
            }
            set
            {
                FieldPut("INVNOOPEN", value);
            }
        }

        public bool FDEKTWCCON
        {
            get
            {
                return FieldGetL("FDEKTWCCON");
            }
            set
            {
                FieldPut("FDEKTWCCON", value);
            }
        }

        /// <summary>
        /// Short field read with FieldGetSI; assigning an int needs an explicit cast.
        /// </summary>
        public short DEBTYPEID
        {
            get
            {
                return FieldGetSI("DEBTYPEID");
            }
            set
            {
                FieldPut("DEBTYPEID", value);
            }
        }

        public bool FUSTNOVERK
        {
            get
            {
                return FieldGetL("FUSTNOVERK");
            }
            set
            {
                FieldPut("FUSTNOVERK", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string OKPLLAYOUT
        {
            get
            {
                return FieldGetC("OKPLLAYOUT");
            }
            set
            {
                FieldPut("OKPLLAYOUT", value);
            }
        }

        /// <summary>
        /// Int field read through FieldGetI.
        /// </summary>
        public int INHOPSKEY
        {
            get
            {
                return FieldGetI("INHOPSKEY");
            }
            set
            {
                FieldPut("INHOPSKEY", value);
            }
        }

        public bool ET7AGKOPER
        {
            get
            {
                return FieldGetL("ET7AGKOPER");
            }
            set
            {
                FieldPut("ET7AGKOPER", value);
            }
        }

        public bool TVPICKBLK
        {
            get
            {
                return FieldGetL("TVPICKBLK");
            }
            set
            {
                FieldPut("TVPICKBLK", value);
            }
        }

        /// <summary>
        /// Double field read with FieldGetF. It is used as stored, so callers that multiply by it
        /// inherit any binary rounding in the stored value.
        /// </summary>
        public double VOLFACTOR
        {
            get
            {
                return FieldGetF("VOLFACTOR");
            }
            set
            {
                FieldPut("VOLFACTOR", value);
            }
        }

        public bool PICKPRINTS
        {
            get
            {
                return FieldGetL("PICKPRINTS");
            }
            set
            {
                FieldPut("PICKPRINTS", value);
            }
        }

        public bool RESTFUST
        {
            get
            {
                return FieldGetL("RESTFUST");
            }
            set
            {
                FieldPut("RESTFUST", value);
            }
        }

        /// <summary>
        /// Int field read through FieldGetI, independent of the order-number strings further down.
        /// </summary>
        public int ORDSORDNR
        {
            get
            {
                return FieldGetI("ORDSORDNR");
            }
            set
            {
                FieldPut("ORDSORDNR", value);
            }
        }

        public bool OPTIMER
        {
            get
            {
                return FieldGetL("OPTIMER");
            }
            set
            {
                FieldPut("OPTIMER", value);
            }
        }

        public bool AANVPICK
        {
            get
            {
                return FieldGetL("AANVPICK");
            }
            set
            {
                FieldPut("AANVPICK", value);
            }
        }

        public bool COMFACAANM
        {
            get
            {
                return FieldGetL("COMFACAANM");
            }
            set
            {
                FieldPut("COMFACAANM", value);
            }
        }

        /// <summary>
        /// Int field; its setter stores any int, including negative values, without checks here.
        /// </summary>
        public int OGEXTRADAG
        {
            get
            {
                return FieldGetI("OGEXTRADAG");
            }
            set
            {
                FieldPut("OGEXTRADAG", value);
            }
        }

        public bool ET7EKSPACE
        {
            get
            {
                return FieldGetL("ET7EKSPACE");
            }
            set
            {
                FieldPut("ET7EKSPACE", value);
            }
        }

        /// <summary>
        /// String field read with FieldGetC.
        /// </summary>
        public string SOFTLEV
        {
            get
            {
                return FieldGetC("SOFTLEV");
            }
            set
            {
                FieldPut("SOFTLEV", value);
            }
        }

        public bool INTERCOM
        {
            get
            {
                return FieldGetL("INTERCOM");
            }
            set
            {
                FieldPut("INTERCOM", value);
            }
        }

        public bool PICLOCLEEG
        {
            get
            {
                return FieldGetL("PICLOCLEEG");
            }
            set
            {
                FieldPut("PICLOCLEEG", value);
            }
        }

        public string EMAILAANB
        {
            get
            {
                return FieldGetC("EMAILAANB");
            }
            set
            {
                FieldPut("EMAILAANB", value);
            }
        }

        /// <summary>
        /// Int field read with FieldGetI.
        /// </summary>
        public int BESTDATTYP
        {
            get
            {
                return FieldGetI("BESTDATTYP");
            }
            set
            {
                FieldPut("BESTDATTYP", value);
            }
        }

        public bool VERDENDEAN
        {
            get
            {
                return FieldGetL("VERDENDEAN");
            }
            set
            {
                FieldPut("VERDENDEAN", value);
            }
        }

        /// <summary>
        /// String field read with FieldGetC.
        /// </summary>
        public string ACTEMOND
        {
            get
            {
                return FieldGetC("ACTEMOND");
            }
            set
            {
                FieldPut("ACTEMOND", value);
            }
        }

        public bool WSALTARTNR
        {
            get
            {
                return FieldGetL("WSALTARTNR");
            }
            set
            {
                FieldPut("WSALTARTNR", value);
            }
        }

        public bool PICKEXHUB
        {
            get
            {
                return FieldGetL("PICKEXHUB");
            }
            set
            {
                FieldPut("PICKEXHUB", value);
            }
        }

        /// <summary>
        /// String field whose name ends in a digit; the digit belongs to the field name literal.
        /// </summary>
        public string DEFVGRP2
        {
            get
            {
                return FieldGetC("DEFVGRP2");
            }
            set
            {
                FieldPut("DEFVGRP2", value);
            }
        }

        public bool WEBVESTEEL
        {
            get
            {
                return FieldGetL("WEBVESTEEL");
            }
            set
            {
                FieldPut("WEBVESTEEL", value);
            }
        }

        public bool DVMMEXTRA
        {
            get
            {
                return FieldGetL("DVMMEXTRA");
            }
            set
            {
                FieldPut("DVMMEXTRA", value);
            }
        }

        public bool DVMMBEHOUD
        {
            get
            {
                return FieldGetL("DVMMBEHOUD");
            }
            set
            {
                FieldPut("DVMMBEHOUD", value);
            }
        }

        public bool DVEMBEHOUD
        {
            get
            {
                return FieldGetL("DVEMBEHOUD");
            }
            set
            {
                FieldPut("DVEMBEHOUD", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string BASBDEBNR
        {
            get
            {
                return FieldGetC("BASBDEBNR");
            }
            set
            {
                FieldPut("BASBDEBNR", value);
            }
        }

        /// <summary>
        /// String field, separate from COMMORDNR and ORDNRLAST. Setting one of these order-number
        /// strings does not update the others.
        /// </summary>
        public string REFKLORDNR
        {
            get
            {
                return FieldGetC("REFKLORDNR");
            }
            set
            {
                FieldPut("REFKLORDNR", value);
            }
        }

        public bool FCTHNDNFST
        {
            get
            {
                return FieldGetL("FCTHNDNFST");
            }
            set
            {
                FieldPut("FCTHNDNFST", value);
            }
        }

        public bool DBRGLSVERZ
        {
            get
            {
                return FieldGetL("DBRGLSVERZ");
            }
            set
            {
                FieldPut("DBRGLSVERZ", value);
            }
        }

        public bool INVUSEGLN
        {
            get
            {
                return FieldGetL("INVUSEGLN");
            }
            set
            {
                FieldPut("INVUSEGLN", value);
            }
        }

        public bool VKEHKOLLI
        {
            get
            {
                return FieldGetL("VKEHKOLLI");
            }
            set
            {
                FieldPut("VKEHKOLLI", value);
            }
        }

        /// <summary>
        /// String field, followed by COMMORDNR; each is read and written on its own.
        /// </summary>
        public string COMMDEBNR
        {
            get
            {
                return FieldGetC("COMMDEBNR");
            }
            set
            {
                FieldPut("COMMDEBNR", value);
            }
        }

        public string COMMORDNR
        {
            get
            {
                return FieldGetC("COMMORDNR");
            }
            set
            {
                FieldPut("COMMORDNR", value);
            }
        }

        /// <summary>
        /// Int field, paired by name with WSSUP2TYPE further down. Both are plain int fields with
        /// no link in this code.
        /// </summary>
        public int WSSUPTYPE
        {
            get
            {
                return FieldGetI("WSSUPTYPE");
            }
            set
            {
                FieldPut("WSSUPTYPE", value);
            }
        }

        public bool WSSENDSEAN
        {
            get
            {
                return FieldGetL("WSSENDSEAN");
            }
            set
            {
                FieldPut("WSSENDSEAN", value);
            }
        }

        public bool AANBNETVAL
        {
            get
            {
                return FieldGetL("AANBNETVAL");
            }
            set
            {
                FieldPut("AANBNETVAL", value);
            }
        }

        public bool CREDVERW
        {
            get
            {
                return FieldGetL("CREDVERW");
            }
            set
            {
                FieldPut("CREDVERW", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string OPVERVOER
        {
            get
            {
                return FieldGetC("OPVERVOER");
            }
            set
            {
                FieldPut("OPVERVOER", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string INVOICDEB
        {
            get
            {
                return FieldGetC("INVOICDEB");
            }
            set
            {
                FieldPut("INVOICDEB", value);
            }
        }

        /// <summary>
        /// First of four string fields PCOPSDEB2B to PCOPSDEB5B. They are separate from the
        /// PCOPSLDEB2 to PCOPSLDEB5 group, and none of the eight properties reads or writes
        /// another's field.
        /// </summary>
        public string PCOPSDEB2B
        {
            get
            {
                return FieldGetC("PCOPSDEB2B");
            }
            set
            {
                FieldPut("PCOPSDEB2B", value);
            }
        }

        /// <summary>
        /// Third field of the PCOPSDEB-B group.
        /// </summary>
        public string PCOPSDEB3B
        {
            get
            {
                return FieldGetC("PCOPSDEB3B");
            }
            set
            {
                FieldPut("PCOPSDEB3B", value);
            }
        }

        /// <summary>
        /// Fourth field of the PCOPSDEB-B group.
        /// </summary>
        public string PCOPSDEB4B
        {
            get
            {
                return FieldGetC("PCOPSDEB4B");
            }
            set
            {
                FieldPut("PCOPSDEB4B", value);
            }
        }

        /// <summary>
        /// Last field of the PCOPSDEB-B group.
        /// </summary>
        public string PCOPSDEB5B
        {
            get
            {
                return FieldGetC("PCOPSDEB5B");
            }
            set
            {
                FieldPut("PCOPSDEB5B", value);
            }
        }

        /// <summary>
        /// Short field read with FieldGetSI.
        /// </summary>
        public short BUNIT
        {
            get
            {
                return FieldGetSI("BUNIT");
            }
            set
            {
                FieldPut("BUNIT", value);
            }
        }

        public bool FANOPRINT
        {
            get
            {
                return FieldGetL("FANOPRINT");
            }
            set
            {
                FieldPut("FANOPRINT", value);
            }
        }

        public bool FAEMAIL
        {
            get
            {
                return FieldGetL("FAEMAIL");
            }
            set
            {
                FieldPut("FAEMAIL", value);
            }
        }

        public bool TVBINNOLOC
        {
            get
            {
                return FieldGetL("TVBINNOLOC");
            }
            set
            {
                FieldPut("TVBINNOLOC", value);
            }
        }

        public bool FULLSCREEN
        {
            get
            {
                return FieldGetL("FULLSCREEN");
            }
            set
            {
                FieldPut("FULLSCREEN", value);
            }
        }

        /// <summary>
        /// Short field read with FieldGetSI.
        /// </summary>
        public short KOWADILEN
        {
            get
            {
                return FieldGetSI("KOWADILEN");
            }
            set
            {
                FieldPut("KOWADILEN", value);
            }
        }

        public bool NOCPART
        {
            get
            {
                return FieldGetL("NOCPART");
            }
            set
            {
                FieldPut("NOCPART", value);
            }
        }

        public bool EXPITABCOD
        {
            get
            {
                return FieldGetL("EXPITABCOD");
            }
            set
            {
                FieldPut("EXPITABCOD", value);
            }
        }

        /// <summary>
        /// String field read with FieldGetC, separate from the boolean NONFC and the other
        /// pick-related flags.
        /// </summary>
        public string PICKFC
        {
            get
            {
                return FieldGetC("PICKFC");
            }
            set
            {
                FieldPut("PICKFC", value);
            }
        }

        public bool NOWSVERTR
        {
            get
            {
                return FieldGetL("NOWSVERTR");
            }
            set
            {
                FieldPut("NOWSVERTR", value);
            }
        }

        /// <summary>
        /// Int field read with FieldGetI.
        /// </summary>
        public int BESTDAG
        {
            get
            {
                return FieldGetI("BESTDAG");
            }
            set
            {
                FieldPut("BESTDAG", value);
            }
        }

        /// <summary>
        /// String property whose getter uses FieldGetMemo instead of FieldGetC. The C# type is the
        /// same string, but the read takes a separate path; the setter still passes a string to
        /// FieldPut just like the FieldGetC fields. Switching this getter to FieldGetC, or the
        /// reverse, changes how the field is read.
        /// </summary>
        public string TVOPM
        {
            get
            {
                // Memo read; AFSPRAKEN below is the other property in this part that reads this
                // way.
                return FieldGetMemo("TVOPM");
            }
            set
            {
                FieldPut("TVOPM", value);
            }
        }

        /// <summary>
        /// Short field read through FieldGetSI.
        /// </summary>
        public short ESTDELVAN
        {
            get
            {
                return FieldGetSI("ESTDELVAN");
            }
            set
            {
                FieldPut("ESTDELVAN", value);
            }
        }

        public bool PRHELEPART
        {
            get
            {
                return FieldGetL("PRHELEPART");
            }
            set
            {
                FieldPut("PRHELEPART", value);
            }
        }

        public bool IVEANNADBY
        {
            get
            {
                return FieldGetL("IVEANNADBY");
            }
            set
            {
                FieldPut("IVEANNADBY", value);
            }
        }

        public bool FACTSPLITS
        {
            get
            {
                return FieldGetL("FACTSPLITS");
            }
            set
            {
                FieldPut("FACTSPLITS", value);
            }
        }

        public bool ET1P0MULTI
        {
            get
            {
                return FieldGetL("ET1P0MULTI");
            }
            set
            {
                FieldPut("ET1P0MULTI", value);
            }
        }

        public bool PICKHUB
        {
            get
            {
                return FieldGetL("PICKHUB");
            }
            set
            {
                FieldPut("PICKHUB", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string AFWLEVCOD
        {
            get
            {
                return FieldGetC("AFWLEVCOD");
            }
            set
            {
                FieldPut("AFWLEVCOD", value);
            }
        }

        /// <summary>
        /// Int field read through FieldGetI, independent of WSSUPTYPE.
        /// </summary>
        public int WSSUP2TYPE
        {
            get
            {
                return FieldGetI("WSSUP2TYPE");
            }
            set
            {
                FieldPut("WSSUP2TYPE", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string TRANADRES
        {
            get
            {
                return FieldGetC("TRANADRES");
            }
            set
            {
                FieldPut("TRANADRES", value);
            }
        }

        public string AFAFLEVBON
        {
            get
            {
                return FieldGetC("AFAFLEVBON");
            }
            set
            {
                FieldPut("AFAFLEVBON", value);
            }
        }

        public bool AFLSTICK
        {
            get
            {
                return FieldGetL("AFLSTICK");
            }
            set
            {
                FieldPut("AFLSTICK", value);
            }
        }

        /// <summary>
        /// Short field read with FieldGetSI; assigning an int needs an explicit cast.
        /// </summary>
        public short INVEANBEP
        {
            get
            {
                return FieldGetSI("INVEANBEP");
            }
            set
            {
                FieldPut("INVEANBEP", value);
            }
        }

        public bool FACTUITLEV
        {
            get
            {
                return FieldGetL("FACTUITLEV");
            }
            set
            {
                FieldPut("FACTUITLEV", value);
            }
        }

        /// <summary>
        /// String field stored next to the DateTime ORDNRLDATE. Setting one does not set the other,
        /// so code that keeps them in step must assign both.
        /// </summary>
        public string ORDNRLAST
        {
            get
            {
                return FieldGetC("ORDNRLAST");
            }
            set
            {
                FieldPut("ORDNRLAST", value);
            }
        }

        /// <summary>
        /// The single DateTime field in this part, read through FieldGetTS. DateTime is a value
        /// type, so the getter cannot return null. The DateTime structure carries the time of day
        /// as well as the date, and its Kind, which this property neither sets nor checks.
        /// </summary>
        public DateTime ORDNRLDATE
        {
            get
            {
                // FieldGetTS returns DateTime directly. No time-zone conversion or truncation to a
                // whole day is done here.
                return FieldGetTS("ORDNRLDATE");
            }
            set
            {
                FieldPut("ORDNRLDATE", value);
            }
        }

        /// <summary>
        /// Second memo-read string property, using FieldGetMemo just as TVOPM does; its setter
        /// passes a plain string to FieldPut.
        /// </summary>
        public string AFSPRAKEN
        {
            get
            {
                return FieldGetMemo("AFSPRAKEN");
            }
            set
            {
                FieldPut("AFSPRAKEN", value);
            }
        }

        /// <summary>
        /// String field read through FieldGetC.
        /// </summary>
        public string BACVSLAY
        {
            get
            {
                return FieldGetC("BACVSLAY");
            }
            set
            {
                FieldPut("BACVSLAY", value);
            }
        }

        /// <summary>
        /// Int field read with FieldGetI.
        /// </summary>
        public int BANKID
        {
            get
            {
                return FieldGetI("BANKID");
            }
            set
            {
                FieldPut("BANKID", value);
            }
        }

        /// <summary>
        /// Int field read with FieldGetI.
        /// </summary>
        public int HANDELNMID
        {
            get
            {
                return FieldGetI("HANDELNMID");
            }
            set
            {
                FieldPut("HANDELNMID", value);
            }
        }

        /// <summary>
        /// Short field read with FieldGetSI.
        /// </summary>
        public short EKTS50
        {
            get
            {
                return FieldGetSI("EKTS50");
            }
            set
            {
                FieldPut("EKTS50", value);
            }
        }

        /// <summary>
        /// Last property before the region ends. It is a boolean read through FieldGetL and written
        /// under its own name, like the other flags in this part.
        /// </summary>
        public bool INKPR2OVRN
        {
            get
            {
                return FieldGetL("INKPR2OVRN");
            }
            set
            {
                FieldPut("INKPR2OVRN", value);
            }
        }
        #endregion
    }
}
