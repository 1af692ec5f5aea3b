/*
 * Declares the EindcontroleFoto table with a primary key on ID, three single-column B-tree indexes
 * and one to-one relation. InitFields creates the columns, and InitIndexes and InitRelations then
 * refer to those field objects. The relation links FactIdent to the FACTIDENT column of ORDERKOP.
 */
using System;
using Pelvirel.Data.Meta;

namespace ZenviLio;

public class EindcontroleFoto : Table<EindcontroleFoto>
{
  #region Relations

  public Relation OrderKop;

  #endregion

  #region Fields

  public FieldLong ID;
  public FieldLong BarcodeOrderregel;
  public FieldLong FactIdent;
  public FieldString GescandeBarcode;
  public FieldInteger AantalStelen;
  public FieldBoolean GeprintOpPaklijst;
  public FieldDateTime Creatie;

  #endregion

  #region Indexes

  public Pelvirel.Data.Meta.IndexBTree _ID;
  public Pelvirel.Data.Meta.IndexBTree _BarcodeOrderregel;
  public Pelvirel.Data.Meta.IndexBTree _GeprintOpPaklijst;

  #endregion
  
  public EindcontroleFoto()
  {
    Name = "EindcontroleFoto";
  }

  public override Field[] GetPrimaryKey() => [ID];

  public override void InitFields()
  {
    ID = Long("ID", length: 238);
    BarcodeOrderregel = Long("BarcodeOrderregel");
    FactIdent = Long("FactIdent");
    GescandeBarcode = String("GescandeBarcode", 30);
    AantalStelen = Integer("AantalStelen");
    GeprintOpPaklijst = Boolean("GeprintOpPaklijst");
    Creatie = DateTime("Creatie");
  }

  public override void InitIndexes()
  {
    // Index names come from nameof, so renaming a field member also renames its index.
    _ID = Index(nameof(ID)).At(ID);
    _BarcodeOrderregel = Index(nameof(BarcodeOrderregel)).At(BarcodeOrderregel);
    _GeprintOpPaklijst = Index(nameof(GeprintOpPaklijst)).At(GeprintOpPaklijst);
  }
  public override void InitRelations()
  {
    // Each row can point at one ORDERKOP row whose FACTIDENT equals this row's FactIdent; no index
    // here covers FactIdent.
    OrderKop = RelationToOne<ORDERKOP>("OrderKop")
      .WithSourceKeys(FactIdent)
      .WithTargetKeys(r => r.FACTIDENT);
  }
}
