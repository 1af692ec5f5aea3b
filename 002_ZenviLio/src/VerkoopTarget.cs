/*
 * Defines the VerkoopTarget table, which holds four double amounts per VerkopersCode and Maand.
 * That pair is the primary key, and a separate index covers VerkopersCode.
 */
using System;
using Pelvirel.Data.Common;
using Pelvirel.Data.Meta;
using Pelvirel.Extensions;

namespace ZenviLio
{
using AbstractTable = Pelvirel.Data.Meta.Table<VerkoopTarget>;

public class VerkoopTarget : AbstractTable
{
  public FieldString VerkopersCode;
  public FieldDateTime Maand;
  public FieldDouble TargetGeschreven;
  public FieldDouble TargetVerkoop;
  public FieldDouble Marge;
  public FieldDouble Outlet;
  public IndexBTree _VerkopersCode;
  public VerkoopTarget()
  {
    Name = "VerkoopTarget";
  }
  public override void InitFields()
  {
    // The width follows GlobalSettings.KlantLengte, the setting also used for VERKGPKPL.VERKCOD.
    VerkopersCode = String("VerkopersCode", GlobalSettings.KlantLengte);
    Maand = DateTime("Maand");
    TargetGeschreven = Double("TargetGeschreven", 2);
    TargetVerkoop = Double("TargetVerkoop", 2);
    Marge = Double("Marge", 2);
    Outlet = Double("Outlet", 2);
  }

  public override void InitIndexes()
  {
    // All rows for one VerkopersCode share this key, covering every Maand value for that code.
    _VerkopersCode = Index("VerkopersCode").WithKeys (VerkopersCode);
  }
  /// <summary>
  /// Maand is a full DateTime, so two values in the same month that differ in day or time form
  /// separate keys.
  /// </summary>
  public override Field[] GetPrimaryKey() => new Field[] { VerkopersCode, Maand };
}
}
