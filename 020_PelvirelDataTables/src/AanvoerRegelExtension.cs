/*
 * Gives typed access to one record that joins three Int64 numbers, an Int64 id and a double
 * amount, through the base class's named-field helpers. Its two seeks select an index by name and
 * then pass a one- or two-part key to SeekIgnoreNullValues, and that search moves the record the
 * properties read.
 */
namespace Pelvirel.Data.Tables;

using System;
using echt = System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Pelvirel.Data.Common;

// Db record Class for table AanvoerRegelExtension
public class AanvoerRegelExtension : DecoratedDbTable,
    IStronglyTypedDbTable
{
    /// <summary>
    /// Leaves the wrapped table null until SetDecorated supplies one.
    /// </summary>
    public AanvoerRegelExtension() : base(null)
    {
    }

    public AanvoerRegelExtension(DbTable decorated) : base(decorated)
    {
    }

    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    // Generated properties for table AanvoerRegelExtension
        public Int64 Id
    {
        set => FieldPut("Id", value);
        // The four Int64 columns are read with FieldGetLI, and InkoopprijsOpslag, a double, with
        // FieldGetF.
        get => FieldGetLI("Id");
    }

    public Int64 BestelPartijNr
    {
        set => FieldPut("BestelPartijNr", value);
        get => FieldGetLI("BestelPartijNr");
    }

    public Int64 PartijNr
    {
        set => FieldPut("PartijNr", value);
        get => FieldGetLI("PartijNr");
    }

    public Int64 AanvoerKopID
    {
        set => FieldPut("AanvoerKopID", value);
        get => FieldGetLI("AanvoerKopID");
    }

    public double InkoopprijsOpslag
    {
        set => FieldPut("InkoopprijsOpslag", value);
        get => FieldGetF("InkoopprijsOpslag");
    }


    // Generated Fast Order functions
    public bool SetOrderFast_primarykey() => base.SetOrderFast("primarykey");
    public bool SetOrderFast_AanvoerBestel() => base.SetOrderFast("AanvoerBestel");

    // Generated Seek functions
    public bool Seek_primarykey(object id)
    {
		// The primarykey index is searched under the key name "id", and the object parameter
		// passes any value type through unchanged.
		this.SetOrderFast("primarykey");
		return SeekIgnoreNullValues(
            new object[] { "id", id });
    }

    public bool Seek_AanvoerBestel(Int64 aanvoerkopid, Int64? bestelpartijnr = null)
    {
		// The index "AanvoerBestel" is not a column name. Its key begins with the AanvoerKopID
		// value and then takes BestelPartijNr.
		this.SetOrderFast("AanvoerBestel");
		// Seek_AanvoerBestel(8) passes { "aanvoerkopid", 8, "bestelpartijnr", null }, and
		// Seek_AanvoerBestel(8, 21) also sends 21 as the second part.
		return SeekIgnoreNullValues(
            new object[] { "aanvoerkopid", aanvoerkopid, "bestelpartijnr", bestelpartijnr });
    }


}
