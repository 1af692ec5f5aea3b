using System;
using Pelvirel;
using Pelvirel.Data.Common.Attributes;
using Pelvirel.Data.Common.Interfaces;
using JetBrains.Annotations;

namespace Pelvirel.Data.Tables;

#nullable enable
#pragma warning disable 1591, CS8625, CS8632, CS8609

/// <summary>AANBDEB wrapper class</summary>
[Serializable]
[DbTableDescriptor("DAKDLL001","AANBDEB","DSN=DAKDLL001;UID=FIK;D=AANBDEB")]
[DbTableField("AANBDEBNR",Type="C",Size=8,NullToEmpty=true,IsPrimaryKey=true)]
[DbTableField("DEBNR",Type="C",Size=8,NullToEmpty=true)]
[DbTableField("ORDERNR",Type="C",Size=8,NullToEmpty=true)]
[DbTableIndexDescriptor("1","AANBDEBNR+ORDERNR+DEBNR","AANBDEBNR+ORDERNR+DEBNR")]
[DbTableIndexDescriptor("2","DEBNR+ORDERNR","DEBNR+ORDERNR")]
[UsedImplicitly]
public partial class AANBDEB : DecoratedDbTable,IStronglyTypedDbTable {
    /// <summary>Constructor</summary>
    public AANBDEB() : base(null) { }
    /// <summary>Constructor</summary>
    /// <param name="decorated">Existing DbTable object to wrap with this class</param>
    public AANBDEB(DbTable? decorated) : base(decorated) { }
    /// <summary>Replace existing Decorated object with new one if possible</summary>
    /// <param name="decorated">New DbTable object to wrap with this class</param>
    public void SetDecorated(DbTable? decorated) {
        // Takes null as well, the same value the parameterless constructor passes to the base.
        Set(decorated);
    }

    // Class properties for field AANBDEB.AANBDEBNR
    [PropertyDescriptor(DbFieldName="AANBDEBNR",  DbFieldType="C",  DbFieldSize=8, DbIsNullable=false, DbIsDeleted=false)]
    public string AANBDEBNR {
        // All three fields are 8-character strings with NullToEmpty set in the table descriptor.
        get => FieldGetC("AANBDEBNR");
        set => FieldPut("AANBDEBNR", value);
    }

    // Class properties for field AANBDEB.ORDERNR
    [PropertyDescriptor(DbFieldName="ORDERNR",  DbFieldType="C",  DbFieldSize=8, DbIsNullable=false, DbIsDeleted=false)]
    public string ORDERNR {
        get => FieldGetC("ORDERNR");
        set => FieldPut("ORDERNR", value);
    }

    // Class properties for field AANBDEB.DEBNR
    [PropertyDescriptor(DbFieldName="DEBNR",  DbFieldType="C",  DbFieldSize=8, DbIsNullable=false, DbIsDeleted=false)]
    public string DEBNR {
        get => FieldGetC("DEBNR");
        set => FieldPut("DEBNR", value);
    }

    // Strongly typed helper methods for orders and indexes
    public bool SetOrderFast_DEBNR() { 
      // Index 2, keyed DEBNR+ORDERNR, is the only index whose key starts with DEBNR.
      return SetOrderFast("DEBNR");
    }
    public bool SetOrderFast_AANBDEBNR() { 
      // Index 1 is keyed AANBDEBNR+ORDERNR+DEBNR and is led by the primary key.
      return SetOrderFast("AANBDEBNR");
    }
    public bool Seek_DEBNR(Data.Common.SeekString debnr, Data.Common.SeekString? aanbdebnr=default, Data.Common.SeekString? ordernr=default) {
      SetOrderFast("DEBNR");
      return SeekIgnoreNullValues("debnr", debnr, "aanbdebnr", aanbdebnr, "ordernr", ordernr);
    }
    public bool Seek_AANBDEBNR(Data.Common.SeekString aanbdebnr, Data.Common.SeekString? ordernr=default) {
      SetOrderFast("AANBDEBNR");
      // Key parts follow the order of index 1, AANBDEBNR then ORDERNR; the third part of that
      // index, DEBNR, cannot be given here.
      return SeekIgnoreNullValues("aanbdebnr", aanbdebnr, "ordernr", ordernr);
    }

}
