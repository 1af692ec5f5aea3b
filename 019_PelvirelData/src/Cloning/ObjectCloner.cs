/*
 * Deep-copies reference-type objects with an expression-tree delegate that is compiled once per
 * type, creates a new instance and fills it from the original's backing fields. ObjectCloner<T>
 * compiles that delegate in its static constructor through ObjectClonerFactory.Compile. The
 * non-generic ObjectCloner caches one wrapper per Type, so the factory can embed the cloner for
 * each field and element type as a constant. One CloneContext is shared through a clone call and
 * maps each original to its clone by reference, so an object reached twice, including through a
 * cycle, gets one clone.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using FastExpressionCompiler;

namespace Pelvirel.Data.Cloning
{
    /// <summary>
    /// Non-generic handle around a typed cloner, so a cloner can be held for a type known only at
    /// run time.
    /// </summary>
    internal class ObjectCloner
    {
        protected IObjectCloner _cloner;
        /// <summary>
        /// One entry per Type, filled lazily by Get(Type).
        /// </summary>
        static ConcurrentDictionary<Type, ObjectCloner> _cloners = new ConcurrentDictionary<Type, ObjectCloner>();

        /// <summary>
        /// Each call gets a fresh context, so shared and cyclic references are matched only within
        /// this one object graph.
        /// </summary>
        public object Clone(object original)
        {
            return _cloner.Clone(new CloneContext(), original);
        }

        /// <summary>
        /// Used by CloneContext.GetClone to clone nested objects within the caller's context.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        internal object Clone(CloneContext context, object original)
        {
            return _cloner.Clone(context, original);
        }

        /// <summary>
        /// Get(Type) closes this over a runtime type by reflection; GetCloner's class constraint
        /// makes MakeGenericMethod throw ArgumentException for value types.
        /// </summary>
        static MethodInfo _compileMethod = typeof(ObjectCloner).GetMethod("GetCloner", BindingFlags.Static | BindingFlags.NonPublic);

        public static ObjectCloner Get(Type type)
        {
            return _cloners.GetOrAdd(type, (_type) => {
                // Creating ObjectCloner<T> runs its static constructor, which compiles the
                // delegate for that type on first use.
                var cloner = (IObjectCloner)_compileMethod.MakeGenericMethod(_type).Invoke(null, null);
                var c = new ObjectCloner {
                    _cloner = cloner
                };

                // If another call stored a cloner for this type first, the update lambda keeps the
                // stored one and AddOrUpdate returns it, so callers share one instance.
                c = _cloners.AddOrUpdate(type, c, (t, c) => c);

                return c;
            });
        }

        static IObjectCloner GetCloner<T>()
            where T : class
        {
            return new ObjectCloner<T>();
        }

        /// <summary>
        /// Gets a typed object cloner.
        /// </summary>
        public static ObjectCloner<T> Get<T>()
            where T : class
        {
            // Returns a new wrapper on each call, but the compiled delegate is static and built
            // only once per T.
            return new ObjectCloner<T>();
        }
    }

    internal class CloneContext
    {
        /// <summary>
        /// Keys compare by reference, so two equal but distinct originals get separate clones.
        /// </summary>
        Dictionary<object, object> _clones = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);

        public void Add(object original, object clone)
        {
            _clones[original] = clone;
        }

        public object GetClone(ObjectCloner cloner, object original)
        {
            if (original == null) {
                return null;
            }

            object clone = null;

            // An original already registered returns its existing clone, which may still be
            // filling its reference fields when a cycle leads back to it.
            if (!_clones.TryGetValue(original, out clone)) {
                // The compiled delegate registers the new clone in this context itself.
                clone = cloner.Clone(this, original);
            }

            return clone;
        }

        /// <summary>
        /// clone must be a new empty list. A null cloner copies elements as they are; otherwise
        /// elements go through GetClone, so null elements stay null and shared elements share one clone.
        /// </summary>
        public IList CloneList(ObjectCloner cloner, IList original, IList clone)
        {
            if (original == null) {
                return null;
            }

            for (int i = 0; i < original.Count; i++) {
                clone.Add(cloner == null ? original[i] : GetClone(cloner, original[i]));
            }

            return clone;
        }

        public T[] CloneArray<T>(T[] source)
        {
            if (source == null) {
                return null;
            }

            // Copies only the slots, so reference elements are shared with the source, not cloned.
            var clone = new T[source.Length];
            source.CopyTo(clone, 0);
            return clone;
        }
    }

    internal class ObjectCloner<T>(
        ) : IObjectCloner
        where T : class
    {
        /// <summary>
        /// Shared by every ObjectCloner&lt;T&gt; instance of the same T.
        /// </summary>
        static Func<CloneContext, T, T> _clonerStatic;

        static ObjectCloner()
        {
            _clonerStatic = ObjectClonerFactory.Compile<T>();
        }

        public T Clone(CloneContext context, T original)
        {
            return _clonerStatic(context, original);
        }

        public object Clone(CloneContext context, object original)
        {
            return original != null ? _clonerStatic(context, original as T) : null;
        }
    }

    internal class ObjectClonerFactory
    {
        static readonly MethodInfo cloneContextMethod = typeof(CloneContext)
            .GetMethod(nameof(CloneContext.GetClone), new Type[] { typeof(ObjectCloner), typeof(object) });

        static readonly MethodInfo CloneListContextMethod = typeof(CloneContext)
            .GetMethod(nameof(CloneContext.CloneList), new Type[] { typeof(ObjectCloner), typeof(IList), typeof(IList) });

        static readonly MethodInfo cloneContextAddMethod = typeof(CloneContext)
            .GetMethod(nameof(CloneContext.Add), new Type[] { typeof(object), typeof(object) });

        /// <summary>
        /// CloneArray is generic, so it is found by name and shape and closed over each array
        /// field's element type in Compile.
        /// </summary>
        static readonly MethodInfo CloneArrayContextMethod = typeof(CloneContext).GetTypeInfo()
            .GetDeclaredMethods(nameof(CloneContext.CloneArray))
            .Single(mi => mi.GetGenericArguments().Count() == 1 && mi.GetParameters().Count() == 1);

        /// <summary>
        /// T needs a parameterless constructor, because Expression.New(typeof(T)) throws when
        /// building the initializer otherwise.
        /// </summary>
        internal static Func<CloneContext, T, T> Compile<T>()
            where T : class
        {
            var original = Expression.Parameter(typeof(T));
            var t = typeof(T);
            var context = Expression.Parameter(typeof(CloneContext));
            var clone = Expression.Variable(typeof(T));
            var members = new List<MemberBinding>();
            var blockItems = new List<Expression>();
            var exprList = new List<Expression>();

            #region Build Initializer
            // Only fields whose name contains BackingField are copied, so other fields keep their
            // defaults; private fields of base classes are not returned by GetFields.
            foreach (var field in t.GetFields(BindingFlags.Instance | BindingFlags.NonPublic)) {
                if (field.Name.Contains("BackingField")) {
                    var propertyType = field.FieldType;

                    // Value types and strings are bound in the object initializer and copied as
                    // they are.
                    if (propertyType.IsValueType
                        || propertyType == typeof(string)) {
                        var left = Expression.MakeMemberAccess(original, field);

                        members.Add(Expression.Bind(field, left));
                    }
                    else if (propertyType.IsArray) {
                        var left = Expression.MakeMemberAccess(original, field);
                        // Arrays are bound in the initializer as shallow copies from CloneArray.
                        var right = Expression.Call(context, CloneArrayContextMethod.MakeGenericMethod(propertyType.GetElementType()), left);

                        members.Add(Expression.Bind(field, right));
                    }
                    else if (typeof(IList).IsAssignableFrom(propertyType)) {
                        // An IList field without generic type arguments is skipped and keeps its
                        // default.
                        if (propertyType.GenericTypeArguments.Length > 0) {
                            var elementType = propertyType.GenericTypeArguments[0];
                            // A null cloner makes CloneList copy value and string elements as they
                            // are; Get runs here, so compiling T also builds cloners for the types
                            // it references.
                            var cloner = elementType.IsValueType || elementType == typeof(string) ? null : ObjectCloner.Get(elementType);
                            var newExpr = Expression.New(propertyType);
                            var left = Expression.MakeMemberAccess(original, field);
                            // A null list stays null; otherwise a new list of the field's own type
                            // is filled, so [a, a, null] becomes [a', a', null] with one clone a'.
                            var condExpr = Expression.Condition(
                                Expression.MakeBinary(ExpressionType.Equal, left, Expression.Constant(null)),
                                Expression.Convert(Expression.Constant(null), propertyType),
                                Expression.Convert(Expression.Call(context, CloneListContextMethod, Expression.Constant(cloner, typeof(ObjectCloner)), left, newExpr), propertyType));

                            exprList.Add(Expression.Assign(Expression.Field(clone, field), condExpr));
                        }
                    }
                    else {
                        // Nested objects use the cloner of the field's declared type, so an
                        // instance of a subclass is cloned as that declared type.
                        var cloner = ObjectCloner.Get(propertyType);
                        var left = Expression.MakeMemberAccess(original, field);

                        exprList.Add(Expression.Assign(Expression.Field(clone, field), Expression.Convert(Expression.Call(context, cloneContextMethod, Expression.Constant(cloner), left), propertyType)));
                    }
                }
            }

            blockItems.Add(Expression.Assign(clone, Expression.MemberInit(Expression.New(typeof(T)), members)));

            #endregion

            #region Expression Sequence

            // Registering before list and object fields are filled lets cycles end: a nested path
            // back to original finds this clone instead of recursing.
            blockItems.Add(Expression.Call(context, cloneContextAddMethod, original, clone));
            blockItems.AddRange(exprList);

            #endregion

            #region LabelTarget return

            var lableTarget = Expression.Label(typeof(T));
            // Return jumps to the end label with the clone, so the label's null default is never
            // reached.
            blockItems.Add(Expression.Return(lableTarget, clone));
            blockItems.Add(Expression.Label(lableTarget, Expression.Constant(null, typeof(T))));

            #endregion

            // CompileFast from FastExpressionCompiler turns the tree into the delegate.
            return Expression.Lambda<Func<CloneContext, T, T>>(
                Expression.Block(new ParameterExpression[] { clone }, blockItems),
                new ParameterExpression[] { context, original }).CompileFast();
        }
    }
}
