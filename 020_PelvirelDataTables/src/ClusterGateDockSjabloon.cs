/*
 * Typed view of a template table keyed by a long SjabloonId, with name, active flag, created and
 * changed timestamps and user. It offers only the primarykey order and a seek on it.
 */
using System;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables;


public class ClusterGateDockSjabloon : Pelvirel.Data.Common.DecoratedDbTable, Pelvirel.Data.Common.IStronglyTypedDbTable
{
	public ClusterGateDockSjabloon() : base(null) {}

	public ClusterGateDockSjabloon(Pelvirel.DbTable decorated) : base(decorated) {}

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);


	public long SjabloonId {
		get => FieldGetLI("SjabloonId");
		set => FieldPut("SjabloonId", value);
	}

	public string Naam {
		get => FieldGetC("Naam");
		set => FieldPut("Naam", value);
	}

	public bool Actief {
		get => FieldGetL("Actief");
		set => FieldPut("Actief", value);
	}

	public DateTime Aangemaakt {
		get => FieldGetTS("Aangemaakt");
		set => FieldPut("Aangemaakt", value);
	}

	public DateTime Gewijzigd {
		get => FieldGetTS("Gewijzigd");
		set => FieldPut("Gewijzigd", value);
	}

	public string Gebruiker {
		get => FieldGetC("Gebruiker");
		set => FieldPut("Gebruiker", value);
	}

	public bool SetOrderFast_primarykey()
	{
		return SetOrderFast("primarykey");
	}

    /// <summary>
    /// sjabloonid is typed object, so any value compiles. The order is switched to primarykey
    /// first, and the result is the seek's bool alone.
    /// </summary>
    public bool Seek_primarykey(object sjabloonid)
    {
        ((Pelvirel.DbTable)this).SetOrderFast("primarykey");
        return SeekIgnoreNullValues(new object[] { "sjabloonid", sjabloonid });
    }
}
