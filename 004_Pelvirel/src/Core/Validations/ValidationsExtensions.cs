/*
 * Provides a fluent way to check an object that can raise events and report a violation for each
 * failed check. Validation() wraps the object in a RootRuleBuilder. IsTrue and the extension rules
 * add predicates to the builder's pending list. Raise evaluates them against the selected value,
 * raises one violation per failing predicate through the root object, then empties the list so the
 * next chain starts fresh. RuleFor and ForEach create ChildRuleBuilders that report to the same
 * root. The collection rules rely on the uniqueness and set helpers in EnumerableExtensions.
 */
namespace Pelvirel.Core.Validations;

internal static class EnumerableExtensions
{
    /// <summary>
    /// A null source counts as unique. Other sources are walked into a HashSet and the walk stops
    /// at the first duplicate, so [1, 2, 1] returns false when the second 1 fails to be added.
    /// </summary>
    internal static bool AreUnique<T>(this IEnumerable<T>? source)
    {
        if (source is null) return true;

        var type = typeof(T);
        // Array items are compared element by element through ComparableArrayComparer. This makes
        // two separate int[] {1, 2} instances count as duplicates rather than being distinct
        // references.
        if (type.IsArray)
        {
            var elementType = type.GetElementType();
            // Element types that do not implement IComparable are rejected. Because object itself
            // does not implement it, a sequence of object[] throws here.
            if (elementType is null || !typeof(IComparable).IsAssignableFrom(elementType))
                throw new InvalidOperationException(
                    $"IsUnique<T> only supports array types where the element type implements IComparable. '{elementType}' does not.");

            // The constructed comparer implements IEqualityComparer over arrays of the element
            // type, which is exactly T, so the cast matches. The call then uses the comparer
            // overload below.
            var comparer = (IEqualityComparer<T>?)Activator.CreateInstance(
                typeof(ComparableArrayComparer<>).MakeGenericType(elementType));
            return source.AreUnique(comparer);
        }
        else
        {
            var seen = new HashSet<T>();
            foreach (var item in source)
            {
                if (!seen.Add(item))
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Compares every pair with SetEquals, so the check is quadratic. Sets {1, 2} and {2, 1} are
    /// equal by content and make the result false.
    /// </summary>
    internal static bool AreUniqueSets<T>(this IEnumerable<ISet<T>>? source)
    {
        if (source is null) return true;

        // Materialized once so the sequence is enumerated a single time and can be indexed by both
        // loops.
        var items = source.ToList();
        for (int i = 0; i < items.Count; i++)
        {
            for (int j = i + 1; j < items.Count; j++)
            {
                if (items[i].SetEquals(items[j])) return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Stricter than AreUniqueSets: a pair fails if the sets are equal or if either is a proper
    /// subset of the other. {1} and {1, 2} therefore return false, while {1, 2} and {2, 3} pass.
    /// </summary>
    internal static bool AreNoSubSets<T>(this IEnumerable<ISet<T>>? source)
    {
        if (source is null) return true;

        var items = source.ToList();
        for (int i = 0; i < items.Count; i++)
        {
            for (int j = i + 1; j < items.Count; j++)
            {
                if (items[i].SetEquals(items[j]) || 
                    items[i].IsProperSubsetOf(items[j]) || 
                    items[j].IsProperSubsetOf(items[i]))
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// A null comparer makes the HashSet use the default equality for T.
    /// </summary>
    internal static bool AreUnique<T>(this IEnumerable<T>? source, IEqualityComparer<T>? comparer)
    {
        if (source is null) return true;

        var seen = new HashSet<T>(comparer);
        foreach (var item in source)
        {
            if (!seen.Add(item))
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Element-wise array equality in which null elements match only null, and non-null elements
    /// match when CompareTo returns 0.
    /// </summary>
    private class ComparableArrayComparer<TElement> : IEqualityComparer<TElement[]>
    {
        public bool Equals(TElement[]? a, TElement[]? b)
        {
            if (a == b) return true;                   // same ref or both null
            if (a is null || b is null) return false;  // one is null
            if (a.Length != b.Length) return false;

            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] is null || b[i] is null)
                {
                    if ((a[i] is null) != (b[i] is null)) return false;
                    continue;
                }
                if (((IComparable)a[i]!).CompareTo((IComparable)b[i]!) != 0)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Folds element hashes with seed 17 and multiplier 31. If an int's hash is its value, [1,
        /// 2] gives 17*31+1 = 528, then 528*31+2 = 16370.
        /// </summary>
        public int GetHashCode(TElement[] arr)
        {
            if (arr is null) return 0;

            int hash = 17;
            foreach (var element in arr)
            {
                // combine hash codes
                hash = hash * 31 + (element is null ? 0 : ((IComparable)element).GetHashCode());
            }
            return hash;
        }
    }

}
public static class ValidationsExtensions
{
    /// <summary>
    /// Entry point of a rule chain; the wrapped object is both the value checked and the receiver
    /// of violations.
    /// </summary>
    public static RootRuleBuilder<T> Validation<T>(this T obj) 
        where T : ICanRaiseEvents
    {
        return new RootRuleBuilder<T>(obj);
    }

    public static RuleBuilderBase<T, TProp> IsNotNull<T, TProp>(this RuleBuilderBase<T, TProp> builder)
        where T : ICanRaiseEvents
        where TProp : class
    {
        return builder.IsTrue(value => value != null);
    }

    /// <summary>
    /// The selector is applied to the current value when Raise runs, and the rule passes only if
    /// its result is non-null.
    /// </summary>
    public static RuleBuilderBase<T, TProp> IsNotNull<T, TProp, TProp2>(this RuleBuilderBase<T, TProp> builder, Func<TProp, TProp2> propertySelector)
        where T : ICanRaiseEvents
        where TProp : class
        where TProp2 : class
    {
        return builder.IsTrue(value => propertySelector(value) != null);
    }

    /// <summary>
    /// The list is enumerated now, while the chain is being built, so it must be non-null here.
    /// Each item gets its own child builder, and its violations reach the same root.
    /// </summary>
    public static RuleBuilderBase<T, List<TProp>> ForEach<T, TProp>(
            this RuleBuilderBase<T, List<TProp>> builder, 
            Action<T, RuleBuilderBase<T, TProp>> configuration)
    {
        foreach (var item in builder.GetRuleProperty)
        {
            // The selector ignores its input and returns the captured item, so each child builder
            // checks only its own element.
            var cb = new ChildRuleBuilder<T, TProp>(builder.FindRoot(), builder.GetObject, x => item);
            configuration(builder.GetObject, cb);
        }

        return builder;
    }

    public static RuleBuilderBase<T, TProp[]> ForEach<T, TProp>(
            this RuleBuilderBase<T, TProp[]> builder, 
            Action<T, RuleBuilderBase<T, TProp>> configuration)
    {
        foreach (var item in builder.GetRuleProperty)
        {
            var cb = new ChildRuleBuilder<T, TProp>(builder.FindRoot(), builder.GetObject, x => item);
            configuration(builder.GetObject, cb);
        }

        return builder;
    }

    /// <summary>
    /// A null list fails this rule, the same as an empty one.
    /// </summary>
    public static RuleBuilderBase<T, List<TProp>> IsNotEmpty<T, TProp>(this RuleBuilderBase<T, List<TProp>> builder)
    {
        return builder.IsTrue(value => value is not null && value.Any());
    }

    public static RuleBuilderBase<T, TProp[]> IsNotEmpty<T, TProp>(this RuleBuilderBase<T, TProp[]> builder)
    {
        return builder.IsTrue(value => value is not null && value.Any());
    }

    public static RuleBuilderBase<T, IEnumerable<TProp>> IsNotEmpty<T, TProp>(this RuleBuilderBase<T, IEnumerable<TProp>> builder)
    {
        return builder.IsTrue(value => value is not null && value.Any());
    }

    /// <summary>
    /// A null list passes. Keys go through AreUnique, so array-typed keys are compared by content.
    /// </summary>
    public static RuleBuilderBase<T, List<TProp>> AreUnique<T, TProp, TItem>(
        this RuleBuilderBase<T, List<TProp>> builder, 
        Func<TProp, TItem> keySelector)
    {
        return builder.IsTrue(p => p is null || p.Select(keySelector).AreUnique());
    }

    public static RuleBuilderBase<T, List<TProp>> AreUniqueSet<T, TProp, TItem>(
        this RuleBuilderBase<T, List<TProp>> builder,
        Func<TProp, ISet<TItem>> keySelector)
    {
        return builder.IsTrue(p => p is null || p.Select(keySelector).AreUniqueSets());
    }

    public static RuleBuilderBase<T, List<TProp>> AreNoSubSets<T, TProp, TItem>(
        this RuleBuilderBase<T, List<TProp>> builder,
        Func<TProp, ISet<TItem>> keySelector)
    {
        return builder.IsTrue(p => p is null || p.Select(keySelector).AreNoSubSets());
    }

    public static RuleBuilderBase<T, IList<TProp>> IsUnique<T, TProp, TItem>(
        this RuleBuilderBase<T, IList<TProp>> builder, 
        Func<TProp, TItem> keySelector)
    {
        return builder.IsTrue(p => p is null || p.Select(keySelector).AreUnique());
    }

    public static RuleBuilderBase<T, List<TProp>> IsUnique<T, TProp>(this RuleBuilderBase<T, List<TProp>> builder, IEqualityComparer<TProp>? comparer = null)
    {
        return builder.IsTrue(p => p is null || p.AreUnique(comparer));
    }

    public static RuleBuilderBase<T, IList<TProp>> IsUnique<T, TProp>(this RuleBuilderBase<T, IList<TProp>> builder, IEqualityComparer<TProp>? comparer = null)
    {
        return builder.IsTrue(p => p is null || p.AreUnique(comparer));
    }

    /// <summary>
    /// If no hash function is given, every item hashes to 0. All items then fall into one bucket
    /// and are told apart only by the equals function, which is correct but quadratic.
    /// </summary>
    public static RuleBuilderBase<T, List<TProp>> IsUnique<T, TProp>(this RuleBuilderBase<T, List<TProp>> builder, Func<TProp, TProp, bool> equals, Func<TProp, int>? getHashCode = null)
    {
        var comparer = EqualityComparer<TProp>.Create(equals, getHashCode ?? (a => 0));
        return builder.IsTrue(p => p is null || p.AreUnique(comparer));
    }

    public static RuleBuilderBase<T, TProp[]> IsUnique<T, TProp>(this RuleBuilderBase<T, TProp[]> builder, IEqualityComparer<TProp>? comparer = null)
    {
        return builder.IsTrue(p => p is null || p.AreUnique(comparer));
    }

    /// <summary>
    /// Builder for a property of an event-raising object, reporting violations to that object.
    /// </summary>
    public class RuleBuilder<T, TProp> : RuleBuilderBase<T, TProp>
        where T : ICanRaiseEvents
    {
        internal RuleBuilder(T obj, Func<T, TProp> propertySelector)
            : base(obj, propertySelector)
        {
        }

        internal override ICanRaiseEvents FindRoot() => _obj;

        protected override void Raise(IViolation violation) => _obj.Raise(violation);
    }

    /// <summary>
    /// The checked value is the object itself, through the identity selector.
    /// </summary>
    public class RootRuleBuilder<T> : RuleBuilderBase<T, T>
        where T : ICanRaiseEvents
    {
        internal RootRuleBuilder(T obj)
            : base(obj, x => x)
        {
        }

        internal override ICanRaiseEvents FindRoot() => _obj;

        protected override void Raise(IViolation violation) => _obj.Raise(violation);

        /// <summary>
        /// Predicates receive the object directly. Returning RootRuleBuilder keeps the chain on the
        /// root type.
        /// </summary>
        public RootRuleBuilder<T> Raise(Func<IViolation> violationFactory)
        {
            var obj = _obj;
            foreach (var predicate in _asserts)
            {
                if (!predicate(obj))
                {
                    Raise(violationFactory());
                }
            }
            _asserts.Clear();
            return this;
        }
    }

    /// <summary>
    /// T has no event-raising constraint here, so violations go to the root captured at creation
    /// instead of the object being checked.
    /// </summary>
    public class ChildRuleBuilder<T, TProp> : RuleBuilderBase<T, TProp>
    {
        private readonly ICanRaiseEvents _root;

        internal ChildRuleBuilder(ICanRaiseEvents root, T obj, Func<T, TProp> propertySelector)
            : base(obj, propertySelector)
        {
            _root = root;
        }

        internal override ICanRaiseEvents FindRoot() => _root;

        protected override void Raise(IViolation violation) => _root.Raise(violation);
    }

    public abstract class RuleBuilderBase<T, TProp>
    {
        protected readonly T _obj;
        private readonly Func<T, TProp> _propertySelector;

        internal abstract ICanRaiseEvents FindRoot();

        protected abstract void Raise(IViolation violation);

        /// <summary>
        /// Runs the selector on every access, so the value reflects the object's current state.
        /// </summary>
        internal TProp GetRuleProperty => _propertySelector(_obj);
        internal T GetObject => _obj;

        /// <summary>
        /// Pending predicates, added by IsTrue and emptied by each Raise.
        /// </summary>
        internal readonly List<Predicate<TProp>> _asserts = [];

        internal RuleBuilderBase(T obj, Func<T, TProp> propertySelector)
        {
            _obj = obj;
            _propertySelector = propertySelector;
        }

        public RuleBuilderBase<T, TProp> IsTrue(Predicate<TProp> predicate)
        {
            _asserts.Add(predicate);
            return this;
        }

        public virtual RuleBuilderBase<T, TProp> Raise(Func<IViolation> violationFactory)
            => Raise((_, __) => violationFactory());

        public virtual RuleBuilderBase<T, TProp> Raise(Func<T, IViolation> violationFactory)
            => Raise((obj, _) => violationFactory(obj));

        /// <summary>
        /// The value is selected once for all predicates. Each failing predicate raises its own
        /// violation, so a null list under IsNotNull().IsNotEmpty() raises two.
        /// </summary>
        public virtual RuleBuilderBase<T, TProp> Raise(Func<T, TProp, IViolation> violationFactory)
        {
            var p = _propertySelector(_obj);
            foreach (var predicate in _asserts)
            {
                if (!predicate(p))
                {
                    Raise(violationFactory(_obj, p));
                }
            }
            // Clearing keeps earlier predicates from being checked again, and raising again, on
            // the next Raise call in the same chain.
            _asserts.Clear();
            return this;

        }

        /// <summary>
        /// Selects the current value now and makes it the child's object. Later rules are applied
        /// to that snapshot while still reporting to the original root.
        /// </summary>
        public RuleBuilderBase<TProp, TProp2> RuleFor<TProp2>(Func<TProp, TProp2> propertySelector)
        {
            return new ChildRuleBuilder<TProp, TProp2>(FindRoot(), _propertySelector(_obj), propertySelector);
        } 
    }
}
