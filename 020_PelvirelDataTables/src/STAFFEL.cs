/*
 * Gives typed access to rows keyed by an integer KEY, each with a unit count, a price and two
 * surcharge values, read through FieldGetI and FieldGetF. Two tags are offered: KEYPRIJS with an
 * optional price, and KEY with an optional unit count and price.
 */
using System;
using System.Web;
using Pelvirel.Data.Common;

namespace Pelvirel.Data.Tables
{
    public class STAFFEL : DecoratedDbTable, IStronglyTypedDbTable
    {
        public STAFFEL() : base(null) { }
        public STAFFEL (Pelvirel.DbTable decorated) : base(decorated) { }
        public void SetDecorated(Pelvirel.DbTable decorated) { Set(decorated); }

        public Int32 KEY { get { return (FieldGetI("KEY")); } set { FieldPut("KEY", value); } }
public Int32 VERKEENHEID { get { return (FieldGetI("VERKEENHEID")); } set { FieldPut("VERKEENHEID", value); } }
public double PRIJS { get { return (FieldGetF("PRIJS")); } set { FieldPut("PRIJS", value); } }
public double OPSLAGPERC { get { return (FieldGetF("OPSLAGPERC")); } set { FieldPut("OPSLAGPERC", value); } }
public double OPSLAGBEDRAG { get { return (FieldGetF("OPSLAGBEDRAG")); } set { FieldPut("OPSLAGBEDRAG", value); } }

        public bool SetOrderFast_KEYPRIJS() { return SetOrderFast("KEYPRIJS"); }
public bool SetOrderFast_KEY() { return SetOrderFast("KEY"); }

        /// <summary>
        /// Seek_KEYPRIJS(7, 1.5) passes { "key", 7, "prijs", 1.5 }, while Seek_KEYPRIJS(7) passes
        /// the price as a null entry.
        /// </summary>
        public bool Seek_KEYPRIJS(int key, double? prijs = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("KEYPRIJS");
    return SeekIgnoreNullValues(new object[] { "key", key, "prijs", prijs });
}

/// <summary>
/// verkeenheid comes before prijs in the array, so a price without a unit count leaves a null in
/// the middle position.
/// </summary>
public bool Seek_KEY(int key, int? verkeenheid = null, double? prijs = null)
{
    ((Pelvirel.DbTable)this).SetOrderFast("KEY");
    return SeekIgnoreNullValues(new object[] { "key", key, "verkeenheid", verkeenheid, "prijs", prijs });
}

    }
}
