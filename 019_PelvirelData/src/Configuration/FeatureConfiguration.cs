/*
 * Configuration data shapes mapped to PostgreSQL composite types through Npgsql PgName attributes.
 * A feature owns tuple sets and tuple types. A tuple holds text, numeric and range elements keyed
 * by key id. A condition joins a feature, tuple, value and tuple set through Ref structs, each
 * holding an id and, optionally, the loaded object. Feature builds its tuple types from a tuple
 * set by listing every non-empty subset of that set's keys.
 */
using Npgsql;
using Npgsql.NameTranslation;
using NpgsqlTypes;

namespace Pelvirel.Data.Configuration;

[PgName("core_configuration_feature")]
public class Feature
{
    public Int64 Id { get; set; }

    [PgName("feature")]
    public required string FeatureId { get; init; }

    public required string ValueType { get; set; }
    
    public TupleSet[] TupleSets { get; set; } 

    public TupleType[] TupleTypes { get; set; }

    /// <summary>
    /// Ref holding both the id and this instance; Id is copied when the ref is made, so a later
    /// change to Id is not seen through it.
    /// </summary>
    public FeatureRef GetRef() => new()
    {
        Id = Id,
        Feature = this
    };

    /// <summary>
    /// Builds one TupleType per non-empty subset of the set's keys, 2^n − 1 in all, sorted by a
    /// derived Order. Each keeps its keys in their original order and the set's SetIndex. A null
    /// set, null KeyIds or zero keys yield an empty array.
    /// </summary>
    internal static TupleType[] DeriveTupleTypesFromTupleSet(TupleSet? set)
    {
        if (set?.KeyIds == null || set.KeyIds.Length == 0)
        {
            return [];
        }

        var keyIds = set.KeyIds;
        var value_kinds = set.ValueKinds ?? [];
        var n = keyIds.Length;
        var bitPlaceValues = new int[n];

        // Place values are powers of ten, largest for the first key: keys [a,b,c] get [100,10,1].
        var currentPlaceValue = 1;
        for (var i = n - 1; i >= 0; i--)
        {
            bitPlaceValues[i] = currentPlaceValue;
            currentPlaceValue *= 10;
        }

        var tupleTypes = new List<TupleType>((1 << n) - 1);
        // Bit j of mask i selects keyIds[j]; with n = 3, masks 1 to 7 cover all seven subsets.
        for (var i = 1; i < (1 << n); i++) // i от 1 (исключаем пустое подмножество)
        {
            var snapIds = new List<int>(n);
            var value_kindsTuple = new List<TupleValueKind>(n);
            var sort_order = 0;

            for (var j = 0; j < n; j++)
            {
                if ((i & (1 << j)) != 0)
                {
                    snapIds.Add(keyIds[j]);
                    // A key with no matching kind adds none, so ValueKinds can be shorter than
                    // KeyIds; when no kind is found the tuple type gets null.
                    if (j < value_kinds.Length)
                        value_kindsTuple.Add(value_kinds[j]);
                    // Order reads as a decimal number of 0/1 digits marking which keys are
                    // present: mask 3 selects a and b, giving 100 + 10 = 110.
                    sort_order += bitPlaceValues[j];
                }
            }

            tupleTypes.Add(new TupleType
            {
                KeyIds = snapIds.ToArray(),
                SetIndex = set.SetIndex,
                Order = sort_order,
                ValueKinds = value_kindsTuple.Count > 0 ? value_kindsTuple.ToArray() : null
            });
        }

        // Ascending order puts subsets of later keys first and the full set last: for [a,b,c] the
        // result is c(1), b(10), bc(11), a(100), ac(101), ab(110), abc(111).
        return tupleTypes
            .OrderBy(t => t.Order)
            .ToArray();
    }
}

[PgName("fs_core_configuration_tuple_type")]
public class TupleType
{
    [PgName("keyids")]
    public int[] KeyIds { get; set; }

    [PgName("set_index")]
    public int SetIndex { get; set; }
    
    [PgName("sort_order")]
    public int Order { get; set; }
    
    [PgName("value_kinds")]
    public TupleValueKind[] ValueKinds { get; set; }
}
    
[PgName("fs_core_configuration_tuple_set")]
public class TupleSet
{
    [PgName("id")]
    public Int64 Id { get; set; }

    [PgName("set_index")]
    public int SetIndex { get; set; }
    
    [PgName("keyids")]
    public int[] KeyIds { get; set; }
    
    [PgName("value_kinds")]
    public TupleValueKind[] ValueKinds { get; set; }

    public TupleSetRef GetRef() => new()
    {
        Id = Id,
        TupleSet = this
    };
}

/// <summary>
/// Holds an arbitrary value object with an optional database id.
/// </summary>
public class Value
{
    public Int64? Id { get; set; }

    public object? ValueObject { get; set; }

    /// <summary>
    /// Returns null whenever the stored object is not a string, not only when it is null.
    /// </summary>
    public string? GetValueAsString() => ValueObject as string;

    /// <summary>
    /// Wraps a reference-type value in the typed subclass; Id stays null until assigned.
    /// </summary>
    public static Value<T> New<T>(T value) where T : class
    {
        return new Value<T>
        {
            ValueObject = value
        };
    }

    /// <summary>
    /// A missing Id becomes 0 in the ref.
    /// </summary>
    public ValueRef GetRef() => new()
    {
        Id = Id ?? 0,
        Value = this
    };
}

public class Value<T> : Value where T : class
{
    /// <summary>
    /// Hides the base property rather than overriding it: both read and write the same stored
    /// object, but through this getter an object that is not a T reads as null, while the base
    /// property still returns it.
    /// </summary>
    public new T? ValueObject
    {
        get => base.ValueObject as T;
        set => base.ValueObject = value;
    }
}

/// <summary>
/// Links a feature, tuple, value and tuple set by refs, each of which may hold just an id or also
/// the object.
/// </summary>
public class Condition
{
    public FeatureRef FeatureRef { get; set; }

    public TupleRef TupleRef { get; set; }

    public ValueRef ValueRef { get; set; }

    public TupleSetRef TupleSetRef { get; set; }

    public Condition(FeatureRef configuration, TupleRef tuple, ValueRef value, TupleSetRef tupleSetRef)
    {
        FeatureRef = configuration;
        TupleRef = tuple;
        ValueRef = value;
        TupleSetRef = tupleSetRef;
    }
}

public struct FeatureRef
{
    public long Id { get; set; }
    
    public Feature? Feature { get; set; }

    /// <summary>
    /// Builds a ref from an id alone, leaving the object null; the other Ref structs below work the
    /// same way.
    /// </summary>
    public static explicit operator FeatureRef(long id) => new()
    {
        Id = id
    };
}

public struct TupleRef
{
    public long Id { get; set; }
    public Tuple? Tuple { get; set; }

    public static explicit operator TupleRef(long id) => new()
    {
        Id = id
    };
}

public struct ValueRef
{
    public long Id { get; set; }
    
    public Value? Value { get; set; }
    
    public static explicit operator ValueRef(long id) => new()
    {
        Id = id
    };
}

public struct TupleSetRef
{
    public long Id { get; set; } 
    
    public TupleSet? TupleSet { get; set; }

    public static explicit operator TupleSetRef(long id) => new()
    {
        Id = id
    };
}

public class Tuple : IEquatable<Tuple>
{
    public long Id { get; set; }
    
    public TupleElementText[] Tuple_Text { get; set; } = [];

    public TupleElementNumeric[] Tuple_Numeric { get; set; } = [];
    
    public TupleElementNumrange[] Tuple_Numrange { get; set; } = [];

    public static TupleBuilder Create() => new();

    public TupleRef GetRef()
    {
        return new TupleRef()
        {
            Id = Id,
            Tuple = this
        };
    }

    /// <summary>
    /// Equality ignores Id and compares the three element arrays in order, using each element's own
    /// equality, so the same elements in another order make tuples unequal.
    /// </summary>
    public bool Equals(Tuple? other) 
    { 
        if (other == null) 
            return false;

        return Tuple_Text.SequenceEqual(other.Tuple_Text) 
               && Tuple_Numeric.SequenceEqual(other.Tuple_Numeric) 
               && Tuple_Numrange.SequenceEqual(other.Tuple_Numrange); 
    } 

    public override bool Equals(object? obj) => Equals(obj as Tuple); 

    /// <summary>
    /// Hashes the same elements in the same order as Equals, so equal tuples hash alike; the arrays
    /// are settable, so changing them after a tuple serves as a dictionary or set key changes its
    /// hash.
    /// </summary>
    public override int GetHashCode() 
    {
        var hash = new HashCode();
        foreach (var e in Tuple_Text) hash.Add(e);
        foreach (var e in Tuple_Numeric) hash.Add(e);
        foreach (var e in Tuple_Numrange) hash.Add(e);
        return hash.ToHashCode();
    }

}

/// <summary>
/// Pairs a tuple with a value id that may be null; the tuple is fixed once initialized, the id can
/// change.
/// </summary>
public class TupleValue(Tuple tuple, long? valueId)
{
    public Tuple Tuple { get; init; } = tuple;

    public long? ValueId { get; set; } = valueId;
}

/// <summary>
/// Composite row for a tuple's elements; unlike Tuple, its arrays allow null entries and it defines
/// no equality of its own.
/// </summary>
[PgName("fs_core_configuration_tuple_value")]
public class TupleLocal
{
    [PgName("refid")]
    public int Refid { get; set; }
    
    [PgName("text")]
    public TupleElementText?[] Text { get; set; } = [];

    // У числовых может быть несколько записей с разными key_id 
    [PgName("num")]
    public TupleElementNumeric?[] Num { get; set; } = [];

    // У интервалов может быть несколько записей с разными key_id 
    [PgName("numrange")]
    public TupleElementNumrange?[] Numrange { get; set; } = [];
}

[PgName("fs_core_configuration_tuple_element_text")]
public class TupleElementText : IEquatable<TupleElementText>
{
    [PgName("keyid")]
    public int KeyId { get; set; }
    
    [PgName("value")]
    public string? Value { get; set; }

    public TupleElementText()
    {
    }

    public TupleElementText(int keyId, string? value)
    {
        KeyId = keyId;
        Value = value;
    }

    /// <summary>
    /// Equal when key ids match and texts match by ordinal comparison; a null text equals only
    /// another null text.
    /// </summary>
    public bool Equals(TupleElementText? other)
    {
        if (other == null) 
            return false;

        return KeyId == other.KeyId && Value == other.Value;
    }

    public override bool Equals(object? obj) => Equals(obj as TupleElementText);

    public override int GetHashCode() => HashCode.Combine(KeyId, Value);
}

[PgName("fs_core_configuration_tuple_element_numeric")]
public class TupleElementNumeric : IEquatable<TupleElementNumeric>
{
    [PgName("keyid")]
    public int KeyId { get; set; }
    
    [PgName("value")]
    public decimal? Value { get; set; }

    public TupleElementNumeric()
    {
    }

    public TupleElementNumeric(int keyId, decimal? value)
    {
        KeyId = keyId;
        Value = value;
    }

    public bool Equals(TupleElementNumeric? other)
    {
        if (other == null) 
            return false;

        // Decimal comparison is by value, so 1.0 and 1.00 are equal, and two null values are
        // equal.
        return KeyId == other.KeyId && Value == other.Value;
    }

    public override bool Equals(object? obj) => Equals(obj as TupleElementNumeric);

    public override int GetHashCode() => HashCode.Combine(KeyId, Value);
}

[PgName("fs_core_configuration_tuple_element_numrange")]
public class TupleElementNumrange : IEquatable<TupleElementNumrange>
{
    [PgName("keyid")]
    public int KeyId { get; set; }
    
    [PgName("value")]
    public NpgsqlRange<decimal> Value { get; set; }

    /// <summary>
    /// NpgsqlRange is a struct, so this constructor leaves Value at its default.
    /// </summary>
    public TupleElementNumrange()
    {
    }

    public TupleElementNumrange(int keyId, NpgsqlRange<decimal> value)
    {
        KeyId = keyId;
        Value = value;
    }

    public bool Equals(TupleElementNumrange? other)
    {
        if (other == null)
            return false;

        // Range equality uses NpgsqlRange's own == operator.
        return KeyId == other.KeyId && Value == other.Value;
    }

    public override bool Equals(object? obj) => Equals(obj as TupleElementNumrange);

    public override int GetHashCode() => HashCode.Combine(KeyId, Value);
}
