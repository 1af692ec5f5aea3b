/*
 * Describes the AANBKOP table of the DAKDLL001 source to the data layer through class-level
 * attributes: a connection descriptor, the type and size of every field, and three indexes. It
 * also wraps a DbTable so that each column can be read and written as a typed property. The
 * wrapped DbTable comes from the constructor or from SetDecorated. Every property forwards by
 * field name to a base-class getter picked for the field's type, or to FieldPut. Each Seek_ helper
 * first selects an order with SetOrderFast and then seeks with lower-cased name/value pairs, so a
 * seek runs against the order it has just chosen.
 */
using System;
using Pelvirel;
using Pelvirel.Data.Common.Attributes;
using Pelvirel.Data.Common.Interfaces;
using JetBrains.Annotations;

namespace Pelvirel.Data.Tables;

#nullable enable
#pragma warning disable 1591, CS8625, CS8632, CS8609

/// <summary>AANBKOP wrapper class</summary>
[Serializable]
[DbTableDescriptor("DAKDLL001","AANBKOP","DSN=DAKDLL001;UID=FIK;D=AANBKOP")]
[DbTableField("DEBNR",Type="C",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("DEBNAAM",Type="C",Size=50,NullToEmpty=true,InUse=false)]
[DbTableField("PRINTNR",Type="I",Size=4,InUse=false,IsPrimaryKey=true)]
[DbTableField("ORDERNR",Type="C",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("CREATED",Type="^",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("PRINTED",Type="^",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("ISPRINTED",Type="L",Size=1,NullToEmpty=true,InUse=false)]
[DbTableField("LOCKEDBY",Type="C",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("NOOT",Type="M",Size=1024,NullToEmpty=true,InUse=false)]
[DbTableField("VALCOD",Type="C",Size=10,NullToEmpty=true,InUse=false)]
[DbTableField("STATUS",Type="I",Size=4,InUse=false)]
[DbTableField("MEMOKLANT",Type="M",Size=1024,NullToEmpty=true,InUse=false)]
[DbTableField("MAILSUBJECT",Type="C",Size=50,NullToEmpty=true,InUse=false)]
[DbTableField("USERID",Type="C",Size=20,NullToEmpty=true,InUse=false)]
[DbTableField("VERKOPER",Type="C",Size=3,NullToEmpty=true,InUse=false)]
[DbTableField("GELDIGVAN",Type="^",Size=8,InUse=false)]
[DbTableField("GELDIGTOT",Type="^",Size=8,InUse=false)]
[DbTableField("WEBNAAM",Type="C",Size=60,NullToEmpty=true,InUse=false)]
[DbTableField("VERTREKVAN",Type="D",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("VERTREKTOT",Type="D",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("NIETVERWIJD",Type="L",Size=1,NullToEmpty=true,InUse=false)]
[DbTableField("AKKOORD",Type="L",Size=1,NullToEmpty=true,InUse=false)]
[DbTableField("VRLEVERDAT",Type="D",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("RESVERD",Type="L",Size=1,NullToEmpty=true,InUse=false)]
[DbTableField("TWMAIL",Type="M",Size=1024,NullToEmpty=true,InUse=false)]
[DbTableField("TWLAYOUT",Type="C",Size=30,NullToEmpty=true,InUse=false)]
[DbTableField("TWEXECUTED",Type="^",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("TWVERK",Type="C",Size=3,NullToEmpty=true,InUse=false)]
[DbTableField("TWSTAT",Type="Y",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("OPENDAT",Type="^",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("Oorsprong",Type="Y",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("AkkoordUser",Type="C",Size=20,NullToEmpty=true,InUse=false)]
[DbTableField("AkkoordTijd",Type="^",Size=8,NullToEmpty=true,InUse=false)]
[DbTableField("UNITCOD",Type="C",Size=3,NullToEmpty=true,InUse=false)]
[DbTableIndexDescriptor("1","PRINTNR","PRINTNR")]
[DbTableIndexDescriptor("2","DEBNR+ORDERNR","DEBNR+ORDERNR")]
[DbTableIndexDescriptor("3","VERKOPER","VERKOPER")]
[UsedImplicitly]
public partial class AANBKOP : DecoratedDbTable,IStronglyTypedDbTable {
    /// <summary>Constructor</summary>
    public AANBKOP() : base(null) { }
    /// <summary>Constructor</summary>
    /// <param name="decorated">Existing DbTable object to wrap with this class</param>
    public AANBKOP(DbTable? decorated) : base(decorated) { }
    /// <summary>Replace existing Decorated object with new one if possible</summary>
    /// <param name="decorated">New DbTable object to wrap with this class</param>
    public void SetDecorated(DbTable? decorated) {
        // Hands the new table to the base Set; whether the replacement takes effect is decided
        // there, and nothing is reported back to the caller.
        Set(decorated);
    }

    // Class properties for field AANBKOP.DEBNR
    [PropertyDescriptor(DbFieldName="DEBNR",  DbFieldType="C",  DbFieldSize=8, DbIsNullable=false, DbIsDeleted=false)]
    public string DEBNR {
        // DEBNR and ORDERNR together make up index 2 (DEBNR+ORDERNR), which is the key Seek_DEBNR
        // searches.
        get => FieldGetC("DEBNR");
        // The FieldPut overload is chosen at compile time from the property type; here that is the
        // string overload.
        set => FieldPut("DEBNR", value);
    }

    // Class properties for field AANBKOP.DEBNAAM
    [PropertyDescriptor(DbFieldName="DEBNAAM",  DbFieldType="C",  DbFieldSize=50, DbIsNullable=false, DbIsDeleted=false)]
    public string DEBNAAM {
        get => FieldGetC("DEBNAAM");
        set => FieldPut("DEBNAAM", value);
    }

    // Class properties for field AANBKOP.PRINTNR
    [PropertyDescriptor(DbFieldName="PRINTNR",  DbFieldType="I",  DbFieldSize=4, DbIsNullable=false, DbIsDeleted=false)]
    public long PRINTNR {
        get => FieldGetLI("PRINTNR");
        set => FieldPut("PRINTNR", value);
    }

    // Class properties for field AANBKOP.ORDERNR
    [PropertyDescriptor(DbFieldName="ORDERNR",  DbFieldType="C",  DbFieldSize=8, DbIsNullable=false, DbIsDeleted=false)]
    public string ORDERNR {
        get => FieldGetC("ORDERNR");
        set => FieldPut("ORDERNR", value);
    }

    // Class properties for field AANBKOP.CREATED
    [PropertyDescriptor(DbFieldName="CREATED",  DbFieldType="^",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public DateTime CREATED {
        // Fields of type "^" are read with FieldGetTS and "D" fields with FieldGetD, but both come
        // out as DateTime, so only the getter shows which kind a field is. CREATED is marked
        // nullable, yet the property is a non-nullable DateTime, so whatever a null becomes is
        // decided inside FieldGetTS.
        get => FieldGetTS("CREATED");
        set => FieldPut("CREATED", value);
    }

    // Class properties for field AANBKOP.PRINTED
    [PropertyDescriptor(DbFieldName="PRINTED",  DbFieldType="^",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public DateTime PRINTED {
        get => FieldGetTS("PRINTED");
        set => FieldPut("PRINTED", value);
    }

    // Class properties for field AANBKOP.ISPRINTED
    [PropertyDescriptor(DbFieldName="ISPRINTED",  DbFieldType="L",  DbFieldSize=1, DbIsNullable=true, DbIsDeleted=false)]
    public bool ISPRINTED {
        // Fields of type "L" go through FieldGetL into a plain bool, even though ISPRINTED is
        // marked nullable in its descriptor.
        get => FieldGetL("ISPRINTED");
        set => FieldPut("ISPRINTED", value);
    }

    // Class properties for field AANBKOP.LOCKEDBY
    [PropertyDescriptor(DbFieldName="LOCKEDBY",  DbFieldType="C",  DbFieldSize=8, DbIsNullable=false, DbIsDeleted=false)]
    public string LOCKEDBY {
        get => FieldGetC("LOCKEDBY");
        set => FieldPut("LOCKEDBY", value);
    }

    // Class properties for field AANBKOP.NOOT
    [PropertyDescriptor(DbFieldName="NOOT",  DbFieldType="M",  DbFieldSize=1024, DbIsNullable=false, DbIsDeleted=false)]
    public string NOOT {
        // Memo fields of type "M" use FieldGetMemo rather than FieldGetC. The size 1024 in the
        // descriptor is not checked here, because writes go straight to FieldPut.
        get => FieldGetMemo("NOOT");
        set => FieldPut("NOOT", value);
    }

    // Class properties for field AANBKOP.VALCOD
    [PropertyDescriptor(DbFieldName="VALCOD",  DbFieldType="C",  DbFieldSize=10, DbIsNullable=false, DbIsDeleted=false)]
    public string VALCOD {
        get => FieldGetC("VALCOD");
        set => FieldPut("VALCOD", value);
    }

    // Class properties for field AANBKOP.STATUS
    [PropertyDescriptor(DbFieldName="STATUS",  DbFieldType="I",  DbFieldSize=4, DbIsNullable=true, DbIsDeleted=false)]
    public int STATUS {
        // Read as int through FieldGetI, while PRINTNR has the same I/4 descriptor and is read as
        // long. Keep the getter and the property type in step if either one changes.
        get => FieldGetI("STATUS");
        set => FieldPut("STATUS", value);
    }

    // Class properties for field AANBKOP.MEMOKLANT
    [PropertyDescriptor(DbFieldName="MEMOKLANT",  DbFieldType="M",  DbFieldSize=1024, DbIsNullable=true, DbIsDeleted=false)]
    public string MEMOKLANT {
        get => FieldGetMemo("MEMOKLANT");
        set => FieldPut("MEMOKLANT", value);
    }

    // Class properties for field AANBKOP.MAILSUBJECT
    [PropertyDescriptor(DbFieldName="MAILSUBJECT",  DbFieldType="C",  DbFieldSize=50, DbIsNullable=true, DbIsDeleted=false)]
    public string MAILSUBJECT {
        get => FieldGetC("MAILSUBJECT");
        set => FieldPut("MAILSUBJECT", value);
    }

    // Class properties for field AANBKOP.USERID
    [PropertyDescriptor(DbFieldName="USERID",  DbFieldType="C",  DbFieldSize=20, DbIsNullable=true, DbIsDeleted=false)]
    public string USERID {
        get => FieldGetC("USERID");
        set => FieldPut("USERID", value);
    }

    // Class properties for field AANBKOP.VERKOPER
    [PropertyDescriptor(DbFieldName="VERKOPER",  DbFieldType="C",  DbFieldSize=3, DbIsNullable=false, DbIsDeleted=false)]
    public string VERKOPER {
        // VERKOPER is the only key of index 3, which Seek_VERKOPER searches. Its size of 3 is
        // recorded only in the attributes and is not checked on write.
        get => FieldGetC("VERKOPER");
        set => FieldPut("VERKOPER", value);
    }

    // Class properties for field AANBKOP.GELDIGVAN
    [PropertyDescriptor(DbFieldName="GELDIGVAN",  DbFieldType="^",  DbFieldSize=8, DbIsNullable=false, DbIsDeleted=false)]
    public DateTime GELDIGVAN {
        // GELDIGVAN and GELDIGTOT are the only "^" fields here with DbIsNullable=false and no
        // NullToEmpty in the class attribute. They still use the same FieldGetTS path as the
        // nullable timestamps.
        get => FieldGetTS("GELDIGVAN");
        set => FieldPut("GELDIGVAN", value);
    }

    // Class properties for field AANBKOP.GELDIGTOT
    [PropertyDescriptor(DbFieldName="GELDIGTOT",  DbFieldType="^",  DbFieldSize=8, DbIsNullable=false, DbIsDeleted=false)]
    public DateTime GELDIGTOT {
        get => FieldGetTS("GELDIGTOT");
        set => FieldPut("GELDIGTOT", value);
    }

    // Class properties for field AANBKOP.WEBNAAM
    [PropertyDescriptor(DbFieldName="WEBNAAM",  DbFieldType="C",  DbFieldSize=60, DbIsNullable=false, DbIsDeleted=false)]
    public string WEBNAAM {
        get => FieldGetC("WEBNAAM");
        set => FieldPut("WEBNAAM", value);
    }

    // Class properties for field AANBKOP.VERTREKVAN
    [PropertyDescriptor(DbFieldName="VERTREKVAN",  DbFieldType="D",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public DateTime VERTREKVAN {
        // A "D" field read through FieldGetD, unlike the "^" timestamps above, which use
        // FieldGetTS.
        get => FieldGetD("VERTREKVAN");
        set => FieldPut("VERTREKVAN", value);
    }

    // Class properties for field AANBKOP.VERTREKTOT
    [PropertyDescriptor(DbFieldName="VERTREKTOT",  DbFieldType="D",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public DateTime VERTREKTOT {
        get => FieldGetD("VERTREKTOT");
        set => FieldPut("VERTREKTOT", value);
    }

    // Class properties for field AANBKOP.NIETVERWIJD
    [PropertyDescriptor(DbFieldName="NIETVERWIJD",  DbFieldType="L",  DbFieldSize=1, DbIsNullable=false, DbIsDeleted=false)]
    public bool NIETVERWIJD {
        get => FieldGetL("NIETVERWIJD");
        set => FieldPut("NIETVERWIJD", value);
    }

    // Class properties for field AANBKOP.AKKOORD
    [PropertyDescriptor(DbFieldName="AKKOORD",  DbFieldType="L",  DbFieldSize=1, DbIsNullable=true, DbIsDeleted=false)]
    public bool AKKOORD {
        get => FieldGetL("AKKOORD");
        set => FieldPut("AKKOORD", value);
    }

    // Class properties for field AANBKOP.VRLEVERDAT
    [PropertyDescriptor(DbFieldName="VRLEVERDAT",  DbFieldType="D",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public DateTime VRLEVERDAT {
        get => FieldGetD("VRLEVERDAT");
        set => FieldPut("VRLEVERDAT", value);
    }

    // Class properties for field AANBKOP.RESVERD
    [PropertyDescriptor(DbFieldName="RESVERD",  DbFieldType="L",  DbFieldSize=1, DbIsNullable=true, DbIsDeleted=false)]
    public bool RESVERD {
        get => FieldGetL("RESVERD");
        set => FieldPut("RESVERD", value);
    }

    // Class properties for field AANBKOP.TWMAIL
    [PropertyDescriptor(DbFieldName="TWMAIL",  DbFieldType="M",  DbFieldSize=1024, DbIsNullable=true, DbIsDeleted=false)]
    public string TWMAIL {
        get => FieldGetMemo("TWMAIL");
        set => FieldPut("TWMAIL", value);
    }

    // Class properties for field AANBKOP.TWLAYOUT
    [PropertyDescriptor(DbFieldName="TWLAYOUT",  DbFieldType="C",  DbFieldSize=30, DbIsNullable=true, DbIsDeleted=false)]
    public string TWLAYOUT {
        get => FieldGetC("TWLAYOUT");
        set => FieldPut("TWLAYOUT", value);
    }

    // Class properties for field AANBKOP.TWEXECUTED
    [PropertyDescriptor(DbFieldName="TWEXECUTED",  DbFieldType="^",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public DateTime TWEXECUTED {
        get => FieldGetTS("TWEXECUTED");
        set => FieldPut("TWEXECUTED", value);
    }

    // Class properties for field AANBKOP.TWVERK
    [PropertyDescriptor(DbFieldName="TWVERK",  DbFieldType="C",  DbFieldSize=3, DbIsNullable=true, DbIsDeleted=false)]
    public string TWVERK {
        get => FieldGetC("TWVERK");
        set => FieldPut("TWVERK", value);
    }

    // Class properties for field AANBKOP.TWSTAT
    [PropertyDescriptor(DbFieldName="TWSTAT",  DbFieldType="Y",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public short TWSTAT {
        // Fields of type "Y" are exposed as short through FieldGetSI even though their declared
        // size is 8. FieldPut receives a short, so no value outside -32768..32767 can be assigned
        // through this property.
        get => FieldGetSI("TWSTAT");
        set => FieldPut("TWSTAT", value);
    }

    // Class properties for field AANBKOP.OPENDAT
    [PropertyDescriptor(DbFieldName="OPENDAT",  DbFieldType="^",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public DateTime OPENDAT {
        get => FieldGetTS("OPENDAT");
        set => FieldPut("OPENDAT", value);
    }

    // Class properties for field AANBKOP.Oorsprong
    [PropertyDescriptor(DbFieldName="Oorsprong",  DbFieldType="Y",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public short Oorsprong {
        // The field name is passed in the same mixed case as in the descriptor attributes; the
        // other properties also pass their names exactly as declared.
        get => FieldGetSI("Oorsprong");
        set => FieldPut("Oorsprong", value);
    }

    // Class properties for field AANBKOP.AkkoordUser
    [PropertyDescriptor(DbFieldName="AkkoordUser",  DbFieldType="C",  DbFieldSize=20, DbIsNullable=true, DbIsDeleted=false)]
    public string AkkoordUser {
        get => FieldGetC("AkkoordUser");
        set => FieldPut("AkkoordUser", value);
    }

    // Class properties for field AANBKOP.AkkoordTijd
    [PropertyDescriptor(DbFieldName="AkkoordTijd",  DbFieldType="^",  DbFieldSize=8, DbIsNullable=true, DbIsDeleted=false)]
    public DateTime AkkoordTijd {
        get => FieldGetTS("AkkoordTijd");
        set => FieldPut("AkkoordTijd", value);
    }

    // Class properties for field AANBKOP.UNITCOD
    [PropertyDescriptor(DbFieldName="UNITCOD",  DbFieldType="C",  DbFieldSize=3, DbIsNullable=true, DbIsDeleted=false)]
    public string UNITCOD {
        get => FieldGetC("UNITCOD");
        set => FieldPut("UNITCOD", value);
    }

    // Strongly typed helper methods for orders and indexes
    public bool SetOrderFast_PRINTNR() { 
      // Returns the result of SetOrderFast, so callers can tell whether the PRINTNR order, the
      // leading field of index 1, was selected.
      return SetOrderFast("PRINTNR");
    }
    public bool SetOrderFast_DEBNR() { 
      // Selects the order named after DEBNR, the leading field of index 2 (DEBNR+ORDERNR).
      return SetOrderFast("DEBNR");
    }
    public bool SetOrderFast_VERKOPER() { 
      // Selects the order named after VERKOPER, the single field of index 3.
      return SetOrderFast("VERKOPER");
    }
    // Seeks by the primary key. For example, Seek_PRINTNR(42) selects the PRINTNR order and then
    // calls SeekIgnoreNullValues("printnr", 42L).
    public bool Seek_PRINTNR(long printnr) {
      // The order is set first so that the name/value pairs passed next line up with the PRINTNR
      // key. The bool from this call is not used; only the seek result is returned.
      SetOrderFast("PRINTNR");
      return SeekIgnoreNullValues("printnr", printnr);
    }
    // ordernr defaults to null. Seek_DEBNR("D1") therefore passes ("debnr", "D1", "ordernr",
    // null), and SeekIgnoreNullValues decides what the null second part means. Passing both values
    // supplies the full DEBNR+ORDERNR key of index 2.
    public bool Seek_DEBNR(Data.Common.SeekString debnr, Data.Common.SeekString? ordernr=default) {
      SetOrderFast("DEBNR");
      // The pairs are passed in the same order as the index expression, DEBNR first and then
      // ORDERNR.
      return SeekIgnoreNullValues("debnr", debnr, "ordernr", ordernr);
    }
    // Takes a single value because index 3 has only the VERKOPER field.
    public bool Seek_VERKOPER(Data.Common.SeekString verkoper) {
      SetOrderFast("VERKOPER");
      // The seek uses lower-case names while the field accessors use upper-case ones; both strings
      // are passed to the base class exactly as written.
      return SeekIgnoreNullValues("verkoper", verkoper);
    }

}
