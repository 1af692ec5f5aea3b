using System;
using Pelvirel.Data;
using Pelvirel.Data.Common;
using Pelvirel.Framework.Core.Extensions;

namespace Pelvirel.Data.Tables;

public partial class MACHINEINFO : DecoratedDbTable, IStronglyTypedDbTable
{
  /// <summary>
  /// Without a decorated table the wrapper has nothing to read from until SetDecorated supplies
  /// one.
  /// </summary>
  public MACHINEINFO() : base(null) { }
  public MACHINEINFO(DbTable decorated) : base(decorated) { }

  /// <summary>
  /// Swaps the table this wrapper reads and writes through, so one instance can be reused over
  /// another cursor.
  /// </summary>
  public void SetDecorated(DbTable decorated)
  {
    Set(decorated);
  }

  /// <summary>
  /// Machine naam
  /// </summary>
  public string MACHINENAME
  {
    get => FieldGetC("MACHINENAME");
    set => FieldPut("MACHINENAME", value);
  }

  /// <summary>
  /// OS login naam
  /// </summary>
  public string OS_USERNAME
  {
    get => FieldGetC("OS_USERNAME");
    set => FieldPut("OS_USERNAME", value);
  }

  /// <summary>
  /// Pelvirel user 
  /// </summary>
  public string FL_USERID
  {
    get => FieldGetC("FL_USERID");
    set => FieldPut("FL_USERID", value);
  }

  public int SECURITYLEVEL
  {
    get => FieldGetI("SECURITYLEVEL");
    set => FieldPut("SECURITYLEVEL", value);
  }

  /// <summary>
  /// Read as a timestamp, so the time of day is kept, unlike the date-only fields in other tables.
  /// </summary>
  public DateTime TIMESTAMP
  {
    get => FieldGetTS("TIMESTAMP");
    set => FieldPut("TIMESTAMP", value);
  }

  /// <summary>
  /// Versie OS (WIN XP, WIN 7 etc)
  /// </summary>
  public string OSVERSION
  {
    get => FieldGetC("OSVERSION");
    set => FieldPut("OSVERSION", value);
  }

  /// <summary>
  /// The .NET columns come in groups of three per framework: an installed flag, a service pack
  /// number and a version string.
  /// </summary>
  public bool DOTNETV20_INSTALLED
  {
    get => FieldGetL("DOTNETV20_INSTALLED");
    set => FieldPut("DOTNETV20_INSTALLED", value);
  }

  public int DOTNETV20_SP
  {
    get => FieldGetI("DOTNETV20_SP");
    set => FieldPut("DOTNETV20_SP", value);
  }

  public string DOTNETV20_VERSION
  {
    get => FieldGetC("DOTNETV20_VERSION");
    set => FieldPut("DOTNETV20_VERSION", value);
  }

  public bool DOTNETV30_INSTALLED
  {
    get => FieldGetL("DOTNETV30_INSTALLED");
    set => FieldPut("DOTNETV30_INSTALLED", value);
  }

  public int DOTNETV30_SP
  {
    get => FieldGetI("DOTNETV30_SP");
    set => FieldPut("DOTNETV30_SP", value);
  }

  public string DOTNETV30_VERSION
  {
    get => FieldGetC("DOTNETV30_VERSION");
    set => FieldPut("DOTNETV30_VERSION", value);
  }

  public bool DOTNETV35_INSTALLED
  {
    get => FieldGetL("DOTNETV35_INSTALLED");
    set => FieldPut("DOTNETV35_INSTALLED", value);
  }

  public int DOTNETV35_SP
  {
    get => FieldGetI("DOTNETV35_SP");
    set => FieldPut("DOTNETV35_SP", value);
  }

  public string DOTNETV35_VERSION
  {
    get => FieldGetC("DOTNETV35_VERSION");
    set => FieldPut("DOTNETV35_VERSION", value);
  }

  public bool DOTNETV40_INSTALLED
  {
    get => FieldGetL("DOTNETV40_INSTALLED");
    set => FieldPut("DOTNETV40_INSTALLED", value);
  }

  public int DOTNETV40_SP
  {
    get => FieldGetI("DOTNETV40_SP");
    set => FieldPut("DOTNETV40_SP", value);
  }

  public string DOTNETV40_VERSION
  {
    get => FieldGetC("DOTNETV40_VERSION");
    set => FieldPut("DOTNETV40_VERSION", value);
  }

  /// <summary>
  /// Update actie nummer waarmee computer is geupdate.
  /// </summary>
  public int UPGRADENR
  {
    // Going by its own summary, this holds the number of the update action last applied to this
    // machine.
    get => FieldGetI("UPGRADENR");
    set => FieldPut("UPGRADENR", value);
  }

/// <summary>
/// Set order alphabetically on MACHINENAME.
/// Primary key: MACHINENAME -- A Primary key field
/// A primary key field with key - One Word - Unique - Dup Not Allowed.
/// </summary>
  public bool SetOrderFast_MACHINENAME()
  {
    return SetOrderFast("MACHINENAME");
  }

/// <summary>
/// Primary key: MACHINENAME -- A Primary key field
/// </summary>
public bool Seek_MACHINENAME(SeekString machinename)
{
  // The seek needs the MACHINENAME order active, so it is set here rather than left to the caller;
  // the current order changes as a side effect.
  this.SetOrderFast("MACHINENAME");
  // Seek keys are passed lower case while the order is named in upper case; keep both spellings as
  // they are when adding seeks.
  return SeekIgnoreNullValues("machinename", machinename);
}


}
