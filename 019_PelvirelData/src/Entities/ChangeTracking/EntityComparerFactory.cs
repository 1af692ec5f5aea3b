/*
 * Generates, per entity type, a compiled delegate that compares an original snapshot with the
 * current entity and reports each difference to an EntityCompositionComparer. Create walks the
 * type's metadata in three passes (scalar fields, array fields, navigations), builds one
 * expression per member into a single block, then compiles it with FastExpressionCompiler. Scalar
 * and array checks run only when the current entity is non-null. Navigation checks always run,
 * passing null as the current value when the entity is null. The original is read without a null
 * check, so it must be non-null.
 */
using System.Collections;
using System.Linq.Expressions;
using System.Reflection;
using Pelvirel.Data.Entities.Metadata;

namespace Pelvirel.Data.Entities.ChangeTracking;

internal class EntityComparerFactory
{
    /// <summary>
    /// Resolved once at type initialization; Single throws unless exactly one CompareArray overload
    /// has one type parameter and three parameters. Create closes it per array element type.
    /// </summary>
    private static readonly MethodInfo CompareArray
        = typeof(EntityCompositionComparer).GetTypeInfo().GetDeclaredMethods(nameof(EntityCompositionComparer.CompareArray))
            .Single(
                mi => mi.GetGenericArguments().Length == 1
                      && mi.GetParameters().Length == 3);
    
    internal static Action<T, T, EntityCompositionComparer> Create<T>(Model model, EntityType entityType) where T : class
    {
        var original = Expression.Parameter(typeof(T));
        var entity = Expression.Parameter(typeof(T));
        var comparer = Expression.Parameter(typeof(EntityCompositionComparer));
        var expressions = new List<Expression>();
        var changedMethodInfo = typeof(EntityCompositionComparer).GetMethod(nameof(EntityCompositionComparer.Changed), [typeof(Property), typeof(object), typeof(object) ])!;
        var changedPropertyArrayMethodInfo = typeof(EntityCompositionComparer).GetMethod(nameof(EntityCompositionComparer.ChangedPropertyArray), [typeof(PropertyArray), typeof(int), typeof(object), typeof(object) ])!;
        var compareOnOneMethodInfo = typeof(EntityCompositionComparer).GetMethod(nameof(EntityCompositionComparer.CompareOnOne), [typeof(Navigation), typeof(object), typeof(object) ])!;
        var compareOwnedMethodInfo = typeof(EntityCompositionComparer).GetMethod(nameof(EntityCompositionComparer.CompareOwned), [typeof(Navigation), typeof(object), typeof(object) ])!;
        var compareOnManyMethodInfo = typeof(EntityCompositionComparer).GetMethod(nameof(EntityCompositionComparer.CompareOnMany), [typeof(Navigation), typeof(IList), typeof(IList) ])!;
        
        // Typed null constant used to test whether the current entity is present.
        var nullEntity = Expression.Convert(
            Expression.Constant(null),
            typeof(T)
        );
        
        foreach (var prop in entityType.Fields)
        {
            var propType = prop.PropertyType;
            // Only value types and strings are compared in this pass; other reference-typed fields
            // are skipped here.
            if (!propType.IsValueType && propType != typeof(string))
                continue;
            var oldValue = Expression.MakeMemberAccess(original, prop.PropertyInfo);
            var newValue = Expression.MakeMemberAccess(entity, prop.PropertyInfo);
            
            var notDetachedExpression = Expression.NotEqual(entity, nullEntity);
            // For strings, NotEqual binds to string's inequality operator, so text is compared by
            // content rather than by reference.
            var notSameExpression = Expression.NotEqual(oldValue, newValue);
            
            // Generated shape, e.g. for an int Count: if (entity != null) if (original.Count !=
            // entity.Count) comparer.Changed(prop, (object)original.Count, (object)entity.Count).
            // Values are boxed to match Changed's object parameters.
            var ifExpression = Expression.IfThen(
                notDetachedExpression, 
                Expression.IfThen(
                    notSameExpression, 
                    Expression.Call(
                        comparer,
                        changedMethodInfo,
                        Expression.Constant(prop),
                        Expression.Convert(oldValue, typeof(object)),
                        Expression.Convert(newValue, typeof(object))
                    )
                )
            );
            expressions.Add(ifExpression);
        }
        
        foreach (var prop in entityType.FieldsArray)
        {
            var oldValue = Expression.MakeMemberAccess(original, prop.PropertyInfo);
            var newValue = Expression.MakeMemberAccess(entity, prop.PropertyInfo);
            
            // CompareArray is closed over the element type, e.g. int for an int[] property, and
            // receives both arrays typed; finding element differences is left to the comparer.
            var compareExpression = Expression.Call(
                comparer,
                CompareArray.MakeGenericMethod(prop.PropertyType.GetElementType()!),
                Expression.Constant(prop),
                oldValue, 
                newValue
            );
            
            expressions.Add(
                Expression.IfThen(
                    Expression.NotEqual(entity, nullEntity), compareExpression
                )
            );
        }
        
        foreach (var navigation in entityType.Navigations)
        {
            var property = navigation.Property;
            var oldValue = Expression.MakeMemberAccess(original, property.PropertyInfo);
            
            // With a null entity the current side becomes a null of the navigation's property
            // type, so the comparer still runs and receives null.
            var newValue = Expression.Condition(
                Expression.NotEqual(entity, nullEntity),
                Expression.MakeMemberAccess(entity, property.PropertyInfo),
                Expression.Convert(
                    Expression.Constant(null), 
                    property.PropertyType)
            );
            // A collection navigation always goes to CompareOnMany, even with an owned target;
            // only single navigations are split into owned and plain.
            if(navigation.OnMany)
            {
                expressions.Add(
                    Expression.Call(
                        comparer,
                        compareOnManyMethodInfo,
                        Expression.Constant(navigation),
                        oldValue,
                        newValue
                    )
                );
            } else if (navigation.Target.IsOwned)
            {
                expressions.Add(
                    Expression.Call(
                        comparer,
                        compareOwnedMethodInfo,
                        Expression.Constant(navigation),
                        oldValue,
                        newValue
                    )
                );
            }
            else
            {
                expressions.Add(
                    Expression.Call(
                        comparer,
                        compareOnOneMethodInfo,
                        Expression.Constant(navigation),
                        oldValue,
                        newValue
                    )
                );
            }
        }
        
        // All member checks run in one block in metadata order; parameters are original, entity,
        // comparer.
        var expression = Expression.Lambda<Action<T, T, EntityCompositionComparer>>(
            Expression.Block(expressions),
            original,
            entity,
            comparer
        );

        return FastExpressionCompiler.ExpressionCompiler.CompileFast(expression);
    }
}
