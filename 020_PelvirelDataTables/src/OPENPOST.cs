// ReSharper disable All
#nullable enable

using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;
/// <summary>
/// Concrete open-invoice table. It inherits every field from OPENPOST_BASE and adds the index tags.
/// </summary>
public class OPENPOST : OPENPOST_BASE
{
  public OPENPOST() : base(null)
  {
  }

  public OPENPOST(Pelvirel.DbTable? decorated) : base(decorated)
  {
  }

  #region Strongly typed index methods for SetOrderFast
  /// <summary>
  /// Tag name: DEBNR
  /// </summary>
  public bool SetOrderFast_DEBNR()
  {
    return base.SetOrderFast("DEBNR");
  }

  /// <summary>
  /// Tag name: FACTNR
  /// </summary>
  public bool SetOrderFast_FACTNR()
  {
    return base.SetOrderFast("FACTNR");
  }

  /// <summary>
  /// Tag name: FACTDAT
  /// </summary>
  public bool SetOrderFast_FACTDAT()
  {
    return base.SetOrderFast("FACTDAT");
  }

  /// <summary>
  /// Tag name: DEB_FACT
  /// </summary>
  public bool SetOrderFast_DEB_FACT()
  {
    return base.SetOrderFast("DEB_FACT");
  }

  /// <summary>
  /// Tag name: FACTNRREAL
  /// </summary>
  public bool SetOrderFast_FACTNRREAL()
  {
    return base.SetOrderFast("FACTNRREAL");
  }

  /// <summary>
  /// Tag name: DEBNRFACTNRREAL
  /// </summary>
  public bool SetOrderFast_DEBNRFACTNRREAL()
  {
    return base.SetOrderFast("DEBNRFACTNRREAL");
  }
  #endregion

  #region Strongly typed seek methods
  /// <summary>
  /// Seek on index tag: DEBNR
  /// </summary>
  public bool Seek_DEBNR(SeekString debnr)
  {
    SetOrderFast("DEBNR");
    return SeekIgnoreNullValues("debnr", debnr);
  }

  /// <summary>
  /// Seek on index tag: FACTNR
  /// </summary>
  public bool Seek_FACTNR(SeekString factnr)
  {
    SetOrderFast("FACTNR");
    return SeekIgnoreNullValues("factnr", factnr);
  }

  /// <summary>
  /// Seek on index tag: FACTDAT
  /// </summary>
  public bool Seek_FACTDAT(DateTime factdat)
  {
    SetOrderFast("FACTDAT");
    return SeekIgnoreNullValues("factdat", factdat);
  }

  /// <summary>
  /// Seek on index tag: DEB_FACT
  /// </summary>
  public bool Seek_DEB_FACT(SeekString debnr, SeekString? factnr = null)
  {
    // The order is set before every seek, so a seek also leaves this tag active for later reads.
    SetOrderFast("DEB_FACT");
    return SeekIgnoreNullValues("debnr", debnr, "factnr", factnr);
  }

  /// <summary>
  /// Seek on index tag: FACTNRREAL
  /// </summary>
  public bool Seek_FACTNRREAL(SeekString factnr)
  {
    SetOrderFast("FACTNRREAL");
    return SeekIgnoreNullValues("factnr", factnr);
  }

  /// <summary>
  /// Seek on index tag: DEBNRFACTNRREAL
  /// </summary>
  public bool Seek_DEBNRFACTNRREAL(SeekString debnr, SeekString? factnr = null)
  {
    SetOrderFast("DEBNRFACTNRREAL");
    return SeekIgnoreNullValues("debnr", debnr, "factnr", factnr);
  }
  #endregion
}
