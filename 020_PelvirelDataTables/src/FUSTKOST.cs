namespace Pelvirel.Data.Tables;

using Pelvirel;
using Pelvirel.Data.Common;

/// <summary>
/// Typed view over packaging costs: twenty price groups, a purchase price and seven S fields that
/// form a combined index together with the code.
/// </summary>
public class FUSTKOST : DecoratedDbTable, IStronglyTypedDbTable
{
    /// <summary>
    /// Sets the table that this instance decorates.
    /// </summary>
    public void SetDecorated(DbTable decorated)
    {
        base.Set(decorated);
    }

    /// <summary>
    /// Creates a new instance without a decorated table.
    /// </summary>
    public FUSTKOST() : this(null)
    {
    }

    /// <summary>
    /// Creates a new instance that decorates <paramref name="decorated" />.
    /// </summary>
    public FUSTKOST(DbTable decorated) : base(decorated)
    {
    }




    /// <summary>
    /// Gets or sets the FUSTCOD value for the current record.
    /// </summary>
    public string FUSTCOD
    {
        get => FieldGetC("FUSTCOD");
        set => FieldPut("FUSTCOD", value);
    }

    /// <summary>
    /// Gets or sets the S1 value for the current record.
    /// </summary>
    public int S1
    {
        // S1 is the second key of both indexes, so changing it on the current record can move that
        // record within the active order.
        get => FieldGetI("S1");
        set => FieldPut("S1", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP1 value for the current record.
    /// </summary>
    public double PRIJSGRP1
    {
        // Prices are read as double, so values such as 0.1 are not stored exactly and should be
        // rounded before comparing or printing.
        get => FieldGetF("PRIJSGRP1");
        set => FieldPut("PRIJSGRP1", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP2 value for the current record.
    /// </summary>
    public double PRIJSGRP2
    {
        get => FieldGetF("PRIJSGRP2");
        set => FieldPut("PRIJSGRP2", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP3 value for the current record.
    /// </summary>
    public double PRIJSGRP3
    {
        get => FieldGetF("PRIJSGRP3");
        set => FieldPut("PRIJSGRP3", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP4 value for the current record.
    /// </summary>
    public double PRIJSGRP4
    {
        get => FieldGetF("PRIJSGRP4");
        set => FieldPut("PRIJSGRP4", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP5 value for the current record.
    /// </summary>
    public double PRIJSGRP5
    {
        get => FieldGetF("PRIJSGRP5");
        set => FieldPut("PRIJSGRP5", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP6 value for the current record.
    /// </summary>
    public double PRIJSGRP6
    {
        get => FieldGetF("PRIJSGRP6");
        set => FieldPut("PRIJSGRP6", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP7 value for the current record.
    /// </summary>
    public double PRIJSGRP7
    {
        get => FieldGetF("PRIJSGRP7");
        set => FieldPut("PRIJSGRP7", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP8 value for the current record.
    /// </summary>
    public double PRIJSGRP8
    {
        get => FieldGetF("PRIJSGRP8");
        set => FieldPut("PRIJSGRP8", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP9 value for the current record.
    /// </summary>
    public double PRIJSGRP9
    {
        get => FieldGetF("PRIJSGRP9");
        set => FieldPut("PRIJSGRP9", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP10 value for the current record.
    /// </summary>
    public double PRIJSGRP10
    {
        get => FieldGetF("PRIJSGRP10");
        set => FieldPut("PRIJSGRP10", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP11 value for the current record.
    /// </summary>
    public double PRIJSGRP11
    {
        get => FieldGetF("PRIJSGRP11");
        set => FieldPut("PRIJSGRP11", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP12 value for the current record.
    /// </summary>
    public double PRIJSGRP12
    {
        get => FieldGetF("PRIJSGRP12");
        set => FieldPut("PRIJSGRP12", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP13 value for the current record.
    /// </summary>
    public double PRIJSGRP13
    {
        get => FieldGetF("PRIJSGRP13");
        set => FieldPut("PRIJSGRP13", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP14 value for the current record.
    /// </summary>
    public double PRIJSGRP14
    {
        get => FieldGetF("PRIJSGRP14");
        set => FieldPut("PRIJSGRP14", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP15 value for the current record.
    /// </summary>
    public double PRIJSGRP15
    {
        get => FieldGetF("PRIJSGRP15");
        set => FieldPut("PRIJSGRP15", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP16 value for the current record.
    /// </summary>
    public double PRIJSGRP16
    {
        get => FieldGetF("PRIJSGRP16");
        set => FieldPut("PRIJSGRP16", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP17 value for the current record.
    /// </summary>
    public double PRIJSGRP17
    {
        get => FieldGetF("PRIJSGRP17");
        set => FieldPut("PRIJSGRP17", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP18 value for the current record.
    /// </summary>
    public double PRIJSGRP18
    {
        get => FieldGetF("PRIJSGRP18");
        set => FieldPut("PRIJSGRP18", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP19 value for the current record.
    /// </summary>
    public double PRIJSGRP19
    {
        get => FieldGetF("PRIJSGRP19");
        set => FieldPut("PRIJSGRP19", value);
    }

    /// <summary>
    /// Gets or sets the PRIJSGRP20 value for the current record.
    /// </summary>
    public double PRIJSGRP20
    {
        get => FieldGetF("PRIJSGRP20");
        set => FieldPut("PRIJSGRP20", value);
    }

    /// <summary>
    /// Gets or sets the INKPRIJS2 value for the current record.
    /// </summary>
    public double INKPRIJS2
    {
        // Read as double like the price groups.
        get => FieldGetF("INKPRIJS2");
        set => FieldPut("INKPRIJS2", value);
    }

    /// <summary>
    /// Gets or sets the S2 value for the current record.
    /// </summary>
    public int S2
    {
        // S2 to S7 are only reachable as seek keys through Seek_ALLSCODES.
        get => FieldGetI("S2");
        set => FieldPut("S2", value);
    }

    /// <summary>
    /// Gets or sets the S3 value for the current record.
    /// </summary>
    public int S3
    {
        get => FieldGetI("S3");
        set => FieldPut("S3", value);
    }

    /// <summary>
    /// Gets or sets the S4 value for the current record.
    /// </summary>
    public int S4
    {
        get => FieldGetI("S4");
        set => FieldPut("S4", value);
    }

    /// <summary>
    /// Gets or sets the S5 value for the current record.
    /// </summary>
    public int S5
    {
        get => FieldGetI("S5");
        set => FieldPut("S5", value);
    }

    /// <summary>
    /// Gets or sets the S6 value for the current record.
    /// </summary>
    public int S6
    {
        get => FieldGetI("S6");
        set => FieldPut("S6", value);
    }

    /// <summary>
    /// Gets or sets the S7 value for the current record.
    /// </summary>
    public int S7
    {
        get => FieldGetI("S7");
        set => FieldPut("S7", value);
    }

    /// <summary>
    /// Gets or sets the INHKOLLI value for the current record.
    /// </summary>
    public int INHKOLLI
    {
        // Stored as int, so negative or zero values are not prevented here.
        get => FieldGetI("INHKOLLI");
        set => FieldPut("INHKOLLI", value);
    }

    /// <summary>
    /// Gets or sets the CENTOPSL value for the current record.
    /// </summary>
    public bool CENTOPSL
    {
        // Read with the logical getter, so the column must hold a boolean field.
        get => FieldGetL("CENTOPSL");
        set => FieldPut("CENTOPSL", value);
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_FUSTCOD to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_FUSTCOD()
    {
        return SetOrderFast("FUSTCOD");
    }

    /// <summary>
    /// Sets the sort index using the attributes in SetOrderFast_ALLSCODES to increase 
    /// performance.
    /// </summary>
    public bool SetOrderFast_ALLSCODES()
    {
        // ALLSCODES orders on fustcod followed by S1 to S7.
        return SetOrderFast("ALLSCODES");
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_FUSTCOD.
    /// </summary>
    /// <param name="fustcod">The value to seek.</param>
    /// <param name="s1">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_FUSTCOD(SeekString fustcod, int? s1 = null)
    {
        // Selects the FUSTCOD index, whose keys are fustcod and s1 only.
        SetOrderFast("FUSTCOD");    
        // Passing s1 narrows the seek; with null the seek lands on the first row for the code
        // whatever its S1.
        return SeekIgnoreNullValues(new object[]{"fustcod", fustcod, "s1", s1});
    }

    /// <summary>
    /// Sets current=true row to the first row that is equal to or greater than the provided key values as 
    /// interpreted on the order in effect after performing SetOrderFast_ALLSCODES.
    /// </summary>
    /// <param name="fustcod">The value to seek.</param>
    /// <param name="s1">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="s2">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="s3">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="s4">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="s5">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="s6">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <param name="s7">Pass a value to include it in the seeked index. If you leave this 
    /// parameter out it is not seeked.</param>
    /// <returns>True if the fields were successfuly found.</returns>
    public bool Seek_ALLSCODES(SeekString fustcod, int? s1 = null, int? s2 = null, int? s3 = null, int? s4 = null, int? s5 = null, int? s6 = null, int? s7 = null)
    {
        // All eight keys are given in index order; a null in the middle, for example s2 null with
        // s3 set, skips s2 while s3 is still passed.
        SetOrderFast("ALLSCODES");    
        // Each pair is name then value; the array length is always 16 here, null values included.
        return SeekIgnoreNullValues(new object[]{"fustcod", fustcod, "s1", s1, "s2", s2, "s3", s3, "s4", s4, "s5", s5, "s6", s6, "s7", s7});
    }
}
