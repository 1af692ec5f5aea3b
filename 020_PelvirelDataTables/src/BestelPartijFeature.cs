/*
 * Links an order lot to feature codes through a wrapped Pelvirel.DbTable. It exposes the two
 * columns as typed properties and seeks by lot number.
 */
using Pelvirel.Data.Common;
using System;

namespace Pelvirel.Data.Tables;

public class BestelPartijFeature : DecoratedDbTable, IStronglyTypedDbTable
{
    public BestelPartijFeature() : base(decorated: null)
    {
    }
    public BestelPartijFeature(Pelvirel.DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(Pelvirel.DbTable decorated) => Set(decorated);

    /// <summary>
    /// Foreign key to BESTELDEBITEUR.partijnr
    /// </summary>
	public Int64 BestelPartijnr { get => FieldGetLI("BestelPartijnr"); set => FieldPut("BestelPartijnr", value); }
    /// <summary>
    /// Reference to FEATURES.FEATCODE
    /// </summary>
	public Int16 FEATCODE { get => FieldGetSI("FEATCODE"); set => FieldPut("FEATCODE", value); }

	public bool SetOrderFast_BestelPartijnr() => SetOrderFast("BestelPartijnr");

    /// <summary>
    /// Seeks only on the lot number, after switching to the BestelPartijnr index; the seek helper's
    /// bool is returned.
    /// </summary>
    public bool Seek_BestelPartijnr(Int64 bestelpartijnr)
    {
        SetOrderFast("BestelPartijnr");
        return SeekIgnoreNullValues(
            "bestelpartijnr", bestelpartijnr
        );
    }
}
