using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

/// <summary>
/// Typed view over BESTELLOG, free-text trace lines per ordered lot.
/// </summary>
public class BESTELLOG : DecoratedDbTable, IStronglyTypedDbTable
{
    public BESTELLOG() : base(decorated: null)
    {
    }
    public BESTELLOG(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    /// <summary>
    /// Foreign key, referentie naar bestelpartijnr van de eigenaar van het log veld (usertext).
    /// </summary>
	public Int64 BESTELPARTIJNR { get => FieldGetLI("BESTELPARTIJNR"); set => FieldPut("BESTELPARTIJNR", value); }
	/// <summary>
	/// Stored as a timestamp so log lines of one lot can be ordered by creation time.
	/// </summary>
	public DateTime CREATIE { get => FieldGetTS("CREATIE"); set => FieldPut("CREATIE", value); }
	public string USERID { get => FieldGetC("USERID"); set => FieldPut("USERID", value); }
    /// <summary>
    /// Standaard logteksten, via dotnetcode ook aan te vullen kleine handelingen aan de bestelpartij worden ook gelogd
    /// </summary>
	public string TRACE { get => FieldGetC("TRACE"); set => FieldPut("TRACE", value); }

	public bool SetOrderFast_BESTELPARTIJNR() => SetOrderFast("BESTELPARTIJNR");

    /// <summary>
    /// Without creatie the seek lands on the first log line of the lot; walk on while
    /// BESTELPARTIJNR still matches to read all of them.
    /// </summary>
    public bool Seek_BESTELPARTIJNR(Int64 bestelpartijnr, DateTime? creatie = null)
    {
        SetOrderFast("BESTELPARTIJNR");
        return SeekIgnoreNullValues(
            "bestelpartijnr", bestelpartijnr,
            "creatie", creatie
        );
    }
}
