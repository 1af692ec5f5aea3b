/*
 * Builds expression trees and compiles them with FastExpressionCompiler into typed delegates.
 * Materializers turn an object array of column values into a new entity, either through property
 * initialization or through the first public constructor. Other builders produce property getters
 * and setters, collection adders, and primary-key readers and writers. Materializers are cached
 * per CLR type, and a lookup compares field lists, so two EntityType instances with matching
 * fields reuse one compiled delegate. Column values are read by position: scalar Fields come
 * first, then the elements of each array field in order.
 */
using System.Collections;
using System.Collections.Concurrent;
using System.Data.Common;
using System.Linq.Expressions;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;
using FastExpressionCompiler;

namespace Pelvirel.Data.Entities.Compiling;

using CreateMaterializer = Func<object?[], BitArray, object>;
using MaterializeMaterializer = Action<object, object?, bool>;
using CreateMaterializerConstructor = Func<object?[], object>;
using FastGetter = Func<object, object>;
using FastSetter = Action<object, object>;
using EntityKeyGetterFast = Func<object, EntityKey>;
using EntityKeySetterFast = Action<object, EntityKey>;

internal static class Compiler
{
	private static readonly CompilerCache Cache = new();
	/// <summary>
	/// Reflected once so that compiled key readers can return EntityKey.Empty directly.
	/// </summary>
	private static FieldInfo entityKeyEmpty = typeof(EntityKey).GetField("Empty", BindingFlags.Static | BindingFlags.Public)!;

	/// <summary>
	/// Pairs the EntityType a materializer was compiled for with the delegate, so that lookups can
	/// compare field lists.
	/// </summary>
	private class TypeCache
	{
		public EntityType entityType;
		public CreateMaterializer materializer;
	}
	private class TypeCacheConstructor
	{
		public EntityType entityType;
		public CreateMaterializerConstructor materializerConstructor;
	}

	/// <summary>
	/// One CLR type maps to a list of variants, each compiled for a different field set. Each list
	/// is locked on read and on append, because ConcurrentDictionary guards only its own entries
	/// and not the lists stored in them.
	/// </summary>
	private class CompilerCache
	{
		private ConcurrentDictionary<Type, List<TypeCache>> _lookup = new();
		private ConcurrentDictionary<Type, List<TypeCacheConstructor>> _lookupConstructor = new();

		public CreateMaterializer? FindCachedMateralizer(EntityType entityType)
		{
			if (_lookup.TryGetValue(entityType.Type, out var list))
			{
				lock (list)
				for (var i = 0; i < list.Count; i++)
				{
					var tc = list[i];
					// Fields must match in order under PropertyComparer. A hit is returned only
					// when neither side has array fields or navigations, which matches the only
					// materializers CompileMaterializer stores.
					if (tc.entityType.Fields.SequenceEqual(entityType.Fields, new PropertyComparer()))
					{
						if ((tc.entityType.FieldsArray?.Length ?? 0) == 0 && (entityType.FieldsArray?.Length ?? 0) == 0)
						{
							if ((tc.entityType.NavigationsArray?.Length ?? 0) == 0 && (entityType.NavigationsArray?.Length ?? 0) == 0)
							{
								return tc.materializer;
							}
						}
					}
				}
			}
			return null;
		}

		public CreateMaterializerConstructor? FindCachedMateralizerConstructor(EntityType entityType)
		{
			if (_lookupConstructor.TryGetValue(entityType.Type, out var list))
			{
				lock (list)
				for (var i = 0; i < list.Count; i++)
				{
					var tc = list[i];
					// Only Fields are compared, because the constructor materializer reads nothing
					// else.
					if (tc.entityType.Fields.SequenceEqual(entityType.Fields, new PropertyComparer()))
					{
						return tc.materializerConstructor;
					}
				}
			}
			return null;
		}

		public void AddMaterializer(EntityType entityType, CreateMaterializer materializer)
		{
			var tc = new TypeCache { entityType = entityType, materializer = materializer };
			// If two threads compile the same shape at once, both delegates are appended, and
			// lookups return the first match.
			_lookup.AddOrUpdate(
				entityType.Type,
				(t) => new List<TypeCache>() { tc },
				(t, l) => { lock (l) { l.Add(tc); } return l; });
		}

		public void AddMaterializerConstructor(EntityType entityType, CreateMaterializerConstructor materializerConstructor)
		{
			var tc = new TypeCacheConstructor { entityType = entityType, materializerConstructor = materializerConstructor };
			_lookupConstructor.AddOrUpdate(
				entityType.Type,
				(t) => new List<TypeCacheConstructor>() { tc },
				(t, l) => { lock (l) { l.Add(tc); } return l; });
		}
	}

	internal static CreateMaterializer CompileMaterializer(EntityType entityType)
	{
		CreateMaterializer foundCached = Cache.FindCachedMateralizer(entityType);
		if (foundCached != null)
		{
			return foundCached;
		}

		var paramDataRecord = Expression.Parameter(typeof(object[]));
		var paramNavigations = Expression.Parameter(typeof(BitArray));
		var bindings = new List<MemberBinding>();

		for (int i = 0; i < entityType.Fields.Length; i++)
		{
			var field = entityType.Fields[i];

			Expression indexName = Expression.ArrayAccess(
				paramDataRecord,
				Expression.Constant(i)
			);

			Expression aux;

			// A null column falls back to the property type's default, or to an empty string for
			// string properties; for example, a null int column yields 0.
			if (field.PropertyType != typeof(string))
			{
				aux = Expression.Default(field.PropertyType);
			}
			else
			{
				aux = Expression.Constant("");
			}

			Expression valueExpression;

			valueExpression = Expression.Coalesce(
				indexName,
				aux
			);

			// Enum columns pass through Convert.ToInt32, so any boxed integral provider value
			// becomes an int before the final conversion to the enum.
			if (field.PropertyType.IsEnum)
			{
				valueExpression = Expression.Convert(valueExpression, typeof(int), typeof(Convert).GetMethod("ToInt32", new Type[] { typeof(object) }));
			}

			// Nullable enums keep null as null and send any other value through Convert.ToInt32 to
			// int?, which the final conversion turns into the nullable enum.
			if (field.PropertyType.IsGenericType && field.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>) && field.PropertyType.GenericTypeArguments[0].IsEnum)
			{
				var nullConstant = Expression.Constant(null, typeof(object));
				var isNull = Expression.Equal(valueExpression, nullConstant);
				var convertCall = Expression.Call(
					typeof(Convert).GetMethod("ToInt32", new Type[] { typeof(object) })!,
					valueExpression
				);

				// If not null, Convert to int for nullable enum
				valueExpression = Expression.Condition(
					isNull,
					Expression.Constant(null, typeof(int?)),
					Expression.Convert(convertCall, typeof(int?))
				);
			}

			var converter = field.Converter;
			if (converter != null)
			{
				var convExpression = converter.ConvertFromProviderExpression;

				// For nullable properties, the converter's value lambda returns the non-nullable type
				if (field.PropertyType.IsGenericType && field.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
				{
					// When the converter returns a non-nullable type such as int, the null branch
					// needs int? so that both branches of the condition share one type.
					Type convReturnNullable = convExpression.ReturnType;
					if (!convReturnNullable.IsGenericType || convReturnNullable.GetGenericTypeDefinition() != typeof(Nullable<>))
					{
						convReturnNullable = typeof(Nullable<>).MakeGenericType(new Type[] { convExpression.ReturnType });
					}

					// Wraps the converter so that a null input short-circuits to a typed null
					// instead of reaching the converter body.
					convExpression = Expression.Lambda(
						Expression.Condition(
							Expression.Equal(convExpression.Parameters[0], Expression.Constant(null)),
							Expression.Constant(null, convReturnNullable),
							Expression.Convert(convExpression.Body, convReturnNullable)),
						convExpression.Parameters);
				}

				// For nullable properties, valueExpression may be boxed as object (when the
				// underlying primitive is a value type). Convert back to the lambda's parameter
				// type before invoking; for non-nullable, convExpression.Parameters[0].Type is
				// the primitive and this is a no-op.
				valueExpression = Expression.Convert(valueExpression, convExpression.Parameters[0].Type);
				valueExpression = Expression.Invoke(convExpression, valueExpression);
			}

			// Each value is still typed as object or as the converter's result type, so it is
			// converted to the exact property type before binding.
			bindings.Add(Expression.Bind(field.PropertyInfo, Expression.Convert(valueExpression, field.PropertyType)));
		}

		if (entityType.FieldsArray != null)
		{
			// Array elements are read from the positions after all scalar fields. With 3 Fields
			// and an array field of Length 2, its elements come from indexes 3 and 4, and the next
			// array field starts at 5.
			int index = entityType.Fields.Length;
			for (int i = 0; i < entityType.FieldsArray.Length; i++)
			{
				var field = entityType.FieldsArray[i];
				var elementType = field.PropertyType.GetElementType();

				var exprs = new Expression[field.Length];

				for (int x = 0; x < field.Length; x++)
				{
					exprs[x] = Expression.Convert(Expression.Coalesce(
						Expression.ArrayAccess(paramDataRecord, Expression.Constant(index)),
						elementType == typeof(string) ? Expression.Constant(string.Empty) : Expression.Default(elementType)
					), elementType!);
					index++;
				}

				var newArrayItems = Expression.NewArrayInit(elementType!, exprs);

				bindings.Add(Expression.Bind(field.PropertyInfo, newArrayItems));
			}
		}

		if (entityType.NavigationsArray != null)
		{
			// Navigation i is created with its parameterless constructor only when bit i of the
			// BitArray is set; otherwise it is bound to null.
			int index = 0;
			foreach (var navigationProperty in entityType.NavigationsArray)
			{
				Expression nullReferenceDefaults;
				nullReferenceDefaults = Expression.Condition(
										Expression.Call(paramNavigations, typeof(BitArray).GetMethod("Get", new Type[] { typeof(int) }), Expression.Constant(index)),
										Expression.New(navigationProperty.PropertyType),
										Expression.Constant(null, navigationProperty.PropertyType));

				bindings.Add(Expression.Bind(navigationProperty, nullReferenceDefaults));
				index++;
			}
		}
		var constructBody = Expression.MemberInit(
			Expression.New(entityType.Type),
			bindings
		);

		var resultLambda = Expression.Lambda<CreateMaterializer>(constructBody, paramDataRecord, paramNavigations);

		var c = resultLambda.CompileFast();

		// Only materializers without array fields or navigations are stored, because cache lookups
		// compare only Fields.
		if ((entityType.FieldsArray?.Length ?? 0) == 0 && (entityType.NavigationsArray?.Length ?? 0) == 0)
			Cache.AddMaterializer(entityType, c);

		return c;
	}

	/// <summary>
	/// Casts the entity to the declaring type and the value to the property type, so a value of a
	/// mismatched type throws when the delegate runs.
	/// </summary>
	internal static MaterializeMaterializer CompileMaterializeSetter(PropertyInfo propertyInfo)
	{
		var entity = Expression.Parameter(typeof(object));
		var value = Expression.Parameter(typeof(object));
		var valueNull = Expression.Parameter(typeof(bool));

		var assign = Expression.Assign(
			Expression.Property(Expression.Convert(entity, propertyInfo.DeclaringType!), propertyInfo),
			Expression.Convert(value, propertyInfo.PropertyType));

		var res = Expression.Lambda<MaterializeMaterializer>(assign, entity, value, valueNull);
		return res.CompileFast();
	}

	/// <summary>
	/// The property type must expose Add for its first generic argument. The add runs only when the
	/// bool argument is true, and the collection must already exist on the entity.
	/// </summary>
	internal static MaterializeMaterializer CompileMaterializeCollectionAdder(PropertyInfo propertyInfo)
	{
		var entity = Expression.Parameter(typeof(object));
		var value = Expression.Parameter(typeof(object));
		var valueNotNull = Expression.Parameter(typeof(bool));
		var enumerableType = propertyInfo.PropertyType.GenericTypeArguments[0];
		var method = propertyInfo.PropertyType.GetMethod("Add", new[] { enumerableType })!;

		var add = Expression.Call(Expression.Property(Expression.Convert(entity, propertyInfo.DeclaringType!), propertyInfo), method,
			Expression.Convert(value, enumerableType));

		var res = Expression.Lambda<MaterializeMaterializer>(Expression.IfThen(valueNotNull, add), entity, value, valueNotNull);
		return res.CompileFast();
	}

	private class Test
	{
		public int A { get; set; }
	}

	/// <summary>
	/// Passes one argument per Field, in Fields order, to the first constructor that
	/// GetConstructors returns. That constructor's parameters must therefore line up with Fields by
	/// position and type.
	/// </summary>
	internal static CreateMaterializerConstructor CompileMaterializerConstructor(EntityType entityType)
	{
		CreateMaterializerConstructor foundCached = Cache.FindCachedMateralizerConstructor(entityType);
		if (foundCached != null)
		{
			return foundCached;
		}

		var paramDataRecord = Expression.Parameter(typeof(object[]));
		var bindings = new List<Expression>();

		for (int i = 0; i < entityType.Fields.Length; i++)
		{
			var field = entityType.Fields[i];

			Expression indexName = Expression.ArrayAccess(
				paramDataRecord,
				Expression.Constant(i)
			);

			Expression valueExpression;

			// Here a null string column becomes default(string), which is null. Nullable enums and
			// nullable converters get no extra handling on this path.
			valueExpression = Expression.Coalesce(
				indexName,
				Expression.Default(field.PropertyType)
			);

			if (field.PropertyType.IsEnum)
			{
				valueExpression = Expression.Convert(valueExpression, typeof(int), typeof(Convert).GetMethod("ToInt32", new Type[] { typeof(object) }));
			}

			var converter = field.Converter;
			if (converter != null)
			{
				valueExpression = Expression.Invoke(converter.ConvertFromProviderExpression, valueExpression);
			}

			bindings.Add(Expression.Convert(valueExpression, field.PropertyType));
		}

		var constructBody = Expression.New(entityType.Type.GetConstructors()[0], bindings);

		var resultLambda = Expression.Lambda<CreateMaterializerConstructor>(constructBody, paramDataRecord);

		var c = resultLambda.CompileFast();

		// Cached unconditionally, since this path never reads array fields or navigations.
		Cache.AddMaterializerConstructor(entityType, c);

		return c;
	}

	/// <summary>
	/// Key values are taken in GetPrimaryKeyFields order, passed through any to-provider converter
	/// and boxed as IComparable. They are then handed to the EntityKey constructor at index count -
	/// 1, so one key field picks constructor 0 and two key fields pick constructor 1.
	/// </summary>
	internal static EntityKeyGetterFast CompileEntityKeyReader(EntityType entityType)
	{
		var paramEntity = Expression.Parameter(typeof(object));
		var entityConverted = Expression.Convert(paramEntity, entityType.Type);
		var bindings = new List<Expression>();

		foreach (Property keyField in entityType.GetPrimaryKeyFields())
		{
			Expression propertyAccess = Expression.MakeMemberAccess(entityConverted, keyField.PropertyInfo);
			var converter = keyField.Converter;
			if (converter != null)
			{
				propertyAccess = Expression.Invoke(converter.ConvertToProviderExpression, propertyAccess);
			}

			bindings.Add(Expression.Convert(propertyAccess, typeof(IComparable)));
		}

		var firstPrimaryKey = entityType.GetPrimaryKeyFields().FirstOrDefault();
		// With no key fields the loop adds nothing, and this throws before the constructor index
		// would become -1.
		if (firstPrimaryKey == null)
		{
			throw new DbPrimaryKeyDefinitionMissingException(entityType);
		}

		// Only the first key field is tested. When it equals its type's default, such as 0 for an
		// int key or null for a string key, the reader returns EntityKey.Empty instead of building
		// a key.
		return Expression.Lambda<EntityKeyGetterFast>(
			Expression.Condition(
				Expression.MakeBinary(ExpressionType.Equal,
					Expression.MakeMemberAccess(entityConverted, firstPrimaryKey.PropertyInfo),
					Expression.Default(firstPrimaryKey.PropertyType)
					),
				Expression.MakeMemberAccess(null, entityKeyEmpty),
				Expression.New(typeof(EntityKey).GetConstructors()[bindings.Count - 1], bindings)
				),
			paramEntity).CompileFast();
	}

	internal static EntityKeySetterFast CompileEntityKeyWriter(EntityType entityType)
	{
		var paramEntity = Expression.Parameter(typeof(object));
		var paramKey = Expression.Parameter(typeof(EntityKey));
		var assigns = new List<Expression>();
		// Reads component i with GetKey(i) in the same key order the reader uses, applies any
		// from-provider converter, and assigns all key properties in one block.
		var getValueMethod = typeof(EntityKey).GetMethod("GetKey", [typeof(int)])!;

		Property[] keys = entityType.GetPrimaryKeyFields();
		for (int i = 0; i < keys.Length; i++)
		{
			var keyField = keys[i];
			Type t = keyField.PropertyInfo.PropertyType;
			Expression access = Expression.Call(paramKey, getValueMethod, Expression.Constant(i));
			var converter = keyField.Converter;
			if (converter != null)
			{
				access = Expression.Invoke(converter.ConvertFromProviderExpression, access);
			}

			assigns.Add(
				Expression.Assign(
					Expression.MakeMemberAccess(Expression.Convert(paramEntity, entityType.Type), keyField.PropertyInfo),
					Expression.Convert(access, t)
				)
			);
		}

		return Expression.Lambda<EntityKeySetterFast>(
			Expression.Block(assigns),
			paramEntity,
			paramKey).CompileFast();
	}

	/// <summary>
	/// Takes the value as object and converts it to the property type, so boxed values are unboxed
	/// here and a mismatched type throws when the delegate runs.
	/// </summary>
	internal static FastSetter CompileEntityPropertySetter(ModelType entityType, Property property)
	{
		var paramEntity = Expression.Parameter(typeof(object));
		var paramValue = Expression.Parameter(typeof(object));
		var get = Expression.Assign(Expression.MakeMemberAccess(Expression.Convert(paramEntity, entityType.Type), property.PropertyInfo), Expression.Convert(paramValue, property.PropertyInfo.PropertyType));

		return Expression.Lambda<FastSetter>(
			get,
			paramEntity,
			paramValue).CompileFast();
	}

	internal static FastGetter CompileEntityPropertyGetter(ModelType entityType, PropertyInfo propertyInfo)
	{
		var paramEntity = Expression.Parameter(typeof(object));
		// Boxes value-type properties to object, so callers need no compile-time knowledge of the
		// entity's CLR type.
		var get = Expression.Convert(Expression.MakeMemberAccess(Expression.Convert(paramEntity, entityType.Type), propertyInfo), typeof(object));

		return Expression.Lambda<FastGetter>(
			get,
			paramEntity).CompileFast();
	}
}
