/*
 * Copies entities property by property into new instances, cloning referenced objects along the
 * way. EntityShallowCloner.Get caches one non-generic wrapper per type.
 * EntityShallowClonerFactory.Compile builds that type's copying delegate as an expression block
 * compiled with FastExpressionCompiler. Each top-level Clone call creates one EntityCloneContext
 * that all nested copies share, so an object reached twice or through a cycle is copied once.
 */
using Pelvirel.Data.Entities.Metadata;
using FastExpressionCompiler;
using System.Collections;
using System.Collections.Concurrent;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Pelvirel.Data.Entities
{
	internal class EntityShallowCloner
	{
		/// <summary>
		/// Finished wrappers keyed by runtime type and shared across threads. A type is added only
		/// after its compilation succeeded.
		/// </summary>
		private static ConcurrentDictionary<Type, EntityShallowCloner> _cloners = new ConcurrentDictionary<Type, EntityShallowCloner>();
		private static MethodInfo _compileMethod = typeof(EntityShallowCloner).GetMethod("GetCloner", BindingFlags.Static | BindingFlags.NonPublic)!;

		/// <summary>
		/// Cloners still being compiled on this thread, so a type that refers to itself gets the same instance.
		/// </summary>
		[ThreadStatic]
		private static Dictionary<Type, EntityShallowCloner>? _pending;

		/// <summary>
		/// Get sets this after compilation. A wrapper handed out through _pending is still null
		/// here until the outer compile finishes, which is fine because delegates run only later.
		/// </summary>
		protected IEntityShallowCloner _cloner = null!;

		public object? Clone(object? original)
		{
			return _cloner.Clone(new EntityCloneContext(), original);
		}

		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		internal object? Clone(EntityCloneContext context, object? original)
		{
			return _cloner.Clone(context, original);
		}

		public static EntityShallowCloner Get(Model model, Type type)
		{
			EntityShallowCloner? cloner = null;
			if (!_cloners.TryGetValue(type, out cloner))
			{
				_pending ??= new Dictionary<Type, EntityShallowCloner>();
				// Re-entry for a type already being compiled on this thread, e.g. Customer with a
				// Customer property, gets the unfinished wrapper instead of recursing forever.
				if (_pending.TryGetValue(type, out cloner)) return cloner;

				cloner = new EntityShallowCloner();
				_pending[type] = cloner;
				try
				{
					// GetCloner is called through reflection because the type is only known at
					// runtime. A failure surfaces as TargetInvocationException and caches nothing.
					var entityCloner = (_compileMethod.MakeGenericMethod(type).Invoke(null, new object[] { model }) as IEntityShallowCloner)!;
					cloner._cloner = entityCloner;
				}
				finally
				{
					_pending.Remove(type);
				}
				// If another thread stored a wrapper first, the update delegate keeps that one and
				// it is returned.
				cloner = _cloners.AddOrUpdate(type, cloner, (t, c) => c);
			}

			return cloner;
		}

		private static IEntityShallowCloner GetCloner<T>(Model model) where T : class
		{
			return new EntityShallowCloner<T>(model);
		}

		/// <summary>
		/// Unlike Get(model, type), this compiles a new delegate on every call and skips the cache.
		/// </summary>
		public static EntityShallowCloner<T> Get<T>(Model model) where T :class
		{
			return new EntityShallowCloner<T>(model);
		}

		public static T? Clone<T>(Model model, T entity) where T : class
		{
			return Get<T>(model).Clone(new EntityCloneContext(), entity);
		}
	}

	internal class EntityCloneContext
	{
		/// <summary>
		/// Null maps to null. Otherwise a copy already made in this context is reused.
		/// </summary>
		public object? GetClone(EntityShallowCloner cloner, object? original)
		{
			if (original == null) return null;

			object? clone = null;
			if (!_clones.TryGetValue(original, out clone))
			{
				clone = cloner.Clone(this, original);
				_clones[original] = clone;

			}

			return clone;
		}

		/// <summary>
		/// Appends a copy of each element to the caller-supplied list, so clone must be non-null
		/// whenever original is.
		/// </summary>
		public IList? CloneList(EntityShallowCloner cloner, IList? original, IList? clone)
		{
			if(original == null) return null;
			for(var i = 0; i < original.Count; i++)
			{
				clone!.Add(GetClone(cloner, original[i]));
			}

			return clone;
		}

		private void AddClone(object original, object clone)
		{
			_clones[original] = clone;
		}

		/// <summary>
		/// Reference comparison stops two distinct entities that are Equals from sharing one copy.
		/// </summary>
		private Dictionary<object, object?> _clones = new Dictionary<object, object?>(ReferenceEqualityComparer.Instance);
	}

	internal class EntityShallowCloner<T> : IEntityShallowCloner where T : class
	{
		private Func<EntityCloneContext, T, T> _clonerStatic;

		internal EntityShallowCloner(Model model) 
		{
			_clonerStatic = EntityShallowClonerFactory.Compile<T>(model);
		}

		public T? Clone(EntityCloneContext context, T? original)
		{
			return _clonerStatic(context, original!);
		}

		public object? Clone(EntityCloneContext context, object? original)
		{
			return original == null ? null : _clonerStatic(context, (original as T)!);
		}
	}

	internal class EntityShallowClonerFactory
	{
		private static MethodInfo cloneContextMethod = typeof(EntityCloneContext).GetMethod("GetClone", new[] { typeof(EntityShallowCloner), typeof(object) })!;
		private static MethodInfo CloneListContextMethod = typeof(EntityCloneContext).GetMethod("CloneList", new[] { typeof(EntityShallowCloner), typeof(IList), typeof(IList) })!;
		private static MethodInfo addCloneContextMethod = typeof(EntityCloneContext).GetMethod("AddClone", BindingFlags.Instance | BindingFlags.NonPublic)!;

		internal static Func<EntityCloneContext, T, T> Compile<T>(Model model) where T : class
		{
			var entityType = model.Find(typeof(T));

			var entityParam = Expression.Parameter(typeof(T));
			var contextParam = Expression.Parameter(typeof(EntityCloneContext));


			var bindings = new List<MemberBinding>();

			foreach (var prop in typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
				if (!prop.CanRead || !prop.CanWrite) continue;
				// Key properties keep their default values in the copy.
				if (entityType.IsPrimaryKey(prop)) continue;

				var propType = prop.PropertyType;
				// Value types and strings are assigned directly, so structs are copied and strings
				// shared.
				if (propType.IsValueType || propType == typeof(string))
				{
					var copyProp = Expression.MakeMemberAccess(entityParam, prop);
					bindings.Add(Expression.Bind(prop, copyProp));
				}
				else if (!typeof(IList).IsAssignableFrom(propType))
				{
					// The nested type's wrapper is fetched now and embedded as a constant. IList
					// properties match neither branch. For Order { Id, Total, Customer, Lines },
					// the copy gets a default Id, the same Total, the context's copy of Customer,
					// and whatever Lines new Order() sets.
					var embeddedCloner = EntityShallowCloner.Get(model, propType);

					var embeddedProp = Expression.MakeMemberAccess(entityParam, prop);

					var bind = Expression.Bind(prop, Expression.Convert(Expression.Call(contextParam, cloneContextMethod, Expression.Constant(embeddedCloner), embeddedProp), propType));
					bindings.Add(bind);
				}
			}

			// Requires a public parameterless constructor on T; Expression.New throws otherwise.
			// The clone is recorded in the context before its properties are cloned, so references
			// back to the original resolve to this clone.
			var cloneVar = Expression.Variable(typeof(T));
			var body = new List<Expression>
			{
				Expression.Assign(cloneVar, Expression.New(typeof(T))),
				Expression.Call(contextParam, addCloneContextMethod, entityParam, cloneVar)
			};
			foreach (MemberAssignment binding in bindings)
			{
				body.Add(Expression.Assign(Expression.MakeMemberAccess(cloneVar, binding.Member), binding.Expression));
			}
			body.Add(cloneVar);
			var cloner = Expression.Lambda<Func<EntityCloneContext, T, T>>(Expression.Block(new[] { cloneVar }, body), contextParam, entityParam);

			return cloner.CompileFast();
		}
	}
}
